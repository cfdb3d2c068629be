/*
 * Windows Forms user control that pairs a code text box with a disabled description box and a
 * picker button. It fills the description either from a SQLite query or from an in-memory list of
 * oObjeto items. Leaving the code box, setting _Valor, or choosing a row in the frmF12 dialog
 * (through the button or F12) all end by filling the description, and in database mode recalcula
 * runs the configured query filtered by ID. Controls can be chained through _AsociadoPadre and
 * _AsociadoHijo: a parent's value narrows its child's picker query, and a change in the parent
 * sets the child to "0". Handlers share the text captured on Enter, which decides whether a Leave
 * counts as a change, and SuperVariable, which can force an ID=0 lookup. A nested designer and
 * action list expose the main properties in the Windows Forms designer's smart-tag panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;

using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Security.Permissions;  
using System.Security.Cryptography;
using System.Data.SQLite;



namespace Controles
{
    /// <summary>
    /// The Designer attribute ties this control to the nested ControlDesigner, so the forms
    /// designer shows the smart-tag panel built by ControlActionList instead of only the property
    /// grid.
    /// </summary>
    [System.ComponentModel.Designer(typeof(EntradaConsulta.ControlDesigner))]
    public class EntradaConsulta : UserControl 
    {
        /// <summary>
        /// Public flag shared by entrada_Leave, the _Valor setter and recalcula. entrada_Leave
        /// copies the typed text into it. When it holds "0", recalcula replaces the parameterised
        /// lookup with a literal WHERE ID=0. The _Valor setter resets "0" back to "" before
        /// assigning, so that lookup happens only once.
        /// </summary>
        public string SuperVariable = "";
             

        /// <summary>
        /// The three fields below are only stored and returned by their properties; nothing in this
        /// class reads them to change behaviour.
        /// </summary>
        private      Boolean obligatorio;
        private      int indiceBarraDetalle;
        private      Boolean esClaveDetalle;

        private System.ComponentModel.IContainer components = null;
        private Label etiqueta;
        private TextBox entrada;
        private Button boton;
        /// <summary>
        /// Public, unlike the other child controls, so code outside the control can reach the
        /// description box directly as well as through _ValorSalida.
        /// </summary>
        public TextBox salida;

        #region EVENTOS
        /// <summary>
        /// Raised from entrada_TextChanged on every text change of the code box, including changes
        /// made by recalcula and boton_Click, not only on keystrokes.
        /// </summary>
        public event EventHandler __DespuesDeCambiar;
        /// <summary>
        /// Invokes subscribers only when at least one is attached, with this control as sender;
        /// callers pass null for the arguments.
        /// </summary>
        protected virtual void LanzaDespuesDeCambiar(EventArgs e)
        {
            if (__DespuesDeCambiar != null)
            {
                __DespuesDeCambiar(this, e);
            }
        }

        /// <summary>
        /// Raised when focus leaves the whole user control, after the code box colour has been
        /// reset.
        /// </summary>
        public event EventHandler __DespuesDeSalir;
        /// <summary>
        /// Same pattern as LanzaDespuesDeCambiar: it checks for subscribers first, so raising with
        /// none attached does nothing.
        /// </summary>
        protected virtual void LanzaDespuesDeSalir(EventArgs e)
        {
            if (__DespuesDeSalir != null)
            {
                __DespuesDeSalir(this, e);
            }
        }
        
        #endregion
        #region PROPIEDADES
        #region LAYOUT        
        /// <summary>
        /// Master/detail role selectable in the designer; this class stores it but never branches
        /// on it.
        /// </summary>
        public enum Tipo { MAESTRO, DETALLE }
        private Tipo tipo;
        /// <summary>
        /// Link to the control whose value narrows this control's picker query; boton_Click reads
        /// its _Valor and _CampoAsociado.
        /// </summary>
        private EntradaConsulta asociadopadre;
        private String campoasociado;
        /// <summary>
        /// The two string fields below back _CampoAVisualizar and _NombreTablaLectura; the field
        /// name segundaColumna does not match the property that exposes it.
        /// </summary>
        private String campoaVisualizar;
        private String segundaColumna;

        /// <summary>
        /// Link to a dependent control. When this control's code changes, the child is set to "0",
        /// which empties the child's code box.
        /// </summary>
        private EntradaConsulta asociadohijo;
        private Boolean campoClave;        
        private String columna;
        private Boolean tablaVisible;
        /// <summary>
        /// Text of the code box at the moment it received focus. entrada_Leave compares against it
        /// to detect a change, and recalcula's non-numeric branch restores it.
        /// </summary>
        private String valor;

        /// <summary>
        /// Source list for lookups and the picker when _ConectadoDatos is false. Each item's Codigo
        /// is matched against the code box and its Nombre becomes the description.
        /// </summary>
        private List<oObjeto> datosManuales = new List<oObjeto>();

        [Category("_Colibrí Software")]
        public Color _ColorFondo {
            get
            {
                return BackColor;
            }
            set
            {
                BackColor = value;
            }
        }
        
        [DefaultValue(false), Category("_Colibrí Software"),Description("Devuelve o establece si el campo es obligatorio en la base de datos")]
        public Boolean _Obligatorio
        {
            get
            {
                return obligatorio;                
            }
            set
            {
                obligatorio = value;
                // The branch on a required non-ID column is empty, so setting this property only
                // stores the flag.
                if (obligatorio && columna!="ID")
                {
                }
            }
        }
        
        [Category("_Colibrí Software")]
        public int _IndiceBarraDetalle
        {
            get 
            { 
                return indiceBarraDetalle; 
            }
            set 
            { 
                indiceBarraDetalle = value; 
            }
        }
        
        [DefaultValue(false),Category("_Colibrí Software"),Description("Para los campos de unión entre maestro y detalle")]
        public Boolean _EsClaveDetalle
        {
            get 
            { 
                return esClaveDetalle; 
            }
            set 
            { 
                esClaveDetalle = value; 
            }
        }

        [Category("_Colibrí Software")]
        public Boolean _TablaVisible
        {
            get 
            { 
                return tablaVisible; 
            }
            set 
            { 
                tablaVisible = value;
            }
        }
        
        /// <summary>
        /// Plain stored value, also reachable through ControlActionList._Tipo.
        /// </summary>
        public Tipo _Tipo
        {
            get 
            { 
                return tipo; 
            }
            set 
            { 
                tipo = value;
            }
        }

        public EntradaConsulta _AsociadoPadre
        {
            get 
            { 
                return asociadopadre; 
            }
            set 
            { 
                asociadopadre = value;          
            }
        }

        public String _CampoAsociado
        {
            get 
            { 
                return campoasociado; 
            }
            set 
            { 
                campoasociado = value; 
            }
        }    
        
        public String _CampoAVisualizar
        {
            get
            {
                return campoaVisualizar;
            }
            set
            {
                campoaVisualizar = value;
            }
        }
                     
        /// <summary>
        /// Backed by the segundaColumna field and never returns null: an unset value reads as "".
        /// </summary>
        public String _NombreTablaLectura
        {
            get
            {
                return segundaColumna ?? "";
            }
            set
            {
                segundaColumna = value;
            }
        }
        
        public EntradaConsulta _AsociadoHijo
        {
            get 
            { 
                return asociadohijo; 
            }
            set 
            {
                asociadohijo = value;          
            }
        }
        
        [DefaultValue(false)]
        public Boolean _CampoClave
        {
            get 
            { 
                return campoClave; 
            }
            set 
            { 
                campoClave = value;                          
            }
        }
        
        /// <summary>
        /// The getter ignores the stored state and the setter always makes the description box
        /// visible, whatever value is assigned.
        /// </summary>
        public Boolean _VisibleSalida
        {
            get 
            { 
                return true; 
            }
            set 
            { 
                salida.Visible = true; 
            }
        }
        
        /// <summary>
        /// Sets the column name and, when no title has been given yet, derives one from it. For
        /// example, "nombre" becomes the label text "NOMBRE:", because _Titulo upper-cases it.
        /// </summary>
        public String _Columna
        {
            get 
            { 
                return columna; 
            }
            set 
            { 
                columna = value;
                if (_Titulo == "")
                {
                    _Titulo = columna + ":";
                }
            }
        }
        
        /// <summary>
        /// The DefaultValue attribute here sits on the private field, not on the property below it.
        /// </summary>
        [DefaultValue(null)]
        private string valorPorDefecto;
        /// <summary>
        /// Stored only; nothing in this class applies it to the code box.
        /// </summary>
        public String _ValorPorDefecto
        {
            get 
            { 
                return valorPorDefecto; 
            }
            set 
            { 
                valorPorDefecto = value;
            }
        }
    
        private Datos componenteDatos;
        [Category("_Colibrí Software")]
        public Datos _ComponenteDatos
        {
            get 
            { 
                return componenteDatos; 
            }
            set 
            { 
                componenteDatos = value; 
            }
        }
        
        [Category("_Colibrí Software"), Description("Ancho en pixels del campo de entrada"), DefaultValue(0)]
        public int _AnchoEntrada
        {
            get
            { 
                return entrada.Width; 
            }
            set
            {
                entrada.Width = value;
                redibuja();
            }
        }       
        
        [Category("_Colibrí Software"), Description("Texto de la cabecera"), DefaultValue("")]
         public String _Titulo
        {
            get 
            { 
                return etiqueta.Text.ToUpper(); 
            }
            set 
            { 
                etiqueta.Text=value.ToUpper();                 
            }
        }
        
        [Category("_Colibrí Software"), Description("Valor del campo entrada"), DefaultValue("")]
        public String _Valor
        {
            get 
            { 
                return entrada.Text; 
            }
            set 
            { 
                if(SuperVariable == "0")
                {
                    SuperVariable = "";
                }
                entrada.Text = value;
                
                recalcula(false);
                
            }
        }

        [Category("_Colibrí Software"), Description("Valor del campo salida"), DefaultValue("")]        
        public String _ValorSalida
        {
            get 
            { 
                return salida.Text; 
            }
            set 
            { 
                salida.Text = value;
            }
        }
        
        private Boolean mayusculas; 
        [Category("_Colibrí Software"), Description("Para hacer que las letras sean mayusculas en la salida"), DefaultValue(false)]   
        public Boolean _Mayusculas
        {
            get 
            { 
                 return mayusculas; 
            }
            set
            {
                mayusculas = value;
                if (mayusculas) {salida.CharacterCasing = CharacterCasing.Upper;}
                else if (salida.CharacterCasing == CharacterCasing.Upper) {salida.CharacterCasing = CharacterCasing.Normal;}
            }
        }
       
        private Boolean conectadodatos;
        [Category("_Colibrí Software"),Description("Si lo esta tira de la bd, sino de la lista de objetos"), DefaultValue(false)]       
        public Boolean _ConectadoDatos
        {
            get 
            { 
                return conectadodatos; 
            }
            set 
            { 
                conectadodatos = value;
            }
        }

        private Boolean minusculas; 
        [Category("_Colibrí Software"), DefaultValue(false), Description("Para hacer que las letras sean minusculas en la salida")]   
        public Boolean _Minusculas
        {
            get 
            { 
                return minusculas; 
            }
            set
            {
                minusculas = value;
                if (minusculas) { salida.CharacterCasing = CharacterCasing.Lower;}
                else if (salida.CharacterCasing == CharacterCasing.Lower) { salida.CharacterCasing = CharacterCasing.Normal;}
            }
        }
        
        private String consulta;
        [Category("_Colibrí Software"), Description("Consulta SQL que se abre en la tabla"), DefaultValue("")]   
        public String _Consulta
        {
            get 
            { 
                return consulta; 
            }
            set 
            { 
                consulta = value;
            }
        }

        private Boolean numerico;
        /// <summary>
        /// When true, CompruebaNumerico rejects non-numeric text in the code box before any query
        /// is run.
        /// </summary>
        [Category("_Colibrí Software"), Description("Determina si el campo es de clavenumérico"), DefaultValue(false)]
        public Boolean _Numerico
        {
            get 
            { 
                return numerico; 
            }
            set 
            { 
                numerico = value;
            }
        }

        [Category("_Colibrí Software"), Description("Obtiene o establece la ayuda contextual del control"), DefaultValue("")]
        private String ayudaContextual;
        /// <summary>
        /// Setting the help text attaches it to all four child controls, so help is available
        /// whichever part of the control has focus.
        /// </summary>
        public String _AyudaContextual
        {
            get
            {
                return ayudaContextual;
            }
            set
            {
                ayudaContextual = value;
                Funciones.Pantalla.AsociaAyudaContextual(entrada, ayudaContextual);
                Funciones.Pantalla.AsociaAyudaContextual(etiqueta, ayudaContextual);
                Funciones.Pantalla.AsociaAyudaContextual(salida, ayudaContextual);
                Funciones.Pantalla.AsociaAyudaContextual(boton, ayudaContextual);
            }
        }

        /// <summary>
        /// Content visibility makes the designer serialize the items of this list rather than
        /// assign a new list; the property has no setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<oObjeto> _DatosManuales
        {
            get
            {
                return datosManuales;
            }
        }
              
        #endregion
        #endregion

        #region MÉTODOS

        /// <summary>
        /// Returns false only when _Numerico is on and Funciones.Validacion.EsNumerico rejects the
        /// current text. With _Numerico off, any text, including an empty one, passes.
        /// </summary>
        private Boolean CompruebaNumerico()
        {
            Boolean esNumerico = true;
            if(_Numerico && !Funciones.Validacion.EsNumerico(entrada.Text))
            {
                esNumerico=false;
            }
            return esNumerico;
        }
        #endregion

        /// <summary>
        /// All child controls and event wiring are created in InitializeComponent; the properties
        /// that touch entrada, salida, etiqueta or boton depend on them existing.
        /// </summary>
        public EntradaConsulta()
        {
            InitializeComponent();
        }

      
      #region MÉTODOS
        /// <summary>
        /// Keeps the control 36 pixels high and at least as wide as the code box plus the button;
        /// the description box fills the rest. Example: with entrada 40, boton 30 and a control
        /// width of 170, salida is 100 wide at x=70. With a width of 50, the control grows to 70
        /// and salida gets width 0.
        /// </summary>
        private void redibuja()
        {
            // Changing Height or Width raises Resize, which calls this method again; the nested
            // call finds both sizes already valid and only sets widths and locations.
            if (this.Height != 36) 
            { 
                this.Height = 36; 
            }
            if (this.Width < entrada.Width+boton.Width)
            {
                this.Width = entrada.Width + boton.Width;
                salida.Width = this.Width - entrada.Width - boton.Width;
            }
            else
            {
                salida.Width = this.Width - entrada.Width - boton.Width;
            }

            // The button sits one pixel higher than the two text boxes, matching the positions set
            // in InitializeComponent.
            Point botonLocation = new Point(entrada.Width, 14);
            Point salidaLocation = new Point(entrada.Width + boton.Width, 15);
            boton.Location = botonLocation;
            salida.Location = salidaLocation;
        }
        #endregion 
        #region EVENTOS       
       
        /// <summary>
        /// Every resize, including those caused by redibuja itself, reapplies the layout rule.
        /// </summary>
        private void EntradaConsulta_Resize(object sender, EventArgs e)
        {
            redibuja();
        } 

        /// <summary>
        /// Opens the frmF12 picker. The current code and description are saved first so they can be
        /// restored when the dialog returns no selection (columna1 null). A selection writes
        /// columna1 into the code box and columna2 into the description directly, without running
        /// recalcula. The dialog is disposed after the mode-specific branch has run.
        /// </summary>
        private void boton_Click(object sender, EventArgs e)
        {
            String valor = entrada.Text;
            String salidavalor = salida.Text;

            Recursos.frmF12 f12 = new Recursos.frmF12();
            if (_ConectadoDatos)
            {
                f12.aDatos = true;
                if (_AsociadoPadre != null)
                {
                    // With a parent that has a non-empty value, the picker query is narrowed to
                    // rows whose parent field equals that value. For example, with parent field
                    // PROVINCIA and parent value 7, it appends " WHERE PROVINCIA=7". An empty
                    // parent value shows the unfiltered query.
                    if (_AsociadoPadre._Valor != null && _AsociadoPadre._Valor!="")
                    {
                        f12._CadenaSql = _Consulta + " WHERE " + _AsociadoPadre._CampoAsociado + "=" + LiteralSql(_AsociadoPadre._Valor);
                    }
                    else
                    {
                        f12._CadenaSql = _Consulta;
                    }
                }
                else
                {
                    f12._CadenaSql = _Consulta;
                } 
                f12._CadenaConexion = VariablesGlobales.CadenaConexion;
                f12.ShowDialog();
                if (f12.columna1 == null)
                {
                    entrada.Text = valor;
                    salida.Text = salidavalor;
                }
                else
                {
                    entrada.Text = f12.columna1;
                    salida.Text = f12.columna2;
                    // A selection from the database picker also resets the child to "0", which
                    // clears the child's code box the same way a typed change does.
                    if (_AsociadoHijo != null)
                    {
                        _AsociadoHijo._Valor = "0";
                    }
                }
            }
            // In list mode the picker is bound straight to _DatosManuales, and no child reset is
            // done after a selection.
            if (!_ConectadoDatos)
            {
                f12.aDatos = false;
                f12.Tabla.DataSource = _DatosManuales;
                f12.ShowDialog();
                if (f12.columna1 == null)
                {
                    entrada.Text = valor;
                    salida.Text = salidavalor;
                }
                else
                {
                    entrada.Text = f12.columna1;
                    salida.Text = f12.columna2;
                }              
            }
            f12.Dispose();
        }

        /// <summary>
        /// Builds the SQL literal used in the picker filter. Text that parses as a 64-bit integer,
        /// allowing surrounding spaces and a sign, is written back in invariant digits, so " -7 "
        /// becomes -7. Any other text, including numbers too large for long, is wrapped in single
        /// quotes with inner quotes doubled, so O'Neil becomes 'O''Neil'.
        /// </summary>
        private static String LiteralSql(String texto)
        {
            long numero;
            if (long.TryParse(texto, NumberStyles.Integer, CultureInfo.InvariantCulture, out numero))
            {
                return numero.ToString(CultureInfo.InvariantCulture);
            }
            return "'" + texto.Replace("'", "''") + "'";
        }

        /// <summary>
        /// On leaving the code box, the typed text is stored in SuperVariable and compared with the
        /// text captured on Enter. Only a real change calls recalcula(true), which also resets the
        /// child control; an unchanged value just refreshes the description.
        /// </summary>
        private void entrada_Leave(object sender, EventArgs e)
        {
            SuperVariable = _Valor;
            if (_Valor == "0")
                SuperVariable = "0";

            if (valor == _Valor)
            {
                recalcula(false);
            }
            else
            {
                recalcula(true);
            }           
        }

        /// <summary>
        /// Resolves the description for the current code. Database mode runs only with a non-empty
        /// connection string and text that passes CompruebaNumerico. The query keeps column 1 of
        /// the last row returned, or "   " if there is none. Afterwards, "0" empties the code box,
        /// and a code that is not found clears both boxes. When _Consulta is empty, nothing is
        /// queried, so any non-empty code ends up cleared as not found. List mode only sets the
        /// description, leaving the code box untouched.
        /// </summary>
        private void recalcula(Boolean escambio)
        {
            if (_ConectadoDatos)
            {
                if (VariablesGlobales.CadenaConexion != "")
                {
                    if (CompruebaNumerico())
                    {
                        SQLiteConnection conexion = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                        SQLiteCommand comando = new SQLiteCommand();
                        comando.Connection = conexion;
                        SQLiteDataReader datareader;
                        // Three spaces is the placeholder description used throughout the control
                        // for "nothing found".
                        String valor = "   ";
                        Boolean encontrado = false;

                        if (_Consulta != "" && entrada.Text != "")
                        {
                            comando.CommandText = _Consulta + " WHERE ID=@id";
                            // The typed code is passed as the @id parameter; when SuperVariable is
                            // "0", the command text is replaced with a literal ID=0, and the
                            // parameter is left unused.
                            comando.Parameters.AddWithValue("@id", entrada.Text);
                            if (SuperVariable == "0")
                                comando.CommandText = _Consulta + " WHERE ID=0";
                            conexion.Open();
                            datareader = comando.ExecuteReader();
                            // Every matching row overwrites valor, so if ID matches several rows,
                            // the description comes from the last one read.
                            while (datareader.Read())
                            {
                                encontrado = true;
                                valor = Convert.ToString(datareader[1]);
                            }
                            salida.Text = valor;
                            datareader.Close();
                            conexion.Close();

                            // Only a real change, as detected by entrada_Leave, propagates to the
                            // child. Setting the child's _Valor runs the child's own recalcula
                            // with escambio false, so the reset stops one level down.
                            if (escambio)
                            {
                                if (_AsociadoHijo != null)
                                {
                                    _AsociadoHijo._Valor = "0";
                                }
                            }
                        }
                        if (entrada.Text == "")
                        {
                            entrada.Text = "";
                            salida.Text = "   ";
                        }
                        // "0" serves as the cleared value: after the lookup it is shown as an
                        // empty code box, whatever the query found.
                        if (entrada.Text == "0")
                        {
                            entrada.Text = "";
                        }
                        if (!encontrado)
                        {
                            entrada.Text = "";
                            salida.Text = "   ";
                        }
                    }
                    else
                    {
                        if (entrada.Text != "")
                        {
                            // Here valor is the field captured in entrada_Enter, not the local
                            // declared in the other branch. Rejected non-numeric input is
                            // therefore replaced by the text the box held when it got focus, and a
                            // message is shown. Empty text is left alone without a message.
                            entrada.Text = valor;
                            Funciones.Pantalla.MuestraMensaje("El valor ha de ser numérico");
                        }
                    }
                }
            }
            if (!_ConectadoDatos)
            {
                Boolean encontrado=false;
                // The whole list is scanned, so with duplicate Codigo values the last match
                // supplies the description.
                foreach (oObjeto objeto in _DatosManuales)
                {
                    if (objeto.Codigo == entrada.Text)
                    {
                        encontrado = true;
                        salida.Text = objeto.Nombre;
                    }
                }
                if (!encontrado)
                {
                    salida.Text = "   ";
                }
             }
        }

        /// <summary>
        /// Captures the code at focus time for change detection in entrada_Leave and highlights the
        /// box; EntradaConsulta_Leave restores white.
        /// </summary>
        private void entrada_Enter(object sender, EventArgs e)
        {
            valor = entrada.Text;
            entrada.BackColor = Color.LightGray;
        }

        /// <summary>
        /// Emptying the code box also empties the description, so a cleared code never shows a
        /// stale name. Every change then raises __DespuesDeCambiar.
        /// </summary>
        private void entrada_TextChanged(object sender, EventArgs e)
        {
            if ((sender as TextBox).Text == "")
            {
                salida.Text = "";
            }
            LanzaDespuesDeCambiar(null);
        }

        /// <summary>
        /// Fixes the button size, then resolves the initial description from _DatosManuales
        /// whatever _ConectadoDatos says. An empty code gets the "   " placeholder, and a code
        /// missing from the list gets the same placeholder.
        /// </summary>
        private void EntradaConsulta_Load(object sender, EventArgs e)
        {            
            boton.Height = 21;
            boton.Width = 30;
            if (_DatosManuales != null)
            {
                Boolean encontrado = false;
                if (entrada.Text != "")
                {
                    foreach (oObjeto objeto in _DatosManuales)
                    {
                        if (objeto.Codigo == entrada.Text)
                        {
                            encontrado = true;
                            salida.Text = objeto.Nombre;
                        }
                    }
                    if (!encontrado)
                    {
                        salida.Text = "   ";
                    }
                }
                else
                {
                    entrada.Text = "";
                    salida.Text = "   ";
                }
            }
        }

        /// <summary>
        /// Only the bare F12 key opens the picker, because KeyData also carries modifiers, so
        /// Shift+F12 does not match.
        /// </summary>
        private void entrada_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F12)
            {
                boton_Click(sender,e);
            }
        }

        /// <summary>
        /// Enter is swallowed (no character, marked handled) and turned into a Tab through
        /// SendKeys, so pressing Enter moves focus to the next control and triggers entrada_Leave.
        /// </summary>
        private void entrada_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.KeyChar = Convert.ToChar(0);
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Focus leaving the whole user control undoes the highlight set in entrada_Enter and
        /// notifies __DespuesDeSalir subscribers.
        /// </summary>
        private void EntradaConsulta_Leave(object sender, EventArgs e)
        {
            entrada.BackColor = Color.White;
            LanzaDespuesDeSalir(null);
        }
        #endregion

        #region COMPONENTES

        /// <summary>
        /// Standard dispose pattern: the components container is released only when disposing from
        /// managed code, then the base class cleans up the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the 170x36 layout: a 16-pixel label across the top, the 40-pixel code box at
        /// (0,15), the 30-pixel button at x=40, and the disabled 100-pixel description box at x=70.
        /// The button and description box have TabStop off, so tabbing reaches only the code box.
        /// The code box events, plus Load, Leave and Resize of the control, are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.etiqueta = new Label();
            this.entrada = new TextBox();
            this.boton = new Button();
            this.salida = new TextBox();
            this.SuspendLayout();
            // 
            // etiqueta
            // 
            this.etiqueta.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.etiqueta.ForeColor = Color.Navy;
            this.etiqueta.Location = new Point(0, 0);
            this.etiqueta.Name = "etiqueta";
            this.etiqueta.Size = new Size(170, 16);
            this.etiqueta.TabIndex = 2;
            // 
            // entrada
            // 
            this.entrada.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.entrada.Location = new Point(0, 15);
            this.entrada.Name = "entrada";
            this.entrada.Size = new Size(40, 20);
            this.entrada.TabIndex = 1;
            this.entrada.TextChanged += new EventHandler(this.entrada_TextChanged);
            this.entrada.Enter += new EventHandler(this.entrada_Enter);
            this.entrada.KeyPress += new KeyPressEventHandler(this.entrada_KeyPress);
            this.entrada.KeyUp += new KeyEventHandler(this.entrada_KeyUp);
            this.entrada.Leave += new EventHandler(this.entrada_Leave);
            // 
            // boton
            // 
            this.boton.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.boton.Location = new Point(40, 14);
            this.boton.Name = "boton";
            this.boton.Size = new Size(30, 22);
            this.boton.TabIndex = 4;
            this.boton.TabStop = false;
            this.boton.Text = "···";
            this.boton.UseVisualStyleBackColor = true;
            this.boton.Click += new EventHandler(this.boton_Click);
            // 
            // salida
            // 
            this.salida.Enabled = false;
            this.salida.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.salida.Location = new Point(70, 15);
            this.salida.Name = "salida";
            this.salida.Size = new Size(100, 20);
            this.salida.TabIndex = 5;
            this.salida.TabStop = false;
            // 
            // EntradaConsulta
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            this.Controls.Add(this.entrada);
            this.Controls.Add(this.salida);
            this.Controls.Add(this.boton);
            this.Controls.Add(this.etiqueta);
            this.Name = "EntradaConsulta";
            this.Size = new Size(170, 36);
            this.Load += new EventHandler(this.EntradaConsulta_Load);
            this.Leave += new EventHandler(this.EntradaConsulta_Leave);
            this.Resize += new EventHandler(this.EntradaConsulta_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region DISEÑADOR

        /// <summary>
        /// Designer attached through the attribute on EntradaConsulta; it contributes the smart-tag
        /// panel by returning the action list built below.
        /// </summary>
        [PermissionSet(SecurityAction.Demand, Name="FullTrust")]
        public class ControlDesigner : System.Windows.Forms.Design.ControlDesigner
        {
            private DesignerActionListCollection actionList;
            public override DesignerActionListCollection ActionLists
            {
                get
                {
                    // The collection is built on first access and reused afterwards, so every open
                    // of the panel uses the same ControlActionList instance.
                    if (null == actionList)
                    {
                        actionList = new DesignerActionListCollection();
                        actionList.Add(new ControlActionList(this.Component));
                    }
                    return actionList;
                }
            }
        }

        /// <summary>
        /// Backs the smart-tag panel. Each property reads straight from the control but writes
        /// through its PropertyDescriptor, so the designer records the change as if it came from
        /// the property grid. The panel is then refreshed to show the new values.
        /// </summary>
        public class ControlActionList : DesignerActionList
        {
            private EntradaConsulta componente;
            private DesignerActionUIService designerActionUISvc = null;

            // The constructor associates the control with the smart tag list.
            public ControlActionList(IComponent component) : base(component)
            {
                this.componente= component as EntradaConsulta;
                // The UI service is looked up once; every property setter below calls Refresh on
                // it after writing.
                designerActionUISvc = GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
            }


            public EntradaConsulta.Tipo _Tipo
            {
                get
                {
                    return componente._Tipo;
                }

                set
                {
                    // Setting through the descriptor returned by GetPropertyByName, rather than
                    // assigning componente._Tipo directly, lets the designer's change tracking and
                    // undo see the edit.
                    GetPropertyByName("_Tipo").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }

          
             public EntradaConsulta _AsociadoPadre
            {
                get
                {
                    return componente._AsociadoPadre;
                }

                set
                {
                    GetPropertyByName("_AsociadoPadre").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }


             public String _CampoAsociado
             {
                 get
                 {
                     return componente._CampoAsociado;
                 }

                 set
                 {
                     GetPropertyByName("_CampoAsociado").SetValue(componente, value);
                     designerActionUISvc.Refresh(Component);
                 }
             }

            

             public EntradaConsulta _AsociadoHijo
             {
                 get
                 {
                     return componente._AsociadoHijo;
                 }

                 set
                 {
                     GetPropertyByName("_AsociadoHijo").SetValue(componente, value);
                     designerActionUISvc.Refresh(Component);
                 }
             }

             public Boolean _CampoClave
             {
                 get
                 {
                     return componente._CampoClave;
                 }

                 set
                 {
                     GetPropertyByName("_CampoClave").SetValue(componente, value);
                     designerActionUISvc.Refresh(Component);
                 }
             }

             public String _Columna
             {
                 get
                 {
                     return componente._Columna;
                 }

                 set
                 {
                     GetPropertyByName("_Columna").SetValue(componente, value);
                     designerActionUISvc.Refresh(Component);
                 }
             }

             public String _ValorPorDefecto
             {
                 get
                 {
                     return componente._ValorPorDefecto;
                 }

                 set
                 {
                     GetPropertyByName("_ValorPorDefecto").SetValue(componente, value);
                     designerActionUISvc.Refresh(Component);
                 }
             }

             public Datos _ComponenteDatos
             {
                 get
                 {
                     return componente._ComponenteDatos;
                 }

                 set
                 {
                     GetPropertyByName("_ComponenteDatos").SetValue(componente, value);
                     designerActionUISvc.Refresh(Component);
                 }
             }

             public int _AnchoEntrada
             {
                 get
                 {
                     return componente._AnchoEntrada;
                 }

                 set
                 {
                     GetPropertyByName("_AnchoEntrada").SetValue(componente, value);
                     designerActionUISvc.Refresh(Component);
                 }
             }

             public String _Titulo
             {
                 get
                 {
                     return componente._Titulo;
                 }

                 set
                 {
                     GetPropertyByName("_Titulo").SetValue(componente, value);
                     designerActionUISvc.Refresh(Component);
                 }
             }

             public String _Valor
             {
                 get
                 {
                     return componente._Valor;
                 }

                 set
                 {
                     GetPropertyByName("_Valor").SetValue(componente, value);
                     designerActionUISvc.Refresh(Component);
                 }
             }

             public String _ValorSalida
             {
                 get
                 {
                     return componente._ValorSalida;
                 }

                 set
                 {
                     GetPropertyByName("_ValorSalida").SetValue(componente, value);
                     designerActionUISvc.Refresh(Component);
                 }
             }

             public Boolean _Mayusculas
             {
                 get
                 {
                     return componente._Mayusculas;
                 }

                 set
                 {
                     GetPropertyByName("_Mayusculas").SetValue(componente, value);
                     designerActionUISvc.Refresh(Component);
                 }
             }

             public Boolean _Minusculas
             {
                 get
                 {
                     return componente._Minusculas;
                 }

                 set
                 {
                     GetPropertyByName("_Minusculas").SetValue(componente, value);
                     designerActionUISvc.Refresh(Component);
                 }
             }

             public Boolean _ConectadoDatos
             {
                 get
                 {
                     return componente._ConectadoDatos;
                 }

                 set
                 {
                     GetPropertyByName("_ConectadoDatos").SetValue(componente, value);
                     designerActionUISvc.Refresh(Component);
                 }
             }

             public String _Consulta
             {
                 get
                 {
                     return componente._Consulta;
                 }

                 set
                 {
                     GetPropertyByName("_Consulta").SetValue(componente, value);
                     designerActionUISvc.Refresh(Component);
                 }
             }

             public Boolean _Numerico
             {
                 get
                 {
                     return componente._Numerico;
                 }

                 set
                 {
                     GetPropertyByName("_Numerico").SetValue(componente, value);
                     designerActionUISvc.Refresh(Component);
                 }
             }


             public String _AyudaContextual
             {
                 get
                 {
                     return componente._AyudaContextual;
                 }

                 set
                 {
                     GetPropertyByName("_AyudaContextual").SetValue(componente, value);
                     designerActionUISvc.Refresh(Component);
                 }
             }

             public List<oObjeto> _DatosManuales
             {
                 get
                 {
                     return componente._DatosManuales;
                 }

                 set
                 {
                     // _DatosManuales has no setter on the control, so only the getter of this
                     // property maps onto a writable member.
                     GetPropertyByName("_DatosManuales").SetValue(componente, value);
                     designerActionUISvc.Refresh(Component);
                 }
             }

                      
            
            
            // Helper method to acquire a control property through its name.
            private System.ComponentModel.PropertyDescriptor GetPropertyByName(String propName)
            {
                // Looks the property up by name on the live component and throws ArgumentException
                // if it is absent, so a mistyped name in a setter fails loudly instead of doing
                // nothing.
                PropertyDescriptor prop;
                prop = TypeDescriptor.GetProperties(componente)[propName];
                if (null == prop)
                    throw new ArgumentException("Propiedad del componente no encontrada", propName);
                return prop;
            }

            /// <summary>
            /// Builds the panel contents each time it is requested: two category headers, then
            /// property items assigned to "Datos" or "Apariencia" by their third argument. Each
            /// item's first argument must match a public property of this action list. Two text
            /// lines under "Información" show the control's Location and Size as they were when the
            /// list was built.
            /// </summary>
            public override DesignerActionItemCollection GetSortedActionItems()
            {

                DesignerActionItemCollection items = new DesignerActionItemCollection();

                items.Add(new DesignerActionHeaderItem("Apariencia"));
                items.Add(new DesignerActionHeaderItem("Datos"));

                items.Add(new DesignerActionPropertyItem("_Tipo",  "Tipo:","Datos", ""));
                items.Add(new DesignerActionPropertyItem("_AsociadoPadre", "Padre:", "Datos", ""));
                items.Add(new DesignerActionPropertyItem("_CampoAsociado", "Campo asociado:", "Datos", ""));
                items.Add(new DesignerActionPropertyItem("_AsociadoHijo", "Hijo:", "Datos", ""));
                items.Add(new DesignerActionPropertyItem("_CampoClave", "Es clave", "Datos", ""));
                items.Add(new DesignerActionPropertyItem("_Columna", "Columna:", "Datos", ""));
                items.Add(new DesignerActionPropertyItem("_ValorPorDefecto", "Valor por defecto:", "Datos", ""));
                items.Add(new DesignerActionPropertyItem("_ComponenteDatos", "Componente datos:", "Datos", ""));

                items.Add(new DesignerActionPropertyItem("_AnchoEntrada", "Ancho entrada:", "Apariencia", ""));
                items.Add(new DesignerActionPropertyItem("_Titulo", "Título:", "Apariencia", ""));
                items.Add(new DesignerActionPropertyItem("_Valor", "Valor:", "Datos", ""));
                items.Add(new DesignerActionPropertyItem("_ValorSalida", "Valor salida:", "Datos", ""));
                items.Add(new DesignerActionPropertyItem("_Mayusculas", "Mayúsculas", "Apariencia", ""));
                items.Add(new DesignerActionPropertyItem("_Minusculas", "Minúsculas", "Apariencia", ""));
                items.Add(new DesignerActionPropertyItem("_ConectadoDatos", "Conectado a datos", "Datos", ""));
                items.Add(new DesignerActionPropertyItem("_Consulta", "Consulta:", "Datos", ""));
                items.Add(new DesignerActionPropertyItem("_Numerico", "Es numérico", "Apariencia", ""));
                items.Add(new DesignerActionPropertyItem("_AyudaContextual", "Ayuda contextual:", "Apariencia", ""));
                items.Add(new DesignerActionPropertyItem("_DatosManuales", "Datos manuales:", "Datos", ""));

                // The position and size text is captured at build time, so it changes on screen
                // only when the panel is rebuilt.
                StringBuilder sbsize = new StringBuilder("Posición: ");
                sbsize.Append(componente.Location);

                StringBuilder sbsize2 = new StringBuilder("Tamaño: ");
                sbsize2.Append(componente.Size);

                items.Add(new DesignerActionTextItem(sbsize.ToString(), "Información"));
                items.Add(new DesignerActionTextItem(sbsize2.ToString(), "Información"));
    
                return items;
            }

        }

        #endregion
        


    }
    
}
