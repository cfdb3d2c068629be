/*
 * Builds a Windows Forms user control made of a caption label, a text box for a file path and a
 * "..." button that opens a file dialog and writes the chosen path into the text box. A click on
 * the button, or F12 released in the text box, raises the before event and then shows an open or
 * save dialog depending on _TipoApertura. The dialog's filter is built from _ExtensionDescripcion
 * and _ExtensionTipo. The code then stores the path or raises the cancel event, and in either case
 * raises the after event. Resizing runs redibuja, which pins the height and keeps the button at
 * the text box's right edge. Two nested classes give the control a smart-tag panel in the Windows
 * Forms designer; the panel edits the control's properties through property descriptors.
 */
using System;
using System.IO;

namespace Controles
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    /// <summary>
    /// Summary description for EntradaArchivo.
    /// </summary>
    [System.ComponentModel.Designer(typeof(ControlDesigner))]
    public class EntradaArchivo : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Holds the file path; _Valor, _Enabled, _AnchoEntrada and the casing properties all read
        /// or write this text box directly, and its Width drives the layout in redibuja.
        /// </summary>
        private System.Windows.Forms.TextBox Caja;
        private System.Windows.Forms.Label etiqueta;
        /// <summary>
        /// The "..." button; redibuja moves it to x = Caja.Width, so it always follows the text
        /// box's right edge.
        /// </summary>
        private System.Windows.Forms.Button boton;
        /// <summary>
        /// Both dialogs are reused across clicks; boton_Click resets Filter and FileName on each
        /// use, so nothing from the previous pick carries over.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolTip toolTip1;

        #region Enumerados
        /// <summary>
        /// Only stored and exposed through _Tipo; nothing in this class branches on its value.
        /// </summary>
        public enum Tipo
        {
            MAESTRO,
            DETALLE
        }
        /// <summary>
        /// boton_Click shows openFileDialog1 for ABRIR and saveFileDialog1 for any other value.
        /// </summary>
        public enum TipoApertura
        {
            ABRIR,
            GUARDAR
        }
        #endregion
        #region Eventos públicos
        /// <summary>
        /// Evento antes de abrir el diálogo
        /// </summary>
        public event System.EventHandler __AntesDeAbrir;

        /// <summary>
        /// Evento después de cerrar el diálogo
        /// </summary>
        public event System.EventHandler __DespuesDeAbrir;

        /// <summary>
        /// Evento después de cancelar y antes de pasar por __DespuesDeAbrir
        /// </summary>
        public event System.EventHandler __DespuesDeCancelar;

        /// <summary>
        /// Evento al entrar a la caja de texto
        /// </summary>
        public event System.EventHandler __AlEntrar;

        /// <summary>
        /// Evento al salir de la caja de texto
        /// </summary>
        public event System.EventHandler __AlSalir;

        #endregion

        #region Variables privadas
        private int indiceBarraDetalle;
        [Category("_Zafiro Labs"),
        DefaultValue(""),
        Description("Obtiene o establece la columna a la que está enlazada el control")]
        private string columna;
        [DefaultValue("*"),
        Category("_Zafiro Labs"),
        Description("Obtiene o establece el tipo de archivos de la apertura")]
        private string extensionTipo = "*";
        [Category("_Zafiro Labs"),
        DefaultValue("Todos los archivos"),
        Description("Obtiene o establece la descripción de archivos de la apertura")]
        private string extensionDescripcion = "Todos los archivos";
        [Category("_Zafiro Labs"),
        DefaultValue(""),
        Description("Obtiene o establece la ayuda contextual del control")]
        private string ayudaContextual;
        [Category("_Zafiro Labs"),
        DefaultValue(Tipo.MAESTRO),
        Description("Obtiene o establece el tipo de conexión a datos (MAESTRO o DETALLE)")]
        private Tipo tipo;
        [Category("_Zafiro Labs"),
        DefaultValue(TipoApertura.ABRIR),
        Description("Obtiene o establece el tipo de apertura")]
        private TipoApertura tipoApertura;
        /// <summary>
        /// The two casing flags are independent and both can be true; the text box follows
        /// whichever setter ran last.
        /// </summary>
        private bool mayusculas;
        private bool minusculas;
        /// <summary>
        /// Stored and exposed only; the designer panel lists neither this field nor tablaAncho nor
        /// indiceBarraDetalle.
        /// </summary>
        private bool tablaVisible;
        private int tablaAncho;

        #endregion

        #region Propiedades públicas

        [Category("_Zafiro Labs")]
        public int _IndiceBarraDetalle
        {
            get { return indiceBarraDetalle; }
            set { indiceBarraDetalle = value; }
        }

        public string _Columna
        {
            get { return columna; }
            set { columna = value; }
        }

        public string _ExtensionTipo
        {
            get { return extensionTipo; }
            set { extensionTipo = value; }
        }

        [Category("_Zafiro Labs")]
        public bool _TablaVisible
        {
            get { return tablaVisible; }
            set { tablaVisible = value; }
        }

        [Category("_Zafiro Labs")]
        public int _TablaAncho
        {
            get { return tablaAncho; }
            set { tablaAncho = value; }
        }

        public string _ExtensionDescripcion
        {
            get { return extensionDescripcion; }
            set { extensionDescripcion = value; }
        }

        public string _AyudaContextual
        {
            get { return ayudaContextual; }
            // The getter returns only the stored string, while the setter also pushes it to all
            // three child controls, so the text reaches the label and button as well as the text
            // box.
            set
            {
                ayudaContextual = value;
                Funciones.Pantalla.AsociaAyudaContextual(Caja, ayudaContextual);
                Funciones.Pantalla.AsociaAyudaContextual(boton, ayudaContextual);
                Funciones.Pantalla.AsociaAyudaContextual(etiqueta, ayudaContextual);
            }
        }

        public Tipo _Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }

        public TipoApertura _TipoApertura
        {
            get { return tipoApertura; }
            set { tipoApertura = value; }
        }

        /// <summary>
        /// Only the text box is enabled or disabled; the button's state is not touched, so the
        /// dialog can still be opened.
        /// </summary>
        [Category("_Zafiro Labs"),
        DefaultValue(true),
        Description("Obtiene o establece la disponibilidad de la caja de texto")]
        public bool _Enabled
        {
            get { return Caja.Enabled; }
            set { Caja.Enabled = value; }
        }

        [Category("_Zafiro Labs"),
        DefaultValue(0),
        Description("Obtiene o establece el ancho en pixels del campo")]
        public int _AnchoEntrada
        {
            get { return (Caja.Width); }
            // redibuja runs right after and may override the new width. For example, with a
            // control 130 wide and a 30-wide button, setting 60 gives 130 >= 90, so Caja.Width
            // becomes 100 again.
            set { Caja.Width = value; redibuja(); }
        }

        [Category("_Zafiro Labs"),
        DefaultValue(""),
        Description("Obtiene o establece el texto de la etiqueta superior")]
        public string _Titulo
        {
            get { return etiqueta.Text; }
            set { etiqueta.Text = value; }
        }

        [Category("_Zafiro Labs"),
        DefaultValue(false),
        Description("Para hacer que las letras sean mayusculas")]
        public bool _Mayusculas
        {
            get { return (mayusculas); }
            // Turning this off resets the casing only when it is currently Upper, so it never
            // undoes a Lower casing set by _Minusculas.
            set
            {
                mayusculas = value;
                if (mayusculas)
                {
                    Caja.CharacterCasing = CharacterCasing.Upper;
                }
                else if (Caja.CharacterCasing == CharacterCasing.Upper)
                {
                    Caja.CharacterCasing = CharacterCasing.Normal;
                }
            }
        }

        [Category("_Zafiro Labs"),
        DefaultValue(false),
        Description("Para hacer que las letras sean minusculas")]
        public bool _Minusculas
        {
            get { return (minusculas); }
            // Mirrors _Mayusculas: clearing it resets the casing only when it is currently Lower.
            set
            {
                minusculas = value;
                if (minusculas)
                {
                    Caja.CharacterCasing = CharacterCasing.Lower;
                }
                else if (Caja.CharacterCasing == CharacterCasing.Lower)
                {
                    Caja.CharacterCasing = CharacterCasing.Normal;
                }
            }
        }
        [Category("_Zafiro Labs"),
        DefaultValue(""),
        Description("Obtiene o establece el valor de la caja de texto")]
        public string _Valor
        {
            // Returns whatever is in the text box, including text typed by hand; setting it does
            // not check that the path exists.
            get { return (Caja.Text); }
            set { Caja.Text = value; }
        }

        #endregion
        #region Métodos públicos
        /// <summary>
        /// Método para comprobar que existe el archivo
        /// </summary>
        /// <returns></returns>
        [Description("Método para comprobar que existe el archivo")]
        public bool _ExisteArchivo()
        {
            // File.Exists returns false for an empty or invalid path instead of throwing, and it
            // resolves a relative path against the process's current directory.
            return (File.Exists(_Valor));
        }
        #endregion
        #region Métodos privados
        /// <summary>
        /// Keeps the label on top and the text box with its button below, filling the control's
        /// width. Setting Height or Width here raises Resize again, which calls this method again.
        /// </summary>
        private void redibuja()
        {
            if (Height != 37)
            {
                // 37 covers the label (16 high at y=0) and the text box and button (20 high at
                // y=16), with one pixel spare.
                Height = 37;
            }

            // Both branches give the text box the control width minus the button width. The
            // branches differ only in that widths under Caja.Width + boton.Width are clamped to a
            // minimum of 30. For example, Width 200 gives Caja 170 and the button at x 170, while
            // Width 20 gives Width 30 and then a re-entrant pass.
            if (Width >= (Caja.Width + boton.Width))
            {
                Caja.Width = Width - boton.Width;                
            }
            else
            {
                if (Width >= 30)
                {
                    Caja.Width = Width - boton.Width;
                }
                else
                {
                    Width = 30;
                }
            }

            // When Caja.Width is exactly 40, the button keeps its previous location.
            if (Caja.Width != 40)
            {
                boton.Location = new System.Drawing.Point(Caja.Width, 15);
            }

            etiqueta.Width = Width;
        }

        #endregion
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Constructor
        /// </summary>
        public EntradaArchivo()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        /// <summary>
        /// Evento que se lanza al hacer clic sobre el botón
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void boton_Click(object sender, System.EventArgs e)
        {
            // Raised before the dialog properties are read, so a handler can still change
            // _ExtensionTipo, _ExtensionDescripcion or _TipoApertura and affect this opening.
            LanzaAntesDeAbrir(e);
            if (_TipoApertura == Controles.EntradaArchivo.TipoApertura.ABRIR)
            {
                openFileDialog1.FileName = "*." + _ExtensionTipo;
                // With description "Documentos" and extension "pdf", this gives
                // "Documentos(*.pdf)|*.pdf". The dialog rejects a filter with an unpaired '|', so
                // the description must not contain one.
                openFileDialog1.Filter = _ExtensionDescripcion + "(*." + _ExtensionTipo + ")|*." + _ExtensionTipo;
                // FileName is cleared before the dialog opens, so an empty FileName afterwards
                // means no file was chosen.
                openFileDialog1.FileName = "";
                // The DialogResult is ignored; the FileName check below is what detects a cancel.
                openFileDialog1.ShowDialog();
                if (openFileDialog1.FileName != "")
                {
                    _Valor = openFileDialog1.FileName;
                }
                else
                {
                    // On cancel, the text box keeps its previous value, and __DespuesDeCancelar
                    // fires before __DespuesDeAbrir.
                    LanzaDespuesDeCancelar(e);
                }
            }
            else
            {
                saveFileDialog1.FileName = "*." + _ExtensionTipo;
                saveFileDialog1.Filter = _ExtensionDescripcion + "(*." + _ExtensionTipo + ")|*." + _ExtensionTipo;
                saveFileDialog1.FileName = "";
                saveFileDialog1.ShowDialog();
                if (saveFileDialog1.FileName != "")
                {
                    _Valor = saveFileDialog1.FileName;
                }
                else
                {
                    LanzaDespuesDeCancelar(e);
                }
            }

            // Fires whether a file was chosen or the dialog was cancelled.
            LanzaDespuesDeAbrir(e);
        }

        /// <summary>
        /// Also fires when redibuja itself changes Height or Width.
        /// </summary>
        private void EntradaArchivo_Resize(object sender, System.EventArgs e)
        {
            redibuja();
        }

        /// <summary>
        /// Each Lanza method is protected virtual so a subclass can intercept the event; the null
        /// check skips raising it when nothing is subscribed.
        /// </summary>
        [Description("Evento antes de abrir el diálogo")]
        protected virtual void LanzaAntesDeAbrir(EventArgs e)
        {
            if (__AntesDeAbrir != null)
                __AntesDeAbrir(this, e);
        }

        [Description("Evento después de cerrar el diálogo")]
        protected virtual void LanzaDespuesDeAbrir(EventArgs e)
        {
            if (__DespuesDeAbrir != null)
                __DespuesDeAbrir(this, e);
        }

        [Description("Evento después de cancelar y antes de pasar por __DespuesDeAbrir")]
        protected virtual void LanzaDespuesDeCancelar(EventArgs e)
        {
            if (__DespuesDeCancelar != null)
                __DespuesDeCancelar(this, e);
        }

        [Description("Evento al entrar a la caja de texto")]
        protected virtual void LanzaAlEntrar(EventArgs e)
        {
            if (__AlEntrar != null)
                __AlEntrar(this, e);
        }

        [Description("Evento al salir de la caja de texto")]
        protected virtual void LanzaAlSalir(EventArgs e)
        {
            if (__AlSalir != null)
                __AlSalir(this, e);
        }

        private void Caja_Enter(object sender, System.EventArgs e)
        {
            LanzaAlEntrar(e);
        }

        private void Caja_Leave(object sender, System.EventArgs e)
        {
            LanzaAlSalir(e);
        }

        private void EntradaArchivo_KeyPress(object sender, KeyPressEventArgs e)
        {

        }


        private void Caja_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) is swallowed so it inserts nothing, and a Tab keystroke is sent
            // instead, moving focus to the next control in tab order.
            if (e.KeyChar == 13) // Enter
            {
                e.KeyChar = Convert.ToChar(0);
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        private void Caja_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs on key release; sender here is the text box, and the KeyEventArgs is passed on
            // as the EventArgs of every event boton_Click raises.
            if (e.KeyData == Keys.F12)  // F12
            {
                boton_Click(sender, e);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Supplies the smart-tag panel; the action list is built once on first request and the
        /// same collection is returned after that.
        /// </summary>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        public class ControlDesigner : System.Windows.Forms.Design.ControlDesigner
        {
            private System.ComponentModel.Design.DesignerActionListCollection actionList;

            public override System.ComponentModel.Design.DesignerActionListCollection ActionLists
            {
                get
                {
                    if (null == actionList)
                    {
                        actionList = new System.ComponentModel.Design.DesignerActionListCollection();
                        // Añadimos el interfaz que necesitamos para las acciones
                        actionList.Add(new ControlActionList(this.Component));
                    }
                    return actionList;
                }
            }
        }

        public class ControlActionList : System.ComponentModel.Design.DesignerActionList
        {
            /// <summary>
            /// The "as" cast yields null for any other component type, and every wrapper property
            /// below dereferences it, so this list works only on an EntradaArchivo.
            /// </summary>
            private EntradaArchivo componente;
            /// <summary>
            /// Refreshed after each set so the panel shows the new value.
            /// </summary>
            private System.ComponentModel.Design.DesignerActionUIService designerActionUISvc = null;

            public ControlActionList(IComponent component)
                : base(component)
            {
                // Guardamos el componente recibido como un
                // EntradaArchivo.
                this.componente = component as EntradaArchivo;

                // Obtenemos una referencia al servicio de UI.
                designerActionUISvc = GetService(
                    typeof(System.ComponentModel.Design.DesignerActionUIService))
                    as System.ComponentModel.Design.DesignerActionUIService;
            }

            #region Variables encapsuladoras de propiedades

            //========= Apariencia ==============================                                    
            public bool _Enabled
            {
                get { return componente._Enabled; }
                set
                {
                    // Writing through the PropertyDescriptor rather than the property lets the
                    // designer record the change for serialization and undo. Each setter below
                    // follows the same pattern.
                    GetPropertyByName("_Enabled").SetValue(componente, value);
                    designerActionUISvc.Refresh(this.Component);
                }
            }

            public int _AnchoEntrada
            {
                get { return componente._AnchoEntrada; }
                set
                {
                    GetPropertyByName("_AnchoEntrada").SetValue(componente, value);
                    designerActionUISvc.Refresh(this.Component);
                }
            }

            public string _Titulo
            {
                get { return componente._Titulo; }
                set
                {
                    GetPropertyByName("_Titulo").SetValue(componente, value);
                    designerActionUISvc.Refresh(this.Component);
                }
            }

            public bool _Mayusculas
            {
                get { return (componente._Mayusculas); }
                set
                {
                    GetPropertyByName("_Mayusculas").SetValue(componente, value);
                    designerActionUISvc.Refresh(this.Component);
                }
            }

            public bool _Minusculas
            {
                get { return (componente._Minusculas); }
                set
                {
                    GetPropertyByName("_Minusculas").SetValue(componente, value);
                    designerActionUISvc.Refresh(this.Component);
                }
            }

            //========= Datos ================================

            public string _Valor
            {
                get { return (componente._Valor); }
                set
                {
                    GetPropertyByName("_Valor").SetValue(componente, value);
                    designerActionUISvc.Refresh(this.Component);
                }
            }

            public string _Columna
            {
                get { return componente._Columna; }
                set
                {
                    GetPropertyByName("_Columna").SetValue(componente, value);
                    designerActionUISvc.Refresh(this.Component);
                }
            }

            public Tipo _Tipo
            {
                get { return componente._Tipo; }
                set
                {
                    GetPropertyByName("_Tipo").SetValue(componente, value);
                    designerActionUISvc.Refresh(this.Component);
                }
            }

            //========== Otros datos =========================

            public string _ExtensionDescripcion
            {
                get { return componente._ExtensionDescripcion; }
                set
                {
                    GetPropertyByName("_ExtensionDescripcion").SetValue(componente, value);
                    designerActionUISvc.Refresh(this.Component);
                }
            }

            public string _ExtensionTipo
            {
                get { return componente._ExtensionTipo; }
                set
                {
                    GetPropertyByName("_ExtensionTipo").SetValue(componente, value);
                    designerActionUISvc.Refresh(this.Component);
                }
            }

            public string _AyudaContextual
            {
                get { return componente._AyudaContextual; }
                set
                {
                    GetPropertyByName("_AyudaContextual").SetValue(componente, value);
                    designerActionUISvc.Refresh(this.Component);
                }
            }

            public Controles.EntradaArchivo.TipoApertura _TipoApertura
            {
                get { return componente._TipoApertura; }
                set
                {
                    GetPropertyByName("_TipoApertura").SetValue(componente, value);
                    designerActionUISvc.Refresh(this.Component);
                }
            }

            #endregion
            /// <summary>
            ///     Método auxiliar para obtener PropertyDescriptor a partir del
            ///     nombre de una propiedad.
            /// </summary>
            private System.ComponentModel.PropertyDescriptor GetPropertyByName(string propName)
            {
                // Names are matched as strings against the control's public properties, so
                // renaming a property on EntradaArchivo makes the matching setter here throw
                // ArgumentException at design time.
                System.ComponentModel.PropertyDescriptor prop = System.ComponentModel.TypeDescriptor.GetProperties(componente)[propName];
                if (null == prop)
                    throw new ArgumentException("Propiedad del componente no encontrada", propName);
                else return prop;
            }

            /// <summary>
            ///     Implementación del método heredado.
            /// </summary>
            public override System.ComponentModel.Design.DesignerActionItemCollection GetSortedActionItems()
            {
                // Property items are matched by name to this list's own properties and grouped
                // under the header with the same category string. Inside a category, items appear
                // in the order they are added.
                System.ComponentModel.Design.DesignerActionItemCollection items = new System.ComponentModel.Design.DesignerActionItemCollection();
                // Definimos las cabeceras de sección.
                items.Add(new System.ComponentModel.Design.DesignerActionHeaderItem("Apariencia"));
                items.Add(new System.ComponentModel.Design.DesignerActionHeaderItem("Datos"));
                items.Add(new System.ComponentModel.Design.DesignerActionHeaderItem("Otros datos"));
                items.Add(new System.ComponentModel.Design.DesignerActionPropertyItem("_Columna", "Columna BD:", "Datos", "Columna de acceso a la base de datos"));
                items.Add(new System.ComponentModel.Design.DesignerActionPropertyItem("_ExtensionTipo", "Extensión:", "Otros datos", "Extensión de archivos"));
                items.Add(new System.ComponentModel.Design.DesignerActionPropertyItem("_ExtensionDescripcion", "Descripción ext.:", "Otros datos", "Descripción de la extensión"));
                items.Add(new System.ComponentModel.Design.DesignerActionPropertyItem("_AyudaContextual", "Ayuda cont.:", "Otros datos", ""));
                items.Add(new System.ComponentModel.Design.DesignerActionPropertyItem("_Tipo", "Tipo:", "Datos", "Si es maestro o detalles"));
                items.Add(new System.ComponentModel.Design.DesignerActionPropertyItem("_TipoApertura", "Apertura/Guardado:", "Otros datos", ""));
                items.Add(new System.ComponentModel.Design.DesignerActionPropertyItem("_Enabled", "Disponib. entrada:", "Apariencia", ""));
                items.Add(new System.ComponentModel.Design.DesignerActionPropertyItem("_AnchoEntrada", "Ancho entrada:", "Apariencia", ""));
                items.Add(new System.ComponentModel.Design.DesignerActionPropertyItem("_Titulo", "Título:", "Apariencia", ""));
                items.Add(new System.ComponentModel.Design.DesignerActionPropertyItem("_Mayusculas", "Mayúsculas", "Apariencia", ""));
                items.Add(new System.ComponentModel.Design.DesignerActionPropertyItem("_Minusculas", "Minúsculas", "Apariencia", ""));
                items.Add(new System.ComponentModel.Design.DesignerActionPropertyItem("_Valor", "Valor:", "Datos", ""));
                // Definimos items para mostrar información de estado.
                System.Text.StringBuilder sb1 = new System.Text.StringBuilder("Posición: ");
                // Point formats itself as "{X=0,Y=0}" and Size as "{Width=130, Height=37}". The
                // two text items are rebuilt each time the panel asks for items, and their
                // "Información" category has no header item.
                sb1.Append(componente.Location);
                System.Text.StringBuilder sb2 = new System.Text.StringBuilder("Tamaño: ");
                sb2.Append(componente.Size);
                items.Add(new System.ComponentModel.Design.DesignerActionTextItem(sb1.ToString(), "Información"));
                items.Add(new System.ComponentModel.Design.DesignerActionTextItem(sb2.ToString(), "Información"));

                return items;
            }
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Caja = new System.Windows.Forms.TextBox();
            this.etiqueta = new System.Windows.Forms.Label();
            this.boton = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // Caja
            // 
            this.Caja.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Caja.Location = new System.Drawing.Point(0, 16);
            this.Caja.Name = "Caja";
            this.Caja.Size = new System.Drawing.Size(100, 20);
            this.Caja.TabIndex = 2;
            this.Caja.Leave += new System.EventHandler(this.Caja_Leave);
            this.Caja.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Caja_KeyUp);
            this.Caja.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Caja_KeyPress);
            this.Caja.Enter += new System.EventHandler(this.Caja_Enter);
            // 
            // etiqueta
            // 
            this.etiqueta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etiqueta.ForeColor = System.Drawing.Color.Navy;
            this.etiqueta.Location = new System.Drawing.Point(0, 0);
            this.etiqueta.Name = "etiqueta";
            this.etiqueta.Size = new System.Drawing.Size(130, 16);
            this.etiqueta.TabIndex = 3;
            // 
            // boton
            // 
            this.boton.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.boton.Location = new System.Drawing.Point(100, 16);
            this.boton.Name = "boton";
            this.boton.Size = new System.Drawing.Size(30, 20);
            this.boton.TabIndex = 5;
            this.boton.TabStop = false;
            this.boton.Text = "...";
            this.boton.UseVisualStyleBackColor = true;
            this.boton.Click += new System.EventHandler(this.boton_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // EntradaArchivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.boton);
            this.Controls.Add(this.Caja);
            this.Controls.Add(this.etiqueta);
            this.Name = "EntradaArchivo";
            this.Size = new System.Drawing.Size(130, 37);
            this.Resize += new System.EventHandler(this.EntradaArchivo_Resize);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EntradaArchivo_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
