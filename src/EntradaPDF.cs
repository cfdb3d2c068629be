/*
 * Shows a PDF from the folder returned by Funciones.Archivos.LeeCarpetaDocumentos, naming the file
 * as the prefix, then the linked Entrada control's _Valor, then ".PDF". refresca checks that path
 * and either points the embedded browser at it or shows the red error label. Setting _Valor,
 * leaving the text box and loading a file all end in refresca. The load button copies a chosen PDF
 * onto that path, and the open button hands the same path to a new process. The nested designer
 * classes give the control a smart-tag panel at design time.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;

namespace Controles
{
    [ToolboxBitmap(typeof(Button))]
    [Designer(typeof(EntradaPDF.ControlDesigner))]

    /// <summary>
    /// Control que muestra contenido PDF
    /// </summary>
    public partial class EntradaPDF : UserControl
    {
        public EntradaPDF()
        {
            InitializeComponent();            
        }

        #region Propiedades
        [DefaultValue("")]
        [Category("_Colibrí Software"), Description("Texto de la etiqueta")]
        public string _Titulo
        {
            get { return etiqueta.Text; }
            set { etiqueta.Text = value; }
        }
        #endregion
        #region Subclases
        /// <summary>
        /// Design-time designer that builds the smart-tag list on first request and caches it in
        /// actionList for every later call.
        /// </summary>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        public class ControlDesigner : System.Windows.Forms.Design.ControlDesigner
        {
            private DesignerActionListCollection actionList;

            public override DesignerActionListCollection ActionLists
            {
                get
                {
                    if (null == actionList)
                    {
                        actionList = new DesignerActionListCollection();
                        actionList.Add(new ControlActionList(this.Component));
                    }
                    return actionList;
                }
            }
        }

        public class ControlActionList : DesignerActionList
        {
            private EntradaPDF componente;
            /// <summary>
            /// Fetched once in the constructor and used after each property set to redraw the
            /// smart-tag panel.
            /// </summary>
            private DesignerActionUIService designerActionUISvc = null;

            public ControlActionList(IComponent component)
                : base(component)
            {
                componente = component as EntradaPDF;

                designerActionUISvc = GetService(typeof(DesignerActionUIService)) as
                  DesignerActionUIService;
            }

            public string _Titulo
            {
                get { return componente._Titulo; }
                set
                {
                    // Setting through the PropertyDescriptor instead of assigning
                    // componente._Titulo lets the designer see the change, and Refresh then
                    // redraws the panel with the new value.
                    GetPropertyByName("_Titulo").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }

            public string _Valor
            {
                get { return componente._Valor; }
                set
                {
                    GetPropertyByName("_Valor").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }

            public Entrada _Entrada
            {
                get { return componente._Entrada; }
                set
                {
                    GetPropertyByName("_Entrada").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }


            private PropertyDescriptor GetPropertyByName(String propName)
            {
                PropertyDescriptor prop = TypeDescriptor.GetProperties(componente)[propName];

                // Throws if the name matches no public property of EntradaPDF, so renaming
                // _Titulo, _Valor or _Entrada means updating these strings and the ones in
                // GetSortedActionItems.
                if (null == prop) throw new ArgumentException("Propiedad del componente no encontrado!", propName);

                return prop;
            }

            /// <summary>
            /// Confuguración menu inteligente
            /// </summary>
            /// <returns></returns>
            public override DesignerActionItemCollection GetSortedActionItems()
            {
                DesignerActionItemCollection collection = new DesignerActionItemCollection();

                collection.Add(new DesignerActionHeaderItem("Apariencia"));
                collection.Add(new DesignerActionHeaderItem("Enlace"));
                collection.Add(new DesignerActionHeaderItem("Información"));
                // The third argument must equal one of the header names above for the item to be
                // listed under that header.
                collection.Add(new DesignerActionPropertyItem("_Titulo", "Título:", "Apariencia", "Título del componente"));
                collection.Add(new DesignerActionPropertyItem("_Valor", "Valor:", "Apariencia", "Valor del componente"));
                collection.Add(new DesignerActionPropertyItem("_Entrada", "Control entrada:", "Enlace", "Control entrada al que está asociado"));

                // Location and Size are read when the items are built, giving for example
                // "Posición: {X=0,Y=0}".
                StringBuilder pos = new StringBuilder("Posición: ");
                pos.Append(componente.Location);
                StringBuilder tam = new StringBuilder("Tamaño: ");
                tam.Append(componente.Size);
                collection.Add(new DesignerActionTextItem(pos.ToString(), "Información"));
                collection.Add(new DesignerActionTextItem(tam.ToString(), "Información"));

                return collection;
            }
        }
        #endregion

        #region Atributos
        private string prefijo;
        /// <summary>
        /// The linked control whose _Valor names the file; while it is null, refresca shows the
        /// error and loading copies nothing.
        /// </summary>
        private Entrada entrada;
        #endregion

        #region Propiedades
        [Category("_Colibrí Software")]
        [DefaultValue("")]
        [Description("Componente entrada al que está unido")]
        public Entrada _Entrada
        {
            get { return entrada; }
            set
            {
                entrada = value;
            }
        }
        [Category("_Colibrí Software")]
        [DefaultValue("")]        
        [Description("Valor del campo")]
        public string _Valor
        {
            get { return Caja.Text; }
            set
            {
                Caja.Text = value;
                // Stores the text in the hidden read-only box, then reloads the viewer; the file
                // path comes from the linked control's value, not from this text.
                refresca();
            }
        }

        [Category("_Colibrí Software")]
        [DefaultValue("")]
        public string _Prefijo
        {
            get { return prefijo; }
            set
            {
                prefijo = value;
            }
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Refresca el control
        /// </summary>
        public void refresca()
        {
            // With prefix "F" and a linked value of "123", this checks "<documents
            // folder>\F123.PDF"; a null prefix concatenates as an empty string.
            if (entrada != null && Funciones.Archivos.ExisteArchivo(Funciones.Archivos.LeeCarpetaDocumentos() + @"\" + _Prefijo + entrada._Valor + ".PDF"))
            {
                visor.Url = new System.Uri(Funciones.Archivos.LeeCarpetaDocumentos() + @"\" + _Prefijo + entrada._Valor + ".PDF");
                lblError.Visible = false;
                visor.Visible = true;
            }
            else
            {
                // No linked control or no file: the browser is hidden and "Fichero no existe" is
                // shown instead.
                lblError.Visible = true;
                visor.Visible = false;
            }
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Carga fichero para previsualización
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EntradaPDF_Load(object sender, EventArgs e)
        {            
            // The designer leaves the error label visible, so it is hidden here until the first
            // refresca decides.
            lblError.Visible = false;            
        }
        /// <summary>
        /// Actualiza el valor del control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Caja_Leave(object sender, EventArgs e)
        {            
            // Reassigning the same text runs the _Valor setter and so refresca.
            _Valor = Caja.Text;
        }

        /// <summary>
        /// Copia el documento al sitio que debe estar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void botonCargar_Click(object sender, EventArgs e)
        {
            String origen, destino;
            // Clearing FileName first means a cancelled dialog leaves an empty string, which skips
            // the copy; the ShowDialog result itself is not checked.
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "Archivos PDF (*.pdf)|*.pdf";
            openFileDialog1.ShowDialog();
            origen=openFileDialog1.FileName;
            if (origen != "" && _Entrada != null)
            {
                destino = Funciones.Archivos.LeeCarpetaDocumentos() + @"\" + _Prefijo+_Entrada._Valor + ".PDF";
                // The overwrite flag replaces any PDF already stored under this name.
                System.IO.File.Copy(origen,destino, true);
            }
            // Runs even when nothing was copied, so the view always matches the current linked
            // value.
            refresca();
        }

        /// <summary>
        /// Abre el documento PDF
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BotonAbrir_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process proceso = new System.Diagnostics.Process();

            try
            {
                // With entrada null this line throws NullReferenceException, which the catch
                // passes to Funciones.Sistema.NotificaError; the process starts only when the file
                // exists.
                proceso.StartInfo.FileName =
                        Funciones.Archivos.LeeCarpetaDocumentos() + @"\" + _Prefijo + entrada._Valor + ".PDF";

                if (Funciones.Archivos.ExisteArchivo(proceso.StartInfo.FileName))
                {
                    proceso.Start();
                }
            }catch(NullReferenceException ex)
            {
                Funciones.Sistema.NotificaError(ex, "");
            }
            // Releases the Process object whether it started, was skipped or threw; disposing it
            // does not close a program that was started.
            proceso.Dispose();
        }

        private void EntradaPDF_Resize(object sender, EventArgs e)
        {
            // At a width of 250 the label becomes 200 wide.
            this.etiqueta.Width = this.Width - 50;           
            this.visor.Width = this.Width;
            // The browser fills the full width, and its height is the control's height plus 21, so
            // 266 gives 287; placed at y 20, it reaches past the bottom edge.
            this.visor.Height = this.Height + 21;
        }
        #endregion
    }
}
