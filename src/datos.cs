/*
 * Drives a Windows Forms data-entry screen from a SQLite database. _cargadatos builds a SELECT
 * from the input controls on the host form's tab pages. It fills a DataSet with the main table
 * and, in MAESTRODETALLE mode, up to eight detail tables joined to it by DataRelations, then binds
 * every field and grid through bindingSource1 to bindingSource9. The save, delete and new-record
 * methods walk the same controls again, collect column names and values, check required and locked
 * fields, and run parameterised INSERT, UPDATE or DELETE statements before reloading. State is
 * shared through the conexion field, the tieneEntradas flags refreshed by compruebavariables, and
 * the binding sources, so _Formulario, _Tabla, _NombreTabla and the detail settings must be set
 * and _cargadatos must have run before any other call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;
using Controles;
using static Controles.Funciones;
using Controles.Objetos;

namespace Controles
{
    public partial class Datos : UserControl
    {
        /// <summary>
        /// Backing list for _ColumnasDetalle; it starts empty and nothing else shown here reads or
        /// fills it.
        /// </summary>
        private List<oColumnaDetalle> columnasDetalle = new List<oColumnaDetalle>();

        /// <summary>
        /// Content visibility makes the Windows Forms designer write the items of this list into
        /// the form's generated code instead of assigning a list reference; the setter replaces the
        /// whole list object.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public List<oColumnaDetalle> _ColumnasDetalle
        {
            get { return columnasDetalle; }
            set { this.columnasDetalle = value; }
        }

        /// <summary>
        /// Builds and returns a new, empty list on every call; nothing is read from the database or
        /// from the form.
        /// </summary>
        public List<oColumna> cargaDatos()
        {
            List<oColumna> listaColumnas = new List<oColumna>();
            return listaColumnas;
        }

        /// <summary>
        /// Hooks around loading and saving; the raising methods below are always called with null,
        /// so handlers receive a null EventArgs and must not read from it.
        /// </summary>
        public event EventHandler __AntesDeGuardar;
        public event EventHandler __DespuesDeGuardar;
        public event EventHandler __AntesDeCargar;
        public event EventHandler __DespuesDeCargar;

        /// <summary>
        /// _cargadatos raises this first, inside its try block, so an exception thrown by a handler
        /// ends the load and is reported through the same error notification as a failed query.
        /// </summary>
        protected virtual void LanzaAntesDeCargar(EventArgs e)
        {
            if (__AntesDeCargar != null)
            {
                __AntesDeCargar(this, e);
            }
        }

        /// <summary>
        /// Raised at the end of a load that finished without exception; a load that fails in the
        /// catch block never raises it.
        /// </summary>
        protected virtual void LanzaDespuesDeCargar(EventArgs e)
        {
            if (__DespuesDeCargar != null)
            {
                __DespuesDeCargar(this, e);
            }
        }

        /// <summary>
        /// _Actualizar and _Insertar raise this before they validate the form, so handlers run even
        /// when the save is then refused for a missing or locked field; the detail save methods
        /// never raise it.
        /// </summary>
        protected virtual void LanzaAntesDeGuardar(EventArgs e)
        {
            if (__AntesDeGuardar != null)
            {
                __AntesDeGuardar(this, e);
            }
        }

        /// <summary>
        /// Raised after a successful main update or insert and at the end of _InsertarDetalle;
        /// _ActualizarDetalle and the delete methods do not raise it.
        /// </summary>
        protected virtual void LanzaDespuesDeGuardar(EventArgs e)
        {
            if (__DespuesDeGuardar != null)
            {
                __DespuesDeGuardar(this, e);
            }
        }

        /// <summary>
        /// Flags telling which control kinds exist on the form, split into main and detail by each
        /// control's _Tipo. compruebavariables rewrites them, and the save, new-record and binding
        /// loops skip a whole control kind while its flag is false, so a control added after the
        /// last scan is ignored until the next scan.
        /// </summary>
        bool tieneEntradasConsultaMaestro;
        bool tieneEntradasConsultaDetalle;
        bool tieneEntradasImagen;
        /// <summary>
        /// Read by the main position-change handler before it searches for an EntradaPDF;
        /// compruebavariables resets it to false at every scan.
        /// </summary>
        bool tieneEntradasPDF;
        bool tieneEntradasOpcionesMaestro;
        bool tieneEntradasOpcionesDetalle;
        bool tieneEntradasCheckMaestro;
        bool tieneEntradasCheckDetalle;
        bool tieneEntradasArchivoMaestro;
        bool tieneEntradasArchivoDetalle;

        /// <summary>
        /// Shared connection object. _cargadatos, hay_detalles, _ultimo and _ultimodetalle each
        /// replace it with a new SQLiteConnection built from VariablesGlobales.CadenaConexion, and
        /// the save and delete methods open and close whichever instance is current, so it stays
        /// null until one of those has run.
        /// </summary>
        SQLiteConnection conexion;
        /// <summary>
        /// Adapter for the main query; _cargadatos rebuilds it on every load with the ordering
        /// chosen there.
        /// </summary>
        SQLiteDataAdapter maestro;
        /// <summary>
        /// Reassigned by every CreaDetalle call, so after a load it holds the adapter of the last
        /// detail table filled.
        /// </summary>
        SQLiteDataAdapter detalle;
        /// <summary>
        /// Holds the main table under the name in nombretabla, each loaded detail table under its
        /// own name, and the relations relacion0 to relacion7 between them; a new DataSet replaces
        /// it on every load.
        /// </summary>
        DataSet datos;

        /// <summary>
        /// NORMAL loads only the main table; MAESTRODETALLE also loads every detail table whose
        /// name is set and links it to the main table.
        /// </summary>
        public enum Tipo
        {
            NORMAL,
            MAESTRODETALLE
        }

        private Tipo tipo;
        /// <summary>
        /// Stored by the _ClaveMaestro setter but never returned by its getter, which yields "ID"
        /// in every case.
        /// </summary>
        private string claveMaestro;
        /// <summary>
        /// Extra text appended to the main SELECT; see _ConsultaOrden.
        /// </summary>
        string consultaOrden;
        private string claveDetalle;
        private string consulta1;
        private string consulta2;

        /// <summary>
        /// Host form whose Solapa tab pages hold the input controls. The save, new-record and load
        /// methods walk its Controls directly and throw when it is null, while RecorreFormulario,
        /// compruebavariables and the position handler simply find nothing.
        /// </summary>
        private Form formulario;
        /// <summary>
        /// Grid for the main table; _cargadatos binds it to bindingSource1 on every load and throws
        /// when it has not been assigned.
        /// </summary>
        private TablaListado tabla;
        /// <summary>
        /// Table names for detail bars 0 to 7. DevuelveNombreTablaDetalle maps a bar index to one
        /// of them, a non-null, non-empty name makes _cargadatos load that table in MAESTRODETALLE
        /// mode, and each name is placed straight into SQL text.
        /// </summary>
        private string nombreTablaDetalle;
        private string nombreTablaDetalle2;
        private string nombreTablaDetalle3;
        private string nombreTablaDetalle4;
        private string nombreTablaDetalle5;
        private string nombreTablaDetalle6;
        private string nombreTablaDetalle7;
        private string nombreTablaDetalle8;
        

        /// <summary>
        /// Grids for detail bars 0 to 7; CreaDetalle binds the grid of the bar it loads, so a grid
        /// must be assigned for every detail table name that is set.
        /// </summary>
        TablaListado tablaDetalle;
        TablaListado tablaDetalle2;
        TablaListado tablaDetalle3;
        TablaListado tablaDetalle4;
        TablaListado tablaDetalle5;
        TablaListado tablaDetalle6;
        TablaListado tablaDetalle7;
        TablaListado tablaDetalle8;

        /// <summary>
        /// Only the designer setup runs here; no connection exists and no data is loaded until
        /// _cargadatos is called.
        /// </summary>
        public Datos()
        {
            InitializeComponent();
        }

        public Tipo _Tipo
        {
            get { return this.tipo; }
            set { this.tipo = value; }
        }

        /// <summary>
        /// Exposes the main BindingSource to derived classes. _cargadatos replaces bindingSource1
        /// with a new instance on every load, so a value set here lasts only until the next load.
        /// </summary>
        protected BindingSource _Navegacion
        {
            get { return this.bindingSource1; }
            set { this.bindingSource1 = value; }
        }

        public string _ClaveMaestro
        {
            // Whatever was set, the getter yields "ID": a different stored value returns the
            // literal, and a stored "ID" returns itself. CreaDetalle and hay_detalles use it as
            // the main-side column of the master–detail link.
            get { if (this.claveMaestro != "ID") { return "ID"; } return this.claveMaestro; }
            set { this.claveMaestro = value; }
        }

        /// <summary>
        /// Appended verbatim, after one space, to the generated main SELECT, so a non-empty value
        /// must carry its own ORDER BY keyword. Null or empty falls back to ordering by the main
        /// table's ID ascending.
        /// </summary>
        public string _ConsultaOrden
        {
            get { return this.consultaOrden; }
            set { this.consultaOrden = value; }
        }

        /// <summary>
        /// Column in every detail table that holds the main ID; the same column name is used for
        /// all eight detail tables in CreaDetalle and hay_detalles.
        /// </summary>
        public string _ClaveDetalle
        {
            get { return this.claveDetalle; }
            set { this.claveDetalle = value; }
        }

        public string _Consulta1
        {
            get { return this.consulta1; }
            set { this.consulta1 = value; }
        }

        public string _Consulta2
        {
            get { return this.consulta2; }
            set { this.consulta2 = value; }
        }

        public Form _Formulario
        {
            get { return this.formulario; }
            set { this.formulario = value; }
        }

        public TablaListado _Tabla
        {
            get { return this.tabla; }
            set { this.tabla = value; }
        }

        public string _NombreTablaDetalle
        {
            get { return this.nombreTablaDetalle; }
            set { this.nombreTablaDetalle = value; }
        }

        public string _NombreTablaDetalle2
        {
            get { return this.nombreTablaDetalle2; }
            set { this.nombreTablaDetalle2 = value; }
        }
        public string _NombreTablaDetalle3
        {
            get { return this.nombreTablaDetalle3; }
            set { this.nombreTablaDetalle3 = value; }
        }
        public string _NombreTablaDetalle4
        {
            get { return this.nombreTablaDetalle4; }
            set { this.nombreTablaDetalle4 = value; }
        }
        public string _NombreTablaDetalle5
        {
            get { return this.nombreTablaDetalle5; }
            set { this.nombreTablaDetalle5 = value; }
        }
        public string _NombreTablaDetalle6
        {
            get { return this.nombreTablaDetalle6; }
            set { this.nombreTablaDetalle6 = value; }
        }
        public string _NombreTablaDetalle7
        {
            get { return this.nombreTablaDetalle7; }
            set { this.nombreTablaDetalle7 = value; }
        }
        public string _NombreTablaDetalle8
        {
            get { return this.nombreTablaDetalle8; }
            set { this.nombreTablaDetalle8 = value; }
        }
        

        public TablaListado _TablaDetalle
        {
            get { return this.tablaDetalle; }
            set { this.tablaDetalle = value; }
        }

        public TablaListado _TablaDetalle2
        {
            get { return this.tablaDetalle2; }
            set { this.tablaDetalle2 = value; }
        }
        public TablaListado _TablaDetalle3
        {
            get { return this.tablaDetalle3; }
            set { this.tablaDetalle3 = value; }
        }
        public TablaListado _TablaDetalle4
        {
            get { return this.tablaDetalle4; }
            set { this.tablaDetalle4 = value; }
        }
        public TablaListado _TablaDetalle5
        {
            get { return this.tablaDetalle5; }
            set { this.tablaDetalle5 = value; }
        }
        public TablaListado _TablaDetalle6
        {
            get { return this.tablaDetalle6; }
            set { this.tablaDetalle6 = value; }
        }
        public TablaListado _TablaDetalle7
        {
            get { return this.tablaDetalle7; }
            set { this.tablaDetalle7 = value; }
        }
        public TablaListado _TablaDetalle8
        {
            get { return this.tablaDetalle8; }
            set { this.tablaDetalle8 = value; }
        }


        /// <summary>
        /// User name written into every log entry made by the save and delete methods.
        /// </summary>
        [Description("Nombre del usuario")]
        string usuario;

        /// <summary>
        /// Turns a null user into an empty string on first read and stores it, so the log calls
        /// never receive null from this property.
        /// </summary>
        public string _Usuario
        {
            get { if (usuario == null) { usuario = ""; } return usuario; }
            set { this.usuario = value; }
        }

        /// <summary>
        /// Main table name; it is placed straight into SQL text and also used as the DataSet table
        /// name, so the same string has to work in both places.
        /// </summary>
        private string nombretabla;

        public string _NombreTabla
        {
            get { return this.nombretabla; }
            set { this.nombretabla = value; }
        }

        /// <summary>
        /// Moves the main BindingSource to its last row; bound fields and the grid follow it, and
        /// every detail source follows through its relation.
        /// </summary>
        public void _Ultimo()
        {
            bindingSource1.MoveLast();
        }

        /// <summary>
        /// Acts only on bindingSource2, which serves detail bar 0; the other detail bars have no
        /// navigation methods of their own.
        /// </summary>
        public void _UltimoDetalle()
        {
            bindingSource2.MoveLast();
        }

        /// <summary>
        /// Blanks the Entrada, EntradaConsulta and EntradaCheck controls found by
        /// RecorreFormulario, main and detail alike, while EntradaOpciones and EntradaArchivo keep
        /// their values. _Borrar calls it after deleting the only remaining record.
        /// </summary>
        public void _LimpiarCampos()
        {
            foreach (Control ctrl in RecorreFormulario())
            {
                if (ctrl.GetType() == typeof(Entrada))
                {
                    Entrada entr = (Entrada)ctrl;

                    entr._Valor = "";
                }
                else if (ctrl.GetType() == typeof(EntradaConsulta))
                {
                    EntradaConsulta entrCons = (EntradaConsulta)ctrl;

                    entrCons._Valor = "";
                }
                else if (ctrl.GetType() == typeof(EntradaCheck))
                {
                    EntradaCheck entrCheck = (EntradaCheck)ctrl;

                    entrCheck._Valor = "";
                }
            }
        }


        /// <summary>
        /// Deletes the current main record and the detail rows tied to it, then reloads. The key
        /// column and value come from the main Entrada flagged _CampoClave, and any Entrada flagged
        /// _EsCampoBloqueo that holds something other than empty or "0" stops the whole delete
        /// after showing its _TextoBloqueo.
        /// </summary>
        public void _Borrar()
        {
            // Position and last index before the delete, used to step back one row afterwards; for
            // example five rows give a maxpos of 4.
            int valorAntiguo = bindingSource1.Position;
            string columnadetalle = "";
            int maxpos = bindingSource1.Count - 1;

            string columna = "";
            string valor = "";
            string mensaje = "";

            Entrada entrAux = null;

            // A locked field with a value sets mensaje to a single space, which is enough to fail
            // the later empty check. The last main key Entrada found supplies the WHERE column,
            // the key value and the control focused at the end.
            foreach (Control ctrl in RecorreFormulario())
            {
                if (ctrl.GetType() == typeof(Entrada))
                {
                    Entrada entr = (Entrada)ctrl;
                    if (entr._EsCampoBloqueo && entr._Valor != "" && entr._Valor != "0")
                    {
                        mensaje = " ";
                        Funciones.Pantalla.MuestraMensaje(entr._TextoBloqueo);
                    }
                    if (entr._Tipo == Entrada.Tipo.MAESTRO)
                    {
                        if (entr._CampoClave == true)
                        {
                            columna = entr._Columna;
                            valor = entr._Valor;
                            entrAux = entr;
                        }
                    }
                    else
                    {
                        if (entr._EsClaveDetalle == true)
                        {
                            columnadetalle = entr._Columna;
                        }
                    }
                }
            }

            bool hayDetalles = false;

            // hay_detalles replaces conexion with a fresh connection that it opens and closes, so
            // the conexion opened just below is that new instance whenever the first detail grid
            // is assigned.
            if (_TablaDetalle != null)
            {
                hayDetalles = hay_detalles(0);
            }

            // The connection is opened once the lock check passed, and every statement below runs
            // on it.
            if (mensaje == "")
            {
                conexion.Open();
                // The deletion is logged with the key value before the DELETE runs, so the entry
                // is written even when the statement then fails.
                Funciones.Log.Inserta(_Usuario, _NombreTabla, Funciones.Red.ObtenerIp(), "BORRADO: ID=" + valor);

                // Table and column names are joined into the text while the key value goes in as a
                // parameter named after the column; table T with key column ID and value 7 gives
                // DELETE FROM T WHERE ID =@ID with @ID bound to "7".
                SQLiteCommand command = new SQLiteCommand("DELETE FROM " + _NombreTabla + " WHERE " + columna + " =@" + columna, conexion);
                SQLiteParameter parametro = new SQLiteParameter();
                parametro.ParameterName = columna;
                parametro.Value = valor;
                command.Parameters.Add(parametro);
                command.ExecuteNonQuery();

                // Cascades the delete by hand: each detail EntradaConsulta flagged _EsClaveDetalle
                // names a link column, and rows of its bar's detail table whose link equals the
                // main key are removed. The same command object is reused, so its parameters are
                // cleared before each new text is run.
                foreach (Control ctrl in RecorreFormulario())
                {

                    if (ctrl.GetType() == typeof(EntradaConsulta))
                    {
                        EntradaConsulta entrCons = (EntradaConsulta)ctrl;

                        if (entrCons._Tipo == EntradaConsulta.Tipo.DETALLE)
                        {
                            if (entrCons._EsClaveDetalle == true)
                            {
                                columna = entrCons._Columna;

                                command.CommandText = "DELETE FROM " + DevuelveNombreTablaDetalle(entrCons._IndiceBarraDetalle) + " WHERE " + columna + "=@" + columna;
                                command.Parameters.Clear();
                                command.Parameters.Add(new SQLiteParameter(columna, valor));
                                // With an empty key value the detail deletes are skipped, so no
                                // detail rows are matched against an empty link.
                                if (valor != "") command.ExecuteNonQuery();
                            }
                        }
                    }
                }
                // Closed before the reload, because _cargadatos builds and uses its own connection
                // object.
                conexion.Close();

                Notificador notificacion = new Notificador();

                notificacion._Mostrar("Nubeclara Apps", "Registro eliminado");
                // Reloads everything so the grid, fields and detail bars no longer show the
                // deleted row.
                _cargadatos();

                // A maxpos of 0 means one row existed before the delete; the table is now empty,
                // so the fields are blanked here.
                if (maxpos == 0)
                {
                    _LimpiarCampos();
                }

                // Except when two rows existed (maxpos 1), the form steps back one row: deleting
                // the row at position 3 lands on 2, and position 0 stays at 0. With maxpos 1 the
                // position left by the reload is kept.
                if (maxpos != 1)
                {
                    if (valorAntiguo != 0)
                    {
                        bindingSource1.Position = valorAntiguo - 1;
                    }
                    else
                    {
                        bindingSource1.Position = 0;
                    }
                }

                // Focus returns to the main key field found during the scan at the start.
                entrAux.Focus();
            }
        }

        /// <summary>
        /// Maps a bar index 0 to 7 onto the eight detail table name properties; any other index
        /// returns an empty string, which then leaves the table name out of any SQL built from it.
        /// </summary>
        public string DevuelveNombreTablaDetalle(int Indice)
        {
            string devuelve = "";
            switch (Indice)
            {
                case 0:
                    devuelve = _NombreTablaDetalle;
                    break;
                case 1:
                    devuelve = _NombreTablaDetalle2;
                    break;
                case 2:
                    devuelve = _NombreTablaDetalle3;
                    break;
                case 3:
                    devuelve = _NombreTablaDetalle4;
                    break;
                case 4:
                    devuelve = _NombreTablaDetalle5;
                    break;
                case 5:
                    devuelve = _NombreTablaDetalle6;
                    break;
                case 6:
                    devuelve = _NombreTablaDetalle7;
                    break;
                case 7:
                    devuelve = _NombreTablaDetalle8;
                    break;
            }
            return devuelve;
        }

        /// <summary>
        /// Deletes the current row of detail bar Indice, found through the DETALLE Entrada flagged
        /// _CampoClave on that bar, then reloads. Locked fields on any bar, main ones included,
        /// block the delete just as in _Borrar.
        /// </summary>
        public void _BorrarDetalle(int Indice)
        {
            int valorAntiguo = bindingSource1.Position;
            int valorAntiguo2 = bindingSource2.Position;
            
            string columnadetalle = "";
            int maxpos = bindingSource1.Count - 1;
            int maxpos2 = bindingSource2.Count - 1;
            string columna = "";
            string valor = "";
            string mensaje = "";

            foreach (Control ctrl in RecorreFormulario())
            {
                if (ctrl.GetType() == typeof(Entrada))
                {
                    Entrada entr = (Entrada)ctrl;
                    if (entr._EsCampoBloqueo && entr._Valor != "" && entr._Valor != "0")
                    {
                        mensaje = " ";
                        Funciones.Pantalla.MuestraMensaje(entr._TextoBloqueo);
                    }
                    // Only a DETALLE key field on the requested bar supplies the WHERE column and
                    // value; key fields of other bars are skipped.
                    if (entr._Tipo == Entrada.Tipo.DETALLE)
                    {
                        if (entr._CampoClave == true)
                        {
                            if (entr._IndiceBarraDetalle == Indice)
                            {
                                columna = entr._Columna;
                                valor = entr._Valor;
                            }
                        }
                    }
                }
            }
            
            if (mensaje == "")
            {
                conexion.Open();
                // Logged under the detail table's name with the detail key value, before the
                // statement runs.
                Funciones.Log.Inserta(_Usuario, DevuelveNombreTablaDetalle(Indice), Funciones.Red.ObtenerIp(), "BORRADO: ID=" + valor);

                // The key value is bound as a parameter named after the key column, exactly as in
                // _Borrar, against the table picked by DevuelveNombreTablaDetalle.
                SQLiteCommand command = new SQLiteCommand("DELETE FROM " + DevuelveNombreTablaDetalle(Indice) + " WHERE " + columna + " =@" + columna, conexion);
                SQLiteParameter parametro = new SQLiteParameter();
                parametro.ParameterName = columna;
                parametro.Value = valor;
                command.Parameters.Add(parametro);
                command.ExecuteNonQuery();

                conexion.Close();

                Notificador notificacion = new Notificador();

                notificacion._Mostrar("Nubeclara Apps", "Registro eliminado");
                // Reloading rebuilds all detail sources, so every bar drops the deleted row.
                _cargadatos();

                // Only bindingSource2, the source of detail bar 0, is repositioned whatever Indice
                // was: it steps back one row unless it was at 0, and the move is skipped when the
                // bar held a single row (maxpos2 of 0).
                if (maxpos2 != 0)
                {
                    if (valorAntiguo2 != 0)
                    {
                        bindingSource2.Position = valorAntiguo2 - 1;
                    }
                    else
                    {
                        bindingSource2.Position = 0;
                    }
                }
            }
        }


        /// <summary>
        /// Inserts a row holding only the key value into the main table named by _NombreTabla, on
        /// the connection the caller has already opened. Any exception is swallowed, so the caller
        /// carries on either way; _Actualizar relies on this so that its UPDATE finds a row for a
        /// record not stored yet.
        /// </summary>
        public void _InsertaClavePrevia(string tabla, string valor)
        {
            try
            {
                string valores = "INSERT INTO " + _NombreTabla + "(ID) VALUES (@ID)";
                SQLiteCommand command = new SQLiteCommand(valores, conexion);
                SQLiteParameter parametro = new SQLiteParameter();
                parametro.ParameterName = "ID";
                parametro.Value = valor;
                command.Parameters.Add(parametro);
                command.ExecuteNonQuery();
            }
            catch
            {
            }
        }


        /// <summary>
        /// Saves the current main record: collects every main field from the tab pages, checks
        /// required and locked fields, makes sure a row with the key exists, runs one UPDATE and
        /// reloads at the same position. Returns true when the update changed the row and false
        /// when validation refuses or no row matched; a database error propagates to the caller
        /// once the connection is closed.
        /// </summary>
        public bool _Actualizar()
        {
            bool devuelve = false;

            // Raised before validation, so handlers can still change field values that the
            // collection loop below will read.
            LanzaAntesDeGuardar(null);

            int numVariables = 0;
            // Parallel arrays indexed by numVariables: column name, value text and a type code (R
            // for real or currency, F for date, E for integer, null for anything else). At most
            // 200 fields fit; one more throws IndexOutOfRangeException.
            string[] vars = new string[200];
            string[] valores = new string[200];
            string[] tipos = new string[200];
            // mensaje keeps the last required-field message and mensaje2 becomes a space when a
            // locked field has a value; either one non-empty cancels the save after every message
            // has been shown.
            string mensaje = "";
            string mensaje2 = "";
            int valorAntiguo = bindingSource1.Position;
            int maxpos = bindingSource1.Count - 1;

            string columna = "";
            string valorClave = "";


            // The loop walks the form's controls itself rather than calling RecorreFormulario, but
            // applies the same rules: Solapa controls placed directly on the form and the listed
            // tab pages only.
            foreach (Control ctrl in _Formulario.Controls)
            {

                if (ctrl.GetType() == typeof(Solapa))
                {
                    Solapa sol = (Solapa)ctrl;

                    foreach (TabPage page in sol.TabPages)
                    {
                        // Only tab pages named tabPage1 to tabPage9 are scanned, and only controls
                        // placed directly on them, so fields inside nested containers or on other
                        // pages are neither validated nor saved.
                        if (page.Name == "tabPage1" || page.Name == "tabPage2" || page.Name == "tabPage3" || page.Name == "tabPage4" || page.Name == "tabPage5" || page.Name == "tabPage6" || page.Name == "tabPage7" || page.Name == "tabPage8" || page.Name == "tabPage9")
                        {
                            foreach (Control ctrl2 in page.Controls)
                            {
                                if (ctrl2.GetType() == typeof(Entrada))
                                {
                                    Entrada entr = (Entrada)ctrl2;
                                    if (entr._Tipo == Entrada.Tipo.MAESTRO)
                                    {
                                        if (entr._EsCampoBloqueo && entr._Valor != "" && entr._Valor != "0")
                                        {
                                            mensaje2 = " ";
                                            Funciones.Pantalla.MuestraMensaje(entr._TextoBloqueo);
                                        }
                                        // The required check uses the field's _Titulo in the
                                        // message, while the detail and insert paths for Entrada
                                        // use the column name.
                                        if (entr._Obligatorio && entr._Valor == "")
                                        {
                                            mensaje = "El campo '" + entr._Titulo  + "' ha de rellenarse";
                                            Funciones.Pantalla.MuestraMensaje(mensaje);
                                        }

                                        // The key field feeds only the WHERE clause, and locked
                                        // fields are left out of the SET list, so an update never
                                        // overwrites them.
                                        if (entr._CampoClave == true)
                                        {
                                            columna = entr._Columna;
                                            valorClave = entr._Valor;
                                        }
                                        else
                                        {
                                            if (!entr._EsCampoBloqueo)
                                            {
                                                vars[numVariables] = entr._Columna;

                                                if (entr._TipoDato == Entrada.TipoDato.REAL || entr._TipoDato == Entrada.TipoDato.MONEDA)
                                                {

                                                    valores[numVariables] = entr._Valor.Replace(",", ".");
                                                    tipos[numVariables] = "R";
                                                }
                                                else
                                                {
                                                    bool ok = false;
                                                    // Dates and integers keep their text here; their
                                                    // conversion to NULL or to the database format
                                                    // happens when the parameters are built.
                                                    if (entr._TipoDato == Entrada.TipoDato.FECHA)
                                                    {
                                                        ok = true;
                                                        valores[numVariables] = entr._Valor;
                                                        tipos[numVariables] = "F";
                                                    }
                                                    if (entr._TipoDato == Entrada.TipoDato.ENTERO)
                                                    {
                                                        ok = true;
                                                        valores[numVariables] = entr._Valor;
                                                        tipos[numVariables] = "E";
                                                    }
                                                    // Text and every other data type keep their raw
                                                    // value with no type code, so they reach the
                                                    // database as strings.
                                                    if (ok == false){
                                                        valores[numVariables] = entr._Valor;
                                                    }
                                                }

                                                numVariables = numVariables + 1;
                                            }
                                        }
                                    }
                                }

                                // The flag checks below skip whole control kinds that
                                // compruebavariables did not find at the last load; this method
                                // does not rescan.
                                if (tieneEntradasOpcionesMaestro == true)
                                {

                                    // Option controls are saved without a required-field check.
                                    if (ctrl2.GetType() == typeof(Controles.EntradaOpciones))
                                    {
                                        EntradaOpciones entrOpc = (EntradaOpciones)ctrl2;
                                        if (entrOpc._Tipo == EntradaOpciones.Tipo.MAESTRO)
                                        {
                                            vars[numVariables] = entrOpc._Columna;
                                            valores[numVariables] = entrOpc._Valor;
                                            numVariables = numVariables + 1;
                                        }
                                    }
                                }

                                // Lookup fields have their own required check, reported with their
                                // _Titulo, and their value is always added to the SET list.
                                if (tieneEntradasConsultaMaestro == true)
                                {
                                    if (ctrl2.GetType() == typeof(Controles.EntradaConsulta))
                                    {
                                        EntradaConsulta entrCons = (EntradaConsulta)ctrl2;
                                        if (entrCons._Tipo == EntradaConsulta.Tipo.MAESTRO)
                                        {
                                            if (entrCons._Obligatorio && entrCons._Valor == "")
                                            {
                                                mensaje = "El campo '" + entrCons._Titulo + "' ha de rellenarse";
                                                Funciones.Pantalla.MuestraMensaje(mensaje);
                                            }
                                            vars[numVariables] = entrCons._Columna;
                                            valores[numVariables] = entrCons._Valor;
                                            numVariables = numVariables + 1;
                                        }
                                    }
                                }


                                // Check and file controls of the main record are copied as they
                                // are, with no validation or type conversion.
                                if (this.tieneEntradasCheckMaestro == true)
                                {
                                    if (ctrl2.GetType() == typeof(EntradaCheck))
                                    {
                                        EntradaCheck entrCheck = (EntradaCheck)ctrl2;
                                        if (entrCheck._Tipo == EntradaCheck.Tipo.MAESTRO)
                                        {
                                            vars[numVariables] = entrCheck._Columna;
                                            valores[numVariables] = entrCheck._Valor;
                                            numVariables = numVariables + 1;
                                        }
                                    }
                                }

                                if (tieneEntradasArchivoMaestro == true)
                                {
                                    if (ctrl2.GetType() == typeof(EntradaArchivo))
                                    {
                                        EntradaArchivo entrArch = (EntradaArchivo)ctrl2;
                                        if (entrArch._Tipo == EntradaArchivo.Tipo.MAESTRO)
                                        {
                                            vars[numVariables] = entrArch._Columna;
                                            valores[numVariables] = entrArch._Valor;
                                            numVariables = numVariables + 1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Reached only when no required field was empty and no locked field held a value;
            // otherwise the method returns false and nothing is written or logged.
            if (mensaje == "" && mensaje2 == "")
            {
                string variables_sql = "";

                // Builds col=@col pairs, so columns A and B give A=@A,B=@B once the trailing comma
                // is dropped; with no collected column the string stays empty and Substring(0, -1)
                // throws.
                for (int i = 0; i <= numVariables - 1; i++)
                {
                    variables_sql = variables_sql + vars[i].ToString() + "=@" + vars[i].ToString() + ",";
                }

                variables_sql = variables_sql.Substring(0, variables_sql.Length - 1);


                // Opened here because _InsertaClavePrevia below uses this same connection without
                // opening it.
                conexion.Open();
                try
                {
                    Funciones.Log.Inserta(_Usuario, _NombreTabla, Funciones.Red.ObtenerIp(), "MODIFICACION: ID=" + valorClave);

                    // The key is always bound as @ID whatever the key column is called, so a key
                    // column CODE gives WHERE CODE =@ID.
                    string cadenaActualiza = "UPDATE " + _NombreTabla + " SET " + variables_sql + " WHERE " + columna + " =@ID";

                    // Runs before the UPDATE so that a new record added with _nuevo, not yet stored,
                    // gets a row for the UPDATE to change.
                    _InsertaClavePrevia(_NombreTabla, valorClave);

                    SQLiteCommand command = new SQLiteCommand(cadenaActualiza, conexion);

                    SQLiteParameter parametro = new SQLiteParameter();
                    parametro.ParameterName = "ID";
                    parametro.Value = valorClave;
                    command.Parameters.Add(parametro);
                
                    for (int i = 0; i <= numVariables - 1; i++)
                    {
                        SQLiteParameter parametro2 = new SQLiteParameter();
                        parametro2.ParameterName = vars[i];
                        // Empty real, date and integer values become DBNull, so those columns are set
                        // to NULL rather than to an empty string.
                        if (tipos[i] == "R" || tipos[i] == "F" || tipos[i] == "E")
                        {
                            if (tipos[i] == "R")
                            {
                                parametro2.DbType = DbType.Double;
                                if (valores[i] == "")
                                {
                                    parametro2.Value = DBNull.Value;
                                }
                                else
                                {
                                    // Text that is not a number in the current culture raises
                                    // FormatException here, and nothing in this method catches it.
                                    parametro2.Value = Convert.ToDouble(valores[i].Replace(".", ","));
                                }
                            }
                            if (tipos[i] == "F")
                            {
                                if (valores[i] == "")
                                {
                                    parametro2.Value = DBNull.Value;
                                }
                                else
                                {
                                    string aux = valores[i];
                                    // Reorders day/month/year text by position: characters 0-1 are the
                                    // day, 3-4 the month and 6-9 the year, giving yyyy-MM-dd. A value
                                    // shorter than 10 characters throws ArgumentOutOfRangeException.
                                    string cadenaAnnadir = aux.Substring(6, 4) + "-" + aux.Substring(3, 2) + "-" + aux.Substring(0, 2);
                                    parametro2.Value = cadenaAnnadir;
                                }
                            }
                            // Integers are tagged Int64 but passed as their text, so the provider
                            // converts the string when the command runs.
                            if (tipos[i] == "E")
                            {
                                parametro2.DbType = DbType.Int64;
                                if (valores[i] == "")
                                {
                                    parametro2.Value = DBNull.Value;
                                }
                                else
                                {
                                    parametro2.Value = valores[i];
                                }
                            }
                        }
                        else
                        {
                            // Values without a type code are bound as plain strings with no DbType
                            // set.
                            parametro2.Value = valores[i];
                        }
                        command.Parameters.Add(parametro2);
                    }


                    // One statement sets every collected column of the row whose key matches.
                    devuelve = command.ExecuteNonQuery() > 0;
                }
                finally
                {
                    conexion.Close();
                }

                Notificador notificacion = new Notificador();

                if (devuelve) notificacion._Mostrar("Nubeclara Apps", "Registro actualizado");


                // devuelve is false when the UPDATE found no row, as when the key-only insert
                // failed; the reload restores the previous position, which shows the saved row
                // again as long as the ordering did not move it.
                if (devuelve)
                {
                    _cargadatos();
                    bindingSource1.Position = valorAntiguo;
                }

                // Raised after the reload, so handlers see the refreshed data and the restored
                // position.
                LanzaDespuesDeGuardar(null);

                return devuelve;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Saves the current row of detail bar Indice with the same collect, validate, UPDATE and
        /// reload steps as _Actualizar, limited to controls whose _IndiceBarraDetalle equals
        /// Indice. It rescans the control flags first, inserts no key row beforehand, so an UPDATE
        /// for a row not stored yet changes nothing, and raises neither save event.
        /// </summary>
        public void _ActualizarDetalle(int Indice)
        {
            int valorAntiguo = bindingSource1.Position;
            int valorAntiguo2 = bindingSource2.Position;
            int numVariables = 0;
            string[] vars = new string[200];
            string[] valores = new string[200];
            string[] tipos = new string[200];
            
            string mensaje = "";
            string mensaje2 = "";
            int maxpos = bindingSource1.Count - 1;

            string columna = "";
            string valorClave = "";

            // Refreshes the control flags from the form before the collection loop reads them.
            compruebavariables();

            foreach (Control ctrl in _Formulario.Controls)
            {

                if (ctrl.GetType() == typeof(Solapa))
                {
                    Solapa sol = (Solapa)ctrl;

                    foreach (TabPage page in sol.TabPages)
                    {
                        if (page.Name == "tabPage1" || page.Name == "tabPage2" || page.Name == "tabPage3" || page.Name == "tabPage4" || page.Name == "tabPage5" || page.Name == "tabPage6" || page.Name == "tabPage7" || page.Name == "tabPage8" || page.Name == "tabPage9")
                        {
                            foreach (Control ctrl2 in page.Controls)
                            {
                                if (ctrl2.GetType() == typeof(Controles.Entrada))
                                {
                                    Entrada entr = (Entrada)ctrl2;

                                    // The locked and required checks test only the bar index, so a
                                    // main Entrada carrying the same index counts too; the
                                    // required message names the column rather than the title.
                                    if (entr._EsCampoBloqueo && entr._Valor != "" && entr._Valor != "0")
                                    {
                                        if (entr._IndiceBarraDetalle == Indice)
                                        {
                                            mensaje2 = " ";
                                            Funciones.Pantalla.MuestraMensaje(entr._TextoBloqueo);
                                        }
                                    }

                                    if (entr._Obligatorio && entr._Valor == "")
                                    {
                                        if (entr._IndiceBarraDetalle == Indice)
                                        {
                                            mensaje = "El campo '" + entr._Columna + "' ha de rellenarse";
                                            Funciones.Pantalla.MuestraMensaje(mensaje);
                                        }
                                    }

                                    // Only DETALLE Entradas on this bar feed the statement: the
                                    // key field the WHERE clause, every other one the SET list,
                                    // locked fields included.
                                    if (entr._Tipo == Entrada.Tipo.DETALLE)
                                    {
                                        if (entr._CampoClave == true)
                                        {
                                            if (entr._IndiceBarraDetalle == Indice)
                                            {
                                                columna = entr._Columna;
                                                valorClave = entr._Valor;
                                            }
                                        }
                                        else
                                        {
                                            if (entr._IndiceBarraDetalle == Indice)
                                            {
                                                vars[numVariables] = entr._Columna;

                                                // Same value handling as the main update: commas
                                                // become dots for real and currency fields, and
                                                // dates and integers get their type codes.
                                                if (entr._TipoDato == Entrada.TipoDato.REAL || entr._TipoDato == Entrada.TipoDato.MONEDA)
                                                {

                                                    valores[numVariables] = entr._Valor.Replace(",", ".");
                                                    tipos[numVariables] = "R";
                                                }
                                                else
                                                {
                                                    bool ok = false;
                                                    if (entr._TipoDato == Entrada.TipoDato.FECHA)
                                                    {
                                                        ok = true;
                                                        valores[numVariables] = entr._Valor;
                                                        tipos[numVariables] = "F";
                                                    }
                                                    if (entr._TipoDato == Entrada.TipoDato.ENTERO)
                                                    {
                                                        ok = true;
                                                        valores[numVariables] = entr._Valor;
                                                        tipos[numVariables] = "E";
                                                    }
                                                    if (ok == false)
                                                    {
                                                        valores[numVariables] = entr._Valor;
                                                    }
                                                }

                                                numVariables = numVariables + 1;
                                            }
                                        }
                                    }
                                }

                                // Detail lookup, check and file controls on this bar are added as
                                // they are; only lookups are checked for required values.
                                if (tieneEntradasConsultaDetalle == true)
                                {
                                    if (ctrl2.GetType() == typeof(Controles.EntradaConsulta))
                                    {
                                        EntradaConsulta entrCons = (EntradaConsulta)ctrl2;
                                        if (entrCons._Tipo == EntradaConsulta.Tipo.DETALLE)
                                        {
                                            if (entrCons._IndiceBarraDetalle == Indice)
                                            {
                                                if (entrCons._Obligatorio && entrCons._Valor == "")
                                                {
                                                    mensaje = "El campo '" + entrCons._Titulo + "' ha de rellenarse";
                                                    Funciones.Pantalla.MuestraMensaje(mensaje);
                                                }
                                                vars[numVariables] = entrCons._Columna;
                                                valores[numVariables] = entrCons._Valor;
                                                numVariables = numVariables + 1;
                                            }
                                        }
                                    }
                                }

                                if (tieneEntradasCheckDetalle == true)
                                {
                                    if (ctrl2.GetType() == typeof(EntradaCheck))
                                    {
                                        EntradaCheck entrCheck = (EntradaCheck)ctrl2;
                                        if (entrCheck._Tipo == EntradaCheck.Tipo.DETALLE)
                                        {
                                            if (entrCheck._IndiceBarraDetalle == Indice)
                                            {
                                                vars[numVariables] = entrCheck._Columna;
                                                valores[numVariables] = entrCheck._Valor;
                                                numVariables = numVariables + 1;
                                            }
                                        }
                                    }
                                }

                                if (tieneEntradasArchivoDetalle == true)
                                {
                                    if (ctrl2.GetType() == typeof(EntradaArchivo))
                                    {
                                        EntradaArchivo entrArch = (EntradaArchivo)ctrl2;
                                        if (entrArch._Tipo == EntradaArchivo.Tipo.DETALLE)
                                        {
                                            if (entrArch._IndiceBarraDetalle == Indice)
                                            {
                                                vars[numVariables] = entrArch._Columna;
                                                valores[numVariables] = entrArch._Valor;
                                                numVariables = numVariables + 1;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (mensaje == "" && mensaje2 == "")
            {
                conexion.Open();
                try
                {
                    // Two log entries are written for one update, the first under the detail table and
                    // the second, below, under the main table, both carrying the detail key value.
                    Funciones.Log.Inserta(_Usuario, DevuelveNombreTablaDetalle(Indice), Funciones.Red.ObtenerIp(), "MODIFICACION: ID=" + valorClave);

                    string variables_sql = "";

                    for (int i = 0; i <= numVariables - 1; i++)
                    {
                        variables_sql = variables_sql + vars[i].ToString() + "=@" + vars[i].ToString() + ",";
                    }

                    // As in the main update, no collected column leaves an empty string and this
                    // Substring throws.
                    variables_sql = variables_sql.Substring(0, variables_sql.Length - 1);
                    Funciones.Log.Inserta(_Usuario, _NombreTabla, Funciones.Red.ObtenerIp(), "MODIFICACION: ID=" + valorClave);

                    // The detail key is bound as @ID, so the WHERE clause reads the detail key column
                    // compared with @ID.
                    string cadenaActualiza = "UPDATE " + DevuelveNombreTablaDetalle(Indice) + " SET " + variables_sql + " WHERE " + columna + " =@ID";


                    SQLiteCommand command = new SQLiteCommand(cadenaActualiza, conexion);

                    SQLiteParameter parametro = new SQLiteParameter();
                    parametro.ParameterName = "ID";
                    parametro.Value = valorClave;
                    command.Parameters.Add(parametro);

                    for (int i = 0; i <= numVariables - 1; i++)
                    {
                        SQLiteParameter parametro2 = new SQLiteParameter();
                        parametro2.ParameterName = vars[i];

                        if (tipos[i] == "R" || tipos[i] == "F" || tipos[i] == "E")
                        {
                            if (tipos[i] == "R")
                            {
                                parametro2.DbType = DbType.Double;
                                if (valores[i] == "")
                                {
                                    parametro2.Value = DBNull.Value;
                                }
                                else
                                {
                                    parametro2.Value = Convert.ToDecimal(valores[i].Replace(".", ","));

                                }
                            }
                            if (tipos[i] == "F")
                            {
                                // Dates are sent as yyyy-MM-dd text tagged DbType.Date; empty dates
                                // become NULL.
                                parametro2.DbType = DbType.Date;
                                if (valores[i] == "")
                                {
                                    parametro2.Value = DBNull.Value;
                                }
                                else
                                {
                                    string aux = valores[i];
                                    string cadenaAnnadir = aux.Substring(6,4) + "-" + aux.Substring(3,2) + "-" + aux.Substring(0,2);
                                    parametro2.Value = cadenaAnnadir;
                                }
                            }
                            if (tipos[i] == "E")
                            {
                                parametro2.DbType = DbType.Int64;
                                if (valores[i] == "")
                                {
                                    parametro2.Value = DBNull.Value;
                                }
                                else
                                {
                                    parametro2.Value = valores[i];
                                }
                            }
                        }
                        else
                        {
                            parametro2.Value = valores[i];
                        }
                        command.Parameters.Add(parametro2);
                    }

                
                    command.ExecuteNonQuery();
                }
                finally
                {
                    conexion.Close();
                }

                Notificador notificacion = new Notificador();

                notificacion._Mostrar("Nubeclara Apps", "Registro actualizado");

                // The main and first detail positions are restored after the reload; other detail
                // bars follow the main row through their relations.
                _cargadatos();
                bindingSource1.Position = valorAntiguo;
                bindingSource2.Position = valorAntiguo2;
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Inserts the main record shown in the form as a new row and moves to the last row after
        /// reloading. Unlike _Actualizar it includes every main Entrada, key and locked fields too,
        /// turns an empty integer into "0", and returns false when validation refuses or the INSERT
        /// throws.
        /// </summary>
        public bool _Insertar()
        {
            bool devuelve = true;

            int numVariables = 0;
            string[] vars = new string[200];
            string[] valores = new string[200];
            string[] tipos = new string[200];
            string mensaje = "";
            string mensaje2 = "";
            LanzaAntesDeGuardar(null);

            // These two strings are trimmed and closed later but do not take part in the statement
            // built below.
            string cadena = "(";
            string cadena2 = "(";


            foreach (Control ctrl in _Formulario.Controls)
            {

                if (ctrl.GetType() == typeof(Solapa))
                {
                    Solapa sol = (Solapa)ctrl;

                    foreach (TabPage page in sol.TabPages)
                    {
                        if (page.Name == "tabPage1" || page.Name == "tabPage2" || page.Name == "tabPage3" || page.Name == "tabPage4" || page.Name == "tabPage5" || page.Name == "tabPage6" || page.Name == "tabPage7" || page.Name == "tabPage8" || page.Name == "tabPage9")
                        {
                            foreach (Control ctrl2 in page.Controls)
                            {
                                if (ctrl2.GetType() == typeof(Controles.Entrada))
                                {
                                    Entrada entr = (Entrada)ctrl2;

                                    // The locked and required checks here run for every Entrada,
                                    // detail ones included, so a locked or empty required detail
                                    // field also blocks a main insert.
                                    if (entr._EsCampoBloqueo && entr._Valor != "" && entr._Valor != "0")
                                    {
                                        mensaje2 = " ";
                                        Funciones.Pantalla.MuestraMensaje(entr._TextoBloqueo);
                                    }

                                    if (entr._Obligatorio && entr._Valor == "")
                                    {
                                        mensaje = "El campo '" + entr._Columna  + "' ha de rellenarse";
                                        Funciones.Pantalla.MuestraMensaje(mensaje);
                                    }

                                    // Every main Entrada is collected, so the key proposed by
                                    // _ultimo is inserted along with the other columns.
                                    if (entr._Tipo == Entrada.Tipo.MAESTRO)
                                    {

                                        vars[numVariables] = entr._Columna;
                                        if (entr._TipoDato == Entrada.TipoDato.REAL || entr._TipoDato == Entrada.TipoDato.MONEDA)
                                        {
                                            // Real and currency values are bound as dot-decimal
                                            // text, with no conversion to a number before the
                                            // insert.
                                            valores[numVariables] = entr._Valor.Replace(",", ".");
                                            tipos[numVariables] = "R";
                                        }
                                        else
                                        {
                                            if (entr._TipoDato == Entrada.TipoDato.FECHA)
                                            {
                                                valores[numVariables] = entr._Valor;
                                                tipos[numVariables] = "F";
                                            }
                                            else
                                            {
                                                bool ok = false;
                                                if (entr._TipoDato == Entrada.TipoDato.ENTERO)
                                                {
                                                    // An empty ENTERO field is stored as 0, while a
                                                    // non-empty one is passed as its text.
                                                    if (entr._Valor == "")
                                                    {
                                                        ok = true;
                                                    }
                                                }
                                                if (ok == true)
                                                {
                                                    valores[numVariables] = "0";
                                                }
                                                else
                                                {
                                                    valores[numVariables] = entr._Valor;
                                                }
                                            }
                                        }
                                        numVariables = numVariables + 1;
                                    }
                                }

                                // Lookup fields keep their own required check and are collected as
                                // they are.
                                if (tieneEntradasConsultaMaestro == true)
                                {
                                    if (ctrl2.GetType() == typeof(Controles.EntradaConsulta))
                                    {
                                        EntradaConsulta entrCons = (EntradaConsulta)ctrl2;
                                        if (entrCons._Tipo == EntradaConsulta.Tipo.MAESTRO)
                                        {
                                            if (entrCons._Obligatorio && entrCons._Valor == "")
                                            {
                                                mensaje = "El campo '" + entrCons._Titulo + "' ha de rellenarse";
                                                Funciones.Pantalla.MuestraMensaje(mensaje);
                                            }

                                            vars[numVariables] = entrCons._Columna;
                                            valores[numVariables] = entrCons._Valor;
                                            numVariables = numVariables + 1;
                                        }
                                    }
                                }

                                if (tieneEntradasOpcionesMaestro == true)
                                {

                                    if (ctrl2.GetType() == typeof(Controles.EntradaOpciones))
                                    {
                                        EntradaOpciones entrOpc = (EntradaOpciones)ctrl2;
                                        if (entrOpc._Tipo == EntradaOpciones.Tipo.MAESTRO)
                                        {
                                            vars[numVariables] = entrOpc._Columna;
                                            valores[numVariables] = entrOpc._Valor;
                                            numVariables = numVariables + 1;
                                        }
                                    }
                                }

                                if (this.tieneEntradasCheckMaestro == true)
                                {
                                    if (ctrl2.GetType() == typeof(EntradaCheck))
                                    {
                                        EntradaCheck entrCheck = (EntradaCheck)ctrl2;
                                        if (entrCheck._Tipo == EntradaCheck.Tipo.MAESTRO)
                                        {
                                            vars[numVariables] = entrCheck._Columna;
                                            valores[numVariables] = entrCheck._Valor;
                                            numVariables = numVariables + 1;
                                        }
                                    }
                                }

                                if (tieneEntradasArchivoMaestro == true)
                                {
                                    if (ctrl2.GetType() == typeof(EntradaArchivo))
                                    {
                                        EntradaArchivo entrArch = (EntradaArchivo)ctrl2;
                                        if (entrArch._Tipo == EntradaArchivo.Tipo.MAESTRO)
                                        {
                                            vars[numVariables] = entrArch._Columna;
                                            valores[numVariables] = entrArch._Valor;
                                            numVariables = numVariables + 1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Reached only when validation passed; otherwise the method returns false without
            // opening the connection or logging.
            if (mensaje == "" && mensaje2 == "")
            {
                cadena2 = cadena2.Substring(0, cadena2.Length - 1);
                cadena = cadena.Substring(0, cadena.Length - 1);
                cadena = cadena + ")";
                cadena2 = cadena2 + ")";

                conexion.Open();
                // The log entry carries the action text only, without the key value.
                Funciones.Log.Inserta(_Usuario, _NombreTabla, Funciones.Red.ObtenerIp(), "INSERCION");

                string variables = "(";
                string variables2 = "(";

                // Produces the column list and the matching parameter list: ID and NAME give
                // (ID,NAME) and (@ID,@NAME). As in the update, zero collected columns make these
                // Substring calls throw.
                for (int i = 0; i <= numVariables - 1; i++)
                {
                    variables = variables + vars[i] + ",";
                    variables2 = variables2 + "@" + vars[i] + ",";
                }

                variables = variables.Substring(0, variables.Length - 1);
                variables = variables + ")";

                variables2 = variables2.Substring(0, variables2.Length - 1);
                variables2 = variables2 + ")";

                // No space separates the table name from the column list, giving for example
                // INSERT INTO T(ID,NAME) VALUES(@ID,@NAME).
                string cadenaInserta = "INSERT INTO " + _NombreTabla + variables + " VALUES" + variables2;

                SQLiteCommand command = new SQLiteCommand(cadenaInserta, conexion);

                for (int i = 0; i <= numVariables - 1; i++)
                {
                    SQLiteParameter parametro = new SQLiteParameter();
                    // Only dates are converted, to yyyy-MM-dd or NULL when empty; everything else,
                    // numbers included, is bound as the collected text.
                    if (tipos[i] == "F")
                    {
                        if (valores[i] != "")
                        {
                            string aux = valores[i];
                            string cadenaAnnadir = aux.Substring(6, 4) + "-" + aux.Substring(3, 2) + "-" + aux.Substring(0, 2);
                            parametro.ParameterName = vars[i];
                            parametro.Value = cadenaAnnadir;
                        }
                        else
                        {
                            parametro.ParameterName = vars[i];
                            parametro.Value = DBNull.Value;
                        }
                    }
                    else
                    {
                        parametro.ParameterName = vars[i];
                        parametro.Value = valores[i];
                    }
                    command.Parameters.Add(parametro);
                }
                // A failing INSERT closes the connection and returns false without a notification,
                // a reload or the after-save event.
                try
                {
                    command.ExecuteNonQuery();
                    conexion.Close();

                    Notificador notificacion2 = new Notificador();

                    notificacion2._Mostrar("Nubeclara Apps", "Registro insertado");

                    _cargadatos();
                    // Moves to the last row, which is the new record whenever the main ordering
                    // places it last, as the default ascending ID order does for a key from
                    // _ultimo.
                    bindingSource1.Position = bindingSource1.Count - 1;
                    LanzaDespuesDeGuardar(null);
                    return true;
                }
                catch
                {
                    conexion.Close();
                    devuelve = false;
                    return devuelve;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Inserts the current row of detail bar Indice into its detail table, gathering only
        /// controls of that bar, and includes every DETALLE Entrada there, key and link columns
        /// too. There is no try block, so a database error reaches the caller, and nothing is
        /// returned to report success.
        /// </summary>
        public void _InsertarDetalle(int Indice)
        {
            string mensaje = "";
            string mensaje2 = "";
            int numVariables = 0;
            string[] vars = new string[200];
            string[] valores = new string[200];
            string[] tipos = new string[200];

            string cadena = "(";
            string cadena2 = "(";


            foreach (Control ctrl in _Formulario.Controls)
            {

                if (ctrl.GetType() == typeof(Solapa))
                {
                    Solapa sol = (Solapa)ctrl;

                    foreach (TabPage page in sol.TabPages)
                    {
                        if (page.Name == "tabPage1" || page.Name == "tabPage2" || page.Name == "tabPage3" || page.Name == "tabPage4" || page.Name == "tabPage5" || page.Name == "tabPage6" || page.Name == "tabPage7" || page.Name == "tabPage8" || page.Name == "tabPage9")
                        {

                            foreach (Control ctrl2 in page.Controls)
                            {
                                if (ctrl2.GetType() == typeof(Controles.Entrada))
                                {
                                    Entrada entr = (Entrada)ctrl2;
                                    if (entr._Tipo == Entrada.Tipo.DETALLE)
                                    {
                                        if (entr._IndiceBarraDetalle == Indice)
                                        {
                                            // Locked and required checks here look only at DETALLE
                                            // Entradas of the requested bar, unlike the main
                                            // insert.
                                            if (entr._EsCampoBloqueo && entr._Valor != "" && entr._Valor != "0")
                                            {
                                                mensaje2 = " ";
                                                Funciones.Pantalla.MuestraMensaje(entr._TextoBloqueo);
                                            }

                                            if (entr._Obligatorio && entr._Valor == "")
                                            {
                                                mensaje = "El campo '" + entr._Columna + "' ha de rellenarse";
                                                Funciones.Pantalla.MuestraMensaje(mensaje);
                                            }

                                            vars[numVariables] = entr._Columna;
                                            // Value handling matches _Insertar: dot-decimal text
                                            // for real and currency, type code F for dates, and
                                            // "0" for an empty integer.
                                            if (entr._TipoDato == Entrada.TipoDato.REAL || entr._TipoDato == Entrada.TipoDato.MONEDA)
                                            {
                                                valores[numVariables] = entr._Valor.Replace(",", ".");
                                                tipos[numVariables] = "R";
                                            }
                                            else
                                            {
                                                if (entr._TipoDato == Entrada.TipoDato.FECHA)
                                                {
                                                    valores[numVariables] = entr._Valor;
                                                    tipos[numVariables] = "F";
                                                }
                                                else
                                                {
                                                    bool ok = false;
                                                    if (entr._TipoDato == Entrada.TipoDato.ENTERO)
                                                    {
                                                        if (entr._Valor == "")
                                                        {
                                                            ok = true;
                                                        }
                                                    }
                                                    if (ok == true)
                                                    {
                                                        valores[numVariables] = "0";
                                                    }
                                                    else
                                                    {
                                                        valores[numVariables] = entr._Valor;
                                                    }
                                                }
                                            }
                                            numVariables = numVariables + 1;
                                        }
                                    }
                                }

                                // Lookup, option, check and file controls count only when they are
                                // DETALLE controls on the requested bar.
                                if (tieneEntradasConsultaDetalle == true)
                                {
                                    if (ctrl2.GetType() == typeof(Controles.EntradaConsulta))
                                    {
                                        EntradaConsulta entrCons = (EntradaConsulta)ctrl2;
                                        if (entrCons._Tipo == EntradaConsulta.Tipo.DETALLE)
                                        {
                                            if (entrCons._IndiceBarraDetalle == Indice)
                                            {
                                                if (entrCons._Obligatorio && entrCons._Valor == "")
                                                {
                                                    mensaje = "El campo '" + entrCons._Titulo  + "' ha de rellenarse";
                                                    Funciones.Pantalla.MuestraMensaje(mensaje);
                                                }

                                                vars[numVariables] = entrCons._Columna;
                                                valores[numVariables] = entrCons._Valor;
                                                numVariables = numVariables + 1;
                                            }
                                        }
                                    }
                                }

                                if (tieneEntradasOpcionesDetalle == true)
                                {

                                    if (ctrl2.GetType() == typeof(Controles.EntradaOpciones))
                                    {
                                        EntradaOpciones entrOpc = (EntradaOpciones)ctrl2;
                                        if (entrOpc._Tipo == EntradaOpciones.Tipo.DETALLE)
                                        {
                                            if (entrOpc._IndiceBarraDetalle == Indice)
                                            {
                                                vars[numVariables] = entrOpc._Columna;
                                                valores[numVariables] = entrOpc._Valor;
                                                numVariables = numVariables + 1;
                                            }
                                        }
                                    }
                                }

                                if (this.tieneEntradasCheckDetalle == true)
                                {
                                    if (ctrl2.GetType() == typeof(EntradaCheck))
                                    {
                                        EntradaCheck entrCheck = (EntradaCheck)ctrl2;
                                        if (entrCheck._Tipo == EntradaCheck.Tipo.DETALLE)
                                        {
                                            if (entrCheck._IndiceBarraDetalle == Indice)
                                            {
                                                vars[numVariables] = entrCheck._Columna;
                                                valores[numVariables] = entrCheck._Valor;
                                                numVariables = numVariables + 1;
                                            }
                                        }
                                    }
                                }

                                if (tieneEntradasArchivoDetalle == true)
                                {
                                    if (ctrl2.GetType() == typeof(EntradaArchivo))
                                    {
                                        EntradaArchivo entrArch = (EntradaArchivo)ctrl2;
                                        if (entrArch._Tipo == EntradaArchivo.Tipo.DETALLE)
                                        {
                                            if (entrArch._IndiceBarraDetalle == Indice)
                                            {
                                                vars[numVariables] = entrArch._Columna;
                                                valores[numVariables] = entrArch._Valor;
                                                numVariables = numVariables + 1;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Reached only when validation passed; otherwise the method returns without touching
            // the database.
            if (mensaje == "" && mensaje2 == "")
            {
                cadena2 = cadena2.Substring(0, cadena2.Length - 1);
                cadena = cadena.Substring(0, cadena.Length - 1);
                cadena = cadena + ")";
                cadena2 = cadena2 + ")";

                conexion.Open();
                // The insertion is logged under the main table's name, not the detail table's.
                Funciones.Log.Inserta(_Usuario, _NombreTabla, Funciones.Red.ObtenerIp(), "INSERCION");

                string variables = "(";
                string variables2 = "(";

                for (int i = 0; i <= numVariables - 1; i++)
                {
                    variables = variables + vars[i] + ",";
                    variables2 = variables2 + "@" + vars[i] + ",";
                }

                variables = variables.Substring(0, variables.Length - 1);
                variables = variables + ")";

                variables2 = variables2.Substring(0, variables2.Length - 1);
                variables2 = variables2 + ")";

                // The target table comes from DevuelveNombreTablaDetalle, so an Indice outside 0
                // to 7 leaves the table name out of the text.
                string cadenaInserta = "INSERT INTO " + DevuelveNombreTablaDetalle(Indice) + variables + " VALUES" + variables2;

                SQLiteCommand command = new SQLiteCommand(cadenaInserta, conexion);

                for (int i = 0; i <= numVariables - 1; i++)
                {
                    SQLiteParameter parametro = new SQLiteParameter();
                    // Dates become yyyy-MM-dd or NULL; all other values are bound as collected
                    // text.
                    if (tipos[i] == "F")
                    {
                        if (valores[i] != "")
                        {
                            parametro.ParameterName = vars[i];
                            string aux = valores[i];
                            string cadenaAnnadir = aux.Substring(6, 4) + "-" + aux.Substring(3, 2) + "-" + aux.Substring(0, 2);
                            parametro.Value = cadenaAnnadir;
                        }
                        else
                        {
                            parametro.ParameterName = vars[i];
                            parametro.Value = DBNull.Value;
                        }
                    }
                    else
                    {
                        parametro.ParameterName = vars[i];
                        parametro.Value = valores[i];
                    }
                    command.Parameters.Add(parametro);
                }

                try
                {
                    command.ExecuteNonQuery();
                }
                finally
                {
                    conexion.Close();
                }

                Notificador notificacion2 = new Notificador();

                notificacion2._Mostrar("Nubeclara Apps", "Registro insertado");

                // The reload puts bindingSource1 back at its former position and bindingSource2 at
                // its last row, as _cargadatos does whenever the form has controls.
                _cargadatos();
                LanzaDespuesDeGuardar(null);
            }
            else
            {
                return;
            }

        }

        public void _Primero()
        {
            // Moves the main source to its first row; detail bars follow through their relations.
            bindingSource1.MoveFirst();
        }

        /// <summary>
        /// Detail navigation moves only bindingSource2, the source of detail bar 0.
        /// </summary>
        public void _PrimeroDetalle()
        {
            bindingSource2.MoveFirst();
        }

        public void _Anterior()
        {
            bindingSource1.MovePrevious();
        }
        public void _AnteriorDetalle()
        {
            bindingSource2.MovePrevious();
        }
        public void _Siguiente()
        {
            bindingSource1.MoveNext();
        }
        public void _SiguienteDetalle()
        {
            bindingSource2.MoveNext();
        }

        /// <summary>
        /// Builds the main SELECT from the form's controls. Each main field adds mainTable.column,
        /// each main lookup field (EntradaConsulta) also adds a display column from a LEFT JOIN,
        /// and the columns are sorted before FROM and the joins are appended. The result has no
        /// ORDER BY; _cargadatos adds one.
        /// </summary>
        public string _devuelveConsulta1()
        {
            int veces = 0;

            string aux = "";
            string aux2 = "";
            string consulta = "";

            consulta = "SELECT ";

            List<Controles.Objetos.campoFormulario> auxCampo = new List<Controles.Objetos.campoFormulario>();

            // Join clauses are kept apart from the column list and appended after FROM in the
            // order the lookup fields were met.
            List<string> joins = new List<string>();

            foreach (Control ctrl in RecorreFormulario())
            {

                if (ctrl.GetType() == typeof(Controles.Entrada))
                {
                    Entrada entr = (Entrada)ctrl;
                    if (entr._Tipo == Entrada.Tipo.MAESTRO)
                    {
                        // Main fields are qualified with the main table name, so columns with the
                        // same name in joined tables do not clash.
                        auxCampo.Add(new Controles.Objetos.campoFormulario(entr.TabIndex, _NombreTabla + "." + entr._Columna));
                        
                        if (entr._CampoClave == true)
                        {
                            aux = _NombreTabla + "." + entr._Columna;
                        }
                    }
                }

                if (ctrl.GetType() == typeof(Controles.EntradaConsulta))
                {
                    EntradaConsulta entrCons = (EntradaConsulta)ctrl;
                    

                    if (entrCons._Tipo == EntradaConsulta.Tipo.MAESTRO)
                    {
                        auxCampo.Add(new Controles.Objetos.campoFormulario(entrCons.TabIndex, _NombreTabla + "." + entrCons._Columna));

                        // pos is where the field's own column name appears in its lookup query
                        // text. When it is absent and a read table is set, the field counts as an
                        // aliased join, and pos then points at that table name instead.
                        int pos = entrCons._Consulta.IndexOf(entrCons._Columna);

                        bool hayJoin = false;
                        if (pos == -1 && entrCons._NombreTablaLectura != "" && entrCons._NombreTablaLectura != null)
                        {
                            hayJoin = true;
                            // veces counts aliased lookup fields in order and picks their alias:
                            // the first gets A, the second B, and so on up to J for the tenth.
                            veces++;
                            pos = entrCons._Consulta.IndexOf(entrCons._NombreTablaLectura);
                        }

                        string tablaRecoger = "";

                        if (entrCons._NombreTablaLectura != null)
                        {
                            if (entrCons._NombreTablaLectura.Trim().Length > 0)
                            {
                                // A read table whose name starts with AUX, in any case, gets an
                                // upper-cased AUX-prefixed tail of the query, and AUX is widened
                                // to AUXTIPO unless the text after those three letters already
                                // starts with TIPO. The name must be at least three characters
                                // long and the result at least seven, or Substring throws.
                                if (entrCons._NombreTablaLectura.ToUpper().Substring(0, 3) == "AUX")
                                {
                                    tablaRecoger = "AUX" + entrCons._Consulta.Substring(pos, entrCons._Consulta.Length - pos);
                                    tablaRecoger = tablaRecoger.ToUpper();
                                    if (tablaRecoger.Substring(3, 4) != "TIPO")
                                    {
                                        tablaRecoger = tablaRecoger.Replace("AUX", "AUXTIPO");
                                    }
                                }
                                else
                                {
                                    // Otherwise the table expression is the query text from pos to
                                    // its end, so the lookup query has to end with the table it
                                    // reads for the join to be valid SQL.
                                    tablaRecoger = entrCons._Consulta.Substring(pos, entrCons._Consulta.Length - pos);
                                }
                            }
                            else
                            {
                                tablaRecoger = entrCons._Consulta.Substring(pos, entrCons._Consulta.Length - pos);
                            }
                        }

                        // Each aliased join shows the joined table's NOMBRE column and matches its
                        // ID to the main column: the first such field on column C of table T adds
                        // A.NOMBRE and LEFT JOIN with alias A ON A.ID=T.C.
                        if (veces == 1 && hayJoin == true)
                        {
                            auxCampo.Add(new Controles.Objetos.campoFormulario(entrCons.TabIndex, "A.NOMBRE"));
                            joins.Add(" LEFT JOIN " + tablaRecoger + " A ON A.ID=" + _NombreTabla + "." + entrCons._Columna);
                        }

                        if (veces == 2 && hayJoin == true)
                        {
                            auxCampo.Add(new Controles.Objetos.campoFormulario(entrCons.TabIndex, "B.NOMBRE"));
                            joins.Add(" LEFT JOIN " + tablaRecoger + " B ON B.ID=" + _NombreTabla + "." + entrCons._Columna);
                        }

                        if (veces == 3 && hayJoin == true)
                        {
                            auxCampo.Add(new Controles.Objetos.campoFormulario(entrCons.TabIndex, "C.NOMBRE"));
                            joins.Add(" LEFT JOIN " + tablaRecoger + " C ON C.ID=" + _NombreTabla + "." + entrCons._Columna);
                        }

                        if (veces == 4 && hayJoin == true)
                        {
                            auxCampo.Add(new Controles.Objetos.campoFormulario(entrCons.TabIndex, "D.NOMBRE"));
                            joins.Add(" LEFT JOIN " + tablaRecoger + " D ON D.ID=" + _NombreTabla + "." + entrCons._Columna);
                        }

                        if (veces == 5 && hayJoin == true)
                        {
                            auxCampo.Add(new Controles.Objetos.campoFormulario(entrCons.TabIndex, "E.NOMBRE"));
                            joins.Add(" LEFT JOIN " + tablaRecoger + " E ON E.ID=" + _NombreTabla + "." + entrCons._Columna);
                        }

                        if (veces == 6 && hayJoin == true)
                        {
                            auxCampo.Add(new Controles.Objetos.campoFormulario(entrCons.TabIndex, "F.NOMBRE"));
                            joins.Add(" LEFT JOIN " + tablaRecoger + " F ON F.ID=" + _NombreTabla + "." + entrCons._Columna);
                        }

                        if (veces == 7 && hayJoin == true)
                        {
                            auxCampo.Add(new Controles.Objetos.campoFormulario(entrCons.TabIndex, "G.NOMBRE"));
                            joins.Add(" LEFT JOIN " + tablaRecoger + " G ON G.ID=" + _NombreTabla + "." + entrCons._Columna);
                        }

                        if (veces == 8 && hayJoin == true)
                        {
                            auxCampo.Add(new Controles.Objetos.campoFormulario(entrCons.TabIndex, "H.NOMBRE"));
                            joins.Add(" LEFT JOIN " + tablaRecoger + " H ON H.ID=" + _NombreTabla + "." + entrCons._Columna);
                        }

                        if (veces == 9 && hayJoin == true)
                        {
                            auxCampo.Add(new Controles.Objetos.campoFormulario(entrCons.TabIndex, "I.NOMBRE"));
                            joins.Add(" LEFT JOIN " + tablaRecoger + " I ON I.ID=" + _NombreTabla + "." + entrCons._Columna);
                        }

                        // A join-type field beyond the tenth matches none of these branches and
                        // adds neither a display column nor a join.
                        if (veces == 10 && hayJoin == true)
                        {
                            auxCampo.Add(new Controles.Objetos.campoFormulario(entrCons.TabIndex, "J.NOMBRE"));
                            joins.Add(" LEFT JOIN " + tablaRecoger + " J ON J.ID=" + _NombreTabla + "." + entrCons._Columna);
                        }

                        // Fields whose column name appears in their query join without an alias;
                        // _CampoAVisualizar, upper-cased, picks the display column, and NOMBRE is
                        // used when it is null or empty.
                        if (hayJoin == false)
                        {
                            if (entrCons._CampoAVisualizar != null)
                            {
                                if (entrCons._CampoAVisualizar.ToUpper().Length > 0)
                                {
                                    auxCampo.Add(new Controles.Objetos.campoFormulario(entrCons.TabIndex, tablaRecoger + "." + entrCons._CampoAVisualizar.ToUpper()));
                                }
                                else
                                {
                                    auxCampo.Add(new Controles.Objetos.campoFormulario(entrCons.TabIndex, tablaRecoger + ".NOMBRE"));
                                }
                            }
                            else
                            {
                                auxCampo.Add(new Controles.Objetos.campoFormulario(entrCons.TabIndex, tablaRecoger + ".NOMBRE"));
                            }
                            joins.Add(" LEFT JOIN " + tablaRecoger + " ON " + tablaRecoger + ".ID=" + _NombreTabla + "." + entrCons._Columna);
                        }
                    }
                }

                // Option and file controls add their column to the main SELECT whatever their
                // _Tipo, while check controls are limited to main ones.
                if (ctrl.GetType() == typeof(Controles.EntradaOpciones))
                {
                    EntradaOpciones entrOpc = (EntradaOpciones)ctrl;
                    auxCampo.Add(new Controles.Objetos.campoFormulario(entrOpc.TabIndex, _NombreTabla + "." + entrOpc._Columna));
                }

                if (ctrl.GetType() == typeof(Controles.EntradaCheck))
                {
                    EntradaCheck entrCheck = (EntradaCheck)ctrl;
                    if (entrCheck._Tipo == EntradaCheck.Tipo.MAESTRO)
                    {
                       auxCampo.Add(new Controles.Objetos.campoFormulario(entrCheck.TabIndex, _NombreTabla + "." + entrCheck._Columna));
                    }
                }

                if (ctrl.GetType() == typeof(Controles.EntradaArchivo))
                {
                    EntradaArchivo entrArch = (EntradaArchivo)ctrl;
                    auxCampo.Add(new Controles.Objetos.campoFormulario(entrArch.TabIndex, _NombreTabla + "." + entrArch._Columna));
                }
            }

            // Sorted with campoFormulario.ordenarPorCodigo; each entry was built with its
            // control's TabIndex, so the SELECT column order follows what that comparison does
            // with it.
            auxCampo.Sort(Controles.Objetos.campoFormulario.ordenarPorCodigo);

            foreach (Controles.Objetos.campoFormulario campo in auxCampo)
            {
                consulta = consulta + campo.Columna + ",";
            }

            // Drops the trailing comma; with no collected field the text "SELECT " is cut to
            // "SELECT" and the query then fails when it runs.
            consulta = consulta.Substring(0, consulta.Length - 1);

            consulta = consulta + " FROM " + _NombreTabla;

            foreach (string t in joins)
            {
                consulta += t;
            }


            if (aux2 != "")
            {
                consulta = consulta + " LEFT JOIN " + _NombreTablaDetalle + " ON " + aux + "=" + aux2;
            }

            return consulta;
        }

        /// <summary>
        /// Builds the SELECT for detail bar IndiceBarraDetalle the same way as the main query, from
        /// that bar's DETALLE controls, with the detail table after FROM. Only four join aliases (A
        /// to D) exist here.
        /// </summary>
        public string _devuelveConsultaDetalle(int IndiceBarraDetalle)
        {
            int veces = 0;

            string aux = "";
            string aux2 = "";
            string consulta = "";

            string agrupar = "";

            consulta = "SELECT ";

            List<Controles.Objetos.campoFormulario> auxCampo = new List<Controles.Objetos.campoFormulario>();

            List<string> joins = new List<string>();

            foreach (Control ctrl in RecorreFormulario())
            {

                if (ctrl.GetType() == typeof(Controles.Entrada))
                {
                    Entrada entr = (Entrada)ctrl;
                    if (entr._Tipo == Entrada.Tipo.DETALLE)
                    {
                        if (entr._IndiceBarraDetalle == IndiceBarraDetalle)
                        {
                            // Detail fields are qualified with their detail table name so they do
                            // not clash with joined lookup tables.
                            auxCampo.Add(new Controles.Objetos.campoFormulario(entr.TabIndex, DevuelveNombreTablaDetalle(IndiceBarraDetalle) + "." + entr._Columna));

                            if (entr._CampoClave == true)
                            {
                                aux = _NombreTabla + "." + entr._Columna;
                            }
                        }
                    }
                }

                if (ctrl.GetType() == typeof(Controles.EntradaConsulta))
                {
                    EntradaConsulta entrCons = (EntradaConsulta)ctrl;
                    if (entrCons._Tipo == EntradaConsulta.Tipo.DETALLE)
                    {
                        if (entrCons._IndiceBarraDetalle == IndiceBarraDetalle)
                        {
                            auxCampo.Add(new Controles.Objetos.campoFormulario(entrCons.TabIndex, DevuelveNombreTablaDetalle(IndiceBarraDetalle) + "." + entrCons._Columna));

                            // Same join detection as in the main query: a column name missing from
                            // the lookup query plus a read table name makes an aliased join.
                            int pos = entrCons._Consulta.IndexOf(entrCons._Columna);

                            bool hayJoin = false;
                            if (pos == -1 && entrCons._NombreTablaLectura != "" && entrCons._NombreTablaLectura != null)
                            {
                                hayJoin = true;
                                veces++;
                                pos = entrCons._Consulta.IndexOf(entrCons._NombreTablaLectura);
                            }

                            string tablaRecoger = "";

                            if (entrCons._NombreTablaLectura.Trim().Length > 0)
                            {
                                if (entrCons._NombreTablaLectura.ToUpper().Substring(0, 3) == "AUX")
                                {
                                    tablaRecoger = "AUX" + entrCons._Consulta.Substring(pos, entrCons._Consulta.Length - pos);
                                    tablaRecoger = tablaRecoger.ToUpper();
                                    if (tablaRecoger.Substring(3, 4) != "TIPO")
                                    {
                                        tablaRecoger = tablaRecoger.Replace("AUX", "AUXTIPO");
                                    }
                                }
                                else
                                {
                                    tablaRecoger = entrCons._Consulta.Substring(pos, entrCons._Consulta.Length - pos);
                                }
                            }
                            else
                            {
                                tablaRecoger = entrCons._Consulta.Substring(pos, entrCons._Consulta.Length - pos);
                            }

                            // The aliased joins compare the joined table's ID with the detail
                            // table's column, not the main table's.
                            if (veces == 1 && hayJoin == true)
                            {
                                auxCampo.Add(new Controles.Objetos.campoFormulario(entrCons.TabIndex, "A.NOMBRE"));
                                joins.Add(" LEFT JOIN " + tablaRecoger + " A ON A.ID=" + DevuelveNombreTablaDetalle(IndiceBarraDetalle) + "." + entrCons._Columna);
                            }

                            if (veces == 2 && hayJoin == true)
                            {
                                auxCampo.Add(new Controles.Objetos.campoFormulario(entrCons.TabIndex, "B.NOMBRE"));
							    joins.Add(" LEFT JOIN " + tablaRecoger + " B ON B.ID=" + DevuelveNombreTablaDetalle(IndiceBarraDetalle) + "." + entrCons._Columna);
                            }

                            if (veces == 3 && hayJoin == true)
                            {
                                auxCampo.Add(new Controles.Objetos.campoFormulario(entrCons.TabIndex, "C.NOMBRE"));
							    joins.Add(" LEFT JOIN " + tablaRecoger + " C ON C.ID=" + DevuelveNombreTablaDetalle(IndiceBarraDetalle) + "." + entrCons._Columna);
                            }

                            if (veces == 4 && hayJoin == true)
                            {
                                auxCampo.Add(new Controles.Objetos.campoFormulario(entrCons.TabIndex, "D.NOMBRE"));
							    joins.Add(" LEFT JOIN " + tablaRecoger + " D ON D.ID=" + DevuelveNombreTablaDetalle(IndiceBarraDetalle) + "." + entrCons._Columna);
                            }

                            // Unaliased lookups choose their display column exactly as in the main
                            // query.
                            if (hayJoin == false)
                            {
                                if (entrCons._CampoAVisualizar != null)
                                {
                                    if (entrCons._CampoAVisualizar.ToUpper().Length > 0)
                                    {
                                        auxCampo.Add(new Controles.Objetos.campoFormulario(entrCons.TabIndex, tablaRecoger + "." + entrCons._CampoAVisualizar.ToUpper()));
                                    }
                                    else
                                    {
                                        auxCampo.Add(new Controles.Objetos.campoFormulario(entrCons.TabIndex, tablaRecoger + ".NOMBRE"));
                                    }
                                }
                                else
                                {
                                    auxCampo.Add(new Controles.Objetos.campoFormulario(entrCons.TabIndex, tablaRecoger + ".NOMBRE"));
                                }
                                joins.Add(" LEFT JOIN " + tablaRecoger + " ON " + tablaRecoger + ".ID=" + DevuelveNombreTablaDetalle(IndiceBarraDetalle) + "." + entrCons._Columna);
                            }
                        }
                    }
                }

                // Option, check and file controls count only when they are DETALLE controls on
                // this bar.
                if (ctrl.GetType() == typeof(Controles.EntradaOpciones))
                {
                    EntradaOpciones entrOpc = (EntradaOpciones)ctrl;
                    if (entrOpc._IndiceBarraDetalle == IndiceBarraDetalle)
                    {
                        if (entrOpc._Tipo == EntradaOpciones.Tipo.DETALLE)
                        {
                            auxCampo.Add(new Controles.Objetos.campoFormulario(entrOpc.TabIndex, DevuelveNombreTablaDetalle(IndiceBarraDetalle) + "." + entrOpc._Columna));
                        }
                    }
                }

                if (ctrl.GetType() == typeof(Controles.EntradaCheck))
                {
                    EntradaCheck entrCheck = (EntradaCheck)ctrl;
                    if (entrCheck._IndiceBarraDetalle == IndiceBarraDetalle)
                    {
                        if (entrCheck._Tipo == EntradaCheck.Tipo.DETALLE)
                        {
                            auxCampo.Add(new Controles.Objetos.campoFormulario(entrCheck.TabIndex, DevuelveNombreTablaDetalle(IndiceBarraDetalle) + "." + entrCheck._Columna));
                        }
                    }
                }

                if (ctrl.GetType() == typeof(Controles.EntradaArchivo))
                {
                    EntradaArchivo entrArch = (EntradaArchivo)ctrl;
                    if (entrArch._IndiceBarraDetalle == IndiceBarraDetalle)
                    {
                        if (entrArch._Tipo == EntradaArchivo.Tipo.DETALLE)
                        {
                            auxCampo.Add(new Controles.Objetos.campoFormulario(entrArch.TabIndex, DevuelveNombreTablaDetalle(IndiceBarraDetalle) + "." + entrArch._Columna));
                        }
                    }
                }
            }

            // Columns are ordered the same way as in the main query, by the comparison applied to
            // each control's TabIndex.
            auxCampo.Sort(Controles.Objetos.campoFormulario.ordenarPorCodigo);

            foreach (Controles.Objetos.campoFormulario campo in auxCampo)
            {
                consulta = consulta + campo.Columna + ",";
            }

            consulta = consulta.Substring(0, consulta.Length - 1);

            // The FROM clause names the bar's detail table; the joins follow in the order the
            // lookup fields were met.
            consulta = consulta + " FROM " + DevuelveNombreTablaDetalle(IndiceBarraDetalle);

            foreach (string t in joins)
            {
                consulta += t;
            }

            if (aux2 != "")
            {
                consulta = consulta + " LEFT JOIN " + _NombreTablaDetalle[IndiceBarraDetalle] + " ON " + aux + "=" + aux2;
            }

            if (agrupar != "")
            {
                consulta = consulta + " ORDER BY " + _NombreTablaDetalle[IndiceBarraDetalle] + "." + agrupar;
            }

            return consulta;
        }

        /// <summary>
        /// Loads detail bar indicedetalle and links it to the main table. It must run after the
        /// main fill in _cargadatos, because the relation needs both tables already in datos.
        /// </summary>
        void CreaDetalle(int indicedetalle)
        {
            string consulta = "";

            consulta = _devuelveConsultaDetalle(indicedetalle);
            detalle = new SQLiteDataAdapter(consulta, conexion);
            // The DataSet table is named after the detail table, which is the name the relation
            // below looks up.
            detalle.Fill(datos, DevuelveNombreTablaDetalle(indicedetalle));

            // Links the main table's ID column, from the _ClaveMaestro getter, to the detail's
            // _ClaveDetalle column under the name relacion plus the index, e.g. relacion2 for bar
            // 2. This constructor also creates constraints, so adding the relation throws when the
            // column types differ or a detail row points at an ID missing from the main result;
            // _cargadatos catches that and names the table.
            DataRelation relation = new DataRelation("relacion" + indicedetalle.ToString(), datos.Tables[nombretabla].Columns[_ClaveMaestro], datos.Tables[DevuelveNombreTablaDetalle(indicedetalle)].Columns[_ClaveDetalle]);
            datos.Relations.Add(relation);

            // The bar's BindingSource takes the main source as its data source and the relation as
            // DataMember, so it lists only the detail rows of the current main row and follows
            // every main move; bar 0 uses bindingSource2 and bar 7 bindingSource9.
            switch (indicedetalle)
            {
                case 0: bindingSource2.DataSource = bindingSource1;
                        bindingSource2.DataMember = "relacion" + indicedetalle.ToString();
                        tablaDetalle.DataSource = bindingSource2;
                        break;
                case 1: bindingSource3.DataSource = bindingSource1;
                        bindingSource3.DataMember = "relacion" + indicedetalle.ToString();
                        tablaDetalle2.DataSource = bindingSource3;
                    break;
                case 2: bindingSource4.DataSource = bindingSource1;
                        bindingSource4.DataMember = "relacion" + indicedetalle.ToString();
                        tablaDetalle3.DataSource = bindingSource4;
                    break;
                case 3: bindingSource5.DataSource = bindingSource1;
                        bindingSource5.DataMember = "relacion" + indicedetalle.ToString();
                        tablaDetalle4.DataSource = bindingSource5;
                    break;
                case 4: bindingSource6.DataSource = bindingSource1;
                        bindingSource6.DataMember = "relacion" + indicedetalle.ToString();
                        tablaDetalle5.DataSource = bindingSource6;
                    break;
                case 5: bindingSource7.DataSource = bindingSource1;
                        bindingSource7.DataMember = "relacion" + indicedetalle.ToString();
                        tablaDetalle6.DataSource = bindingSource7;
                    break;
                case 6: bindingSource8.DataSource = bindingSource1;
                        bindingSource8.DataMember = "relacion" + indicedetalle.ToString();
                        tablaDetalle7.DataSource = bindingSource8;
                    break;
                case 7: bindingSource9.DataSource = bindingSource1;
                        bindingSource9.DataMember = "relacion" + indicedetalle.ToString();
                        tablaDetalle8.DataSource = bindingSource9;
                    break;
            }
        }

        /// <summary>
        /// Rebuilds everything: refreshes the control flags, creates a new connection object, fills
        /// the main table and the configured detail tables into a new DataSet, creates fresh
        /// binding sources and rebinds every field. Every save, delete and new-record method relies
        /// on it having run, since it creates conexion and the sources. Any exception is reported
        /// through Funciones.Sistema.NotificaError rather than thrown.
        /// </summary>
        public void _cargadatos()
        {
            string nombreDetalle = "";
            try
            {
                LanzaAntesDeCargar(null);

                // The flags must be current before the binding loop below, which skips control
                // kinds whose flag is false.
                compruebavariables();

                // Position of the previous main source, restored after the load; BindingSource
                // reports -1 when that source was empty.
                int posicionAnterior = bindingSource1.Position;

                conexion = new SQLiteConnection(VariablesGlobales.CadenaConexion);

                // A non-empty _ConsultaOrden replaces the default ordering entirely; null and
                // empty both sort by the main table's ID ascending.
                if (_ConsultaOrden != null)
                {
                    if (_ConsultaOrden != "")
                    {
                        maestro = new SQLiteDataAdapter(_devuelveConsulta1() + " " + _ConsultaOrden, conexion);
                    }
                    else
                    {

                        maestro = new SQLiteDataAdapter(_devuelveConsulta1() + " ORDER BY " + _NombreTabla + ".ID ASC", conexion);
                    }
                }
                else
                {
                    maestro = new SQLiteDataAdapter(_devuelveConsulta1() + " ORDER BY " + _NombreTabla + ".ID ASC", conexion);
                }

                // Fresh sources every time, so anything bound to the earlier instances is rebound
                // below; bindingSource1 is created first because each detail source is chained to
                // it in CreaDetalle.
                bindingSource1 = new BindingSource();
                bindingSource1.PositionChanged += new System.EventHandler(this.bindingSource1_PositionChanged);
                bindingSource2 = new BindingSource();
                bindingSource3 = new BindingSource();
                bindingSource4 = new BindingSource();
                bindingSource5 = new BindingSource();
                bindingSource6 = new BindingSource();
                bindingSource7 = new BindingSource();
                bindingSource8 = new BindingSource();
                bindingSource9 = new BindingSource();

                datos = new DataSet();

                // DataAdapter.Fill opens a closed connection and closes it again when done, so no
                // Open call is needed before it.
                maestro.Fill(datos, nombretabla);
                bindingSource1.DataSource = datos;
                bindingSource1.DataMember = nombretabla;

                // The main grid must be assigned before the first load, or this line throws and
                // the load ends in the catch block.
                tabla.DataSource = bindingSource1;

                // CARGA DE LOS DETALLES

                if (_Tipo == Tipo.MAESTRODETALLE)
                {
                    if (nombreTablaDetalle != null)
                    {
                        if (nombreTablaDetalle != "")
                        {
                            // nombreDetalle keeps the name of the last detail table attempted, so the
                            // error message in the catch block names it when something fails from
                            // this point on.
                            nombreDetalle = nombreTablaDetalle;
                            CreaDetalle(0);
                        }
                    }

                    if (nombreTablaDetalle2 != null)
                    {
                        if (nombreTablaDetalle2 != "")
                        {
                            nombreDetalle = nombreTablaDetalle2;
                            CreaDetalle(1);
                        }
                    }
                    if (nombreTablaDetalle3 != null)
                    {
                        if (nombreTablaDetalle3 != "")
                        {
                            nombreDetalle = nombreTablaDetalle3;
                            CreaDetalle(2);
                        }
                    }
                    if (nombreTablaDetalle4 != null)
                    {
                        if (nombreTablaDetalle4 != "")
                        {
                            nombreDetalle = nombreTablaDetalle4;
                            CreaDetalle(3);
                        }
                    }
                    if (nombreTablaDetalle5 != null)
                    {
                        if (nombreTablaDetalle5 != "")
                        {
                            nombreDetalle = nombreTablaDetalle5;
                            CreaDetalle(4);
                        }
                    }
                    if (nombreTablaDetalle6 != null)
                    {
                        if (nombreTablaDetalle6 != "")
                        {
                            nombreDetalle = nombreTablaDetalle6;
                            CreaDetalle(5);
                        }
                    }
                    if (nombreTablaDetalle7 != null)
                    {
                        if (nombreTablaDetalle7 != "")
                        {
                            nombreDetalle = nombreTablaDetalle7;
                            CreaDetalle(6);
                        }
                    }
                    if (nombreTablaDetalle8 != null)
                    {
                        if (nombreTablaDetalle8 != "")
                        {
                            nombreDetalle = nombreTablaDetalle8;
                            CreaDetalle(7);
                        }
                    }
                    
                }

                foreach (Control ctrl in _Formulario.Controls)
                {
                    if (ctrl.GetType() == typeof(Solapa))
                    {
                        Solapa sol = (Solapa)ctrl;

                        foreach (TabPage page in sol.TabPages)
                        {
                            // Same page filter as the save methods: only tabPage1 to tabPage9, and
                            // only controls placed directly on them, get bound.
                            if (page.Name == "tabPage1" || page.Name == "tabPage2" || page.Name == "tabPage3" || page.Name == "tabPage4" || page.Name == "tabPage5" || page.Name == "tabPage6" || page.Name == "tabPage7" || page.Name == "tabPage8" || page.Name == "tabPage9")
                            {
                                foreach (Control ctrl2 in page.Controls)
                                {
                                    if (ctrl2.GetType() == typeof(Controles.Entrada))
                                    {
                                        Entrada entr = (Entrada)ctrl2;
                                        // Old bindings are cleared first, because adding a second
                                        // binding for _Valor on the same control throws.
                                        entr.DataBindings.Clear();

                                        if (entr._Tipo == Entrada.Tipo.MAESTRO)
                                        {
                                            // The key field receives focus and a Tab keystroke
                                            // moves focus on, with any SendKeys failure ignored; a
                                            // field marked _EsFoco then takes focus.
                                            if (entr._CampoClave == true) { entr.Focus(); try { SendKeys.Send("{TAB}"); } catch { } }

                                            if (entr._EsFoco == true)
                                            {
                                                entr.Focus();
                                            }
                                            // Main fields bind _Valor to the column of the same
                                            // name in bindingSource1; a column missing from the
                                            // main SELECT makes Add throw, which ends the load in
                                            // the catch block.
                                            entr.DataBindings.Add("_Valor", bindingSource1, entr._Columna);
                                        }
                                        else
                                        {
                                            // Detail fields bind to the source of their bar, bars
                                            // 0 to 7 on bindingSource2 to bindingSource9; any
                                            // other index leaves the field unbound.
                                            switch (entr._IndiceBarraDetalle)
                                            {
                                                case 0:
                                                    entr.DataBindings.Add("_Valor", bindingSource2, entr._Columna);
                                                    break;
                                                case 1:
                                                    entr.DataBindings.Add("_Valor", bindingSource3, entr._Columna);
                                                    break;
                                                case 2:
                                                    entr.DataBindings.Add("_Valor", bindingSource4, entr._Columna);
                                                    break;
                                                case 3:
                                                    entr.DataBindings.Add("_Valor", bindingSource5, entr._Columna);
                                                    break;
                                                case 4:
                                                    entr.DataBindings.Add("_Valor", bindingSource6, entr._Columna);
                                                    break;
                                                case 5:
                                                    entr.DataBindings.Add("_Valor", bindingSource7, entr._Columna);
                                                    break;
                                                case 6:
                                                    entr.DataBindings.Add("_Valor", bindingSource8, entr._Columna);
                                                    break;
                                                case 7:
                                                    entr.DataBindings.Add("_Valor", bindingSource9, entr._Columna);
                                                    break;
                                            }
                                        }
                                    }

                                    // Lookup, option, check and file controls are rebound only
                                    // when their kind was found by compruebavariables, main or
                                    // detail, using the same bar-to-source mapping as Entrada.
                                    if (tieneEntradasConsultaMaestro == true || tieneEntradasConsultaDetalle == true)
                                    {
                                        if (ctrl2.GetType() == typeof(EntradaConsulta))
                                        {
                                            EntradaConsulta entrCons = (EntradaConsulta)ctrl2;
                                            entrCons.DataBindings.Clear();

                                            if (entrCons._Tipo == EntradaConsulta.Tipo.MAESTRO)
                                            {
                                                entrCons.DataBindings.Add("_Valor", bindingSource1, entrCons._Columna);
                                            }
                                            else
                                            {
                                                switch (entrCons._IndiceBarraDetalle)
                                                {
                                                    case 0:
                                                        entrCons.DataBindings.Add("_Valor", bindingSource2, entrCons._Columna);
                                                        break;
                                                    case 1:
                                                        entrCons.DataBindings.Add("_Valor", bindingSource3, entrCons._Columna);
                                                        break;
                                                    case 2:
                                                        entrCons.DataBindings.Add("_Valor", bindingSource4, entrCons._Columna);
                                                        break;
                                                    case 3:
                                                        entrCons.DataBindings.Add("_Valor", bindingSource5, entrCons._Columna);
                                                        break;
                                                    case 4:
                                                        entrCons.DataBindings.Add("_Valor", bindingSource6, entrCons._Columna);
                                                        break;
                                                    case 5:
                                                        entrCons.DataBindings.Add("_Valor", bindingSource7, entrCons._Columna);
                                                        break;
                                                    case 6:
                                                        entrCons.DataBindings.Add("_Valor", bindingSource8, entrCons._Columna);
                                                        break;
                                                    case 7:
                                                        entrCons.DataBindings.Add("_Valor", bindingSource9, entrCons._Columna);
                                                        break;
                                                }
                                            }
                                        }
                                    } 

                                    if (tieneEntradasOpcionesMaestro == true || tieneEntradasOpcionesDetalle == true)
                                    {
                                        if (ctrl2.GetType() == typeof(EntradaOpciones))
                                        {
                                            EntradaOpciones entrOpc = (EntradaOpciones)ctrl2;
                                            entrOpc.DataBindings.Clear();

                                            if (entrOpc._Tipo == EntradaOpciones.Tipo.MAESTRO)
                                            {
                                                entrOpc.DataBindings.Add("_Valor", bindingSource1, entrOpc._Columna);
                                            }
                                            else
                                            {
                                                switch (entrOpc._IndiceBarraDetalle)
                                                {
                                                    case 0:
                                                        entrOpc.DataBindings.Add("_Valor", bindingSource2, entrOpc._Columna);
                                                        break;
                                                    case 1:
                                                        entrOpc.DataBindings.Add("_Valor", bindingSource3, entrOpc._Columna);
                                                        break;
                                                    case 2:
                                                        entrOpc.DataBindings.Add("_Valor", bindingSource4, entrOpc._Columna);
                                                        break;
                                                    case 3:
                                                        entrOpc.DataBindings.Add("_Valor", bindingSource5, entrOpc._Columna);
                                                        break;
                                                    case 4:
                                                        entrOpc.DataBindings.Add("_Valor", bindingSource6, entrOpc._Columna);
                                                        break;
                                                    case 5:
                                                        entrOpc.DataBindings.Add("_Valor", bindingSource7, entrOpc._Columna);
                                                        break;
                                                    case 6:
                                                        entrOpc.DataBindings.Add("_Valor", bindingSource8, entrOpc._Columna);
                                                        break;
                                                    case 7:
                                                        entrOpc.DataBindings.Add("_Valor", bindingSource9, entrOpc._Columna);
                                                        break;
                                                }
                                            }
                                        }
                                    }

                                    if (tieneEntradasCheckMaestro == true || tieneEntradasCheckDetalle == true)
                                    {
                                        if (ctrl2.GetType() == typeof(EntradaCheck))
                                        {
                                            EntradaCheck entrCheck = (EntradaCheck)ctrl2;
                                            entrCheck.DataBindings.Clear();

                                            if (entrCheck._Tipo == EntradaCheck.Tipo.MAESTRO)
                                            {
                                                entrCheck.DataBindings.Add("_Valor", bindingSource1, entrCheck._Columna);
                                            }
                                            else
                                            {
                                                switch (entrCheck._IndiceBarraDetalle)
                                                {
                                                    case 0:
                                                        entrCheck.DataBindings.Add("_Valor", bindingSource2, entrCheck._Columna);
                                                        break;
                                                    case 1:
                                                        entrCheck.DataBindings.Add("_Valor", bindingSource3, entrCheck._Columna);
                                                        break;
                                                    case 2:
                                                        entrCheck.DataBindings.Add("_Valor", bindingSource4, entrCheck._Columna);
                                                        break;
                                                    case 3:
                                                        entrCheck.DataBindings.Add("_Valor", bindingSource5, entrCheck._Columna);
                                                        break;
                                                    case 4:
                                                        entrCheck.DataBindings.Add("_Valor", bindingSource6, entrCheck._Columna);
                                                        break;
                                                    case 5:
                                                        entrCheck.DataBindings.Add("_Valor", bindingSource7, entrCheck._Columna);
                                                        break;
                                                    case 6:
                                                        entrCheck.DataBindings.Add("_Valor", bindingSource8, entrCheck._Columna);
                                                        break;
                                                    case 7:
                                                        entrCheck.DataBindings.Add("_Valor", bindingSource9, entrCheck._Columna);
                                                        break;
                                                }
                                            }
                                        }
                                    }

                                    if (tieneEntradasArchivoMaestro == true || tieneEntradasArchivoDetalle == true)
                                    {
                                        if (ctrl2.GetType() == typeof(EntradaArchivo))
                                        {
                                            EntradaArchivo entrArch = (EntradaArchivo)ctrl2;
                                            entrArch.DataBindings.Clear();

                                            if (entrArch._Tipo == EntradaArchivo.Tipo.MAESTRO)
                                            {
                                                entrArch.DataBindings.Add("_Valor", bindingSource1, entrArch._Columna);
                                            }
                                            else
                                            {
                                                switch (entrArch._IndiceBarraDetalle)
                                                {
                                                    case 0:
                                                        entrArch.DataBindings.Add("_Valor", bindingSource2, entrArch._Columna);
                                                        break;
                                                    case 1:
                                                        entrArch.DataBindings.Add("_Valor", bindingSource3, entrArch._Columna);
                                                        break;
                                                    case 2:
                                                        entrArch.DataBindings.Add("_Valor", bindingSource4, entrArch._Columna);
                                                        break;
                                                    case 3:
                                                        entrArch.DataBindings.Add("_Valor", bindingSource5, entrArch._Columna);
                                                        break;
                                                    case 4:
                                                        entrArch.DataBindings.Add("_Valor", bindingSource6, entrArch._Columna);
                                                        break;
                                                    case 5:
                                                        entrArch.DataBindings.Add("_Valor", bindingSource7, entrArch._Columna);
                                                        break;
                                                    case 6:
                                                        entrArch.DataBindings.Add("_Valor", bindingSource8, entrArch._Columna);
                                                        break;
                                                    case 7:
                                                        entrArch.DataBindings.Add("_Valor", bindingSource9, entrArch._Columna);
                                                        break;
                                                }
                                            }
                                        }
                                    }

                                    // An empty text bound to a non-text column is stored as DBNull,
                                    // so the binding does not hold the focus on a value it cannot parse.
                                    foreach (Binding enlace in ctrl2.DataBindings) { enlace.Parse -= VacioANulo; enlace.Parse += VacioANulo; }
                                }
                            }
                        }
                    }

                    // These steps sit inside the loop over the form's top-level controls, so they
                    // run once for each of them and not at all on a form without controls.
                    // MoveLast then MoveFirst carries the main source through both ends before the
                    // former position is restored.
                    bindingSource1.MoveLast();
                    bindingSource1.MoveFirst();
                    conexion.Close();


                    // A former position of -1 is left alone; otherwise the main row comes back and
                    // detail bar 0 moves to its last row.
                    if (posicionAnterior != -1)
                    {
                        bindingSource1.Position = posicionAnterior;
                        bindingSource2.Position = bindingSource2.Count - 1;
                    }
                }

                // Reached also when the form has no controls, in which case nothing was rebound
                // and no position was restored.
                LanzaDespuesDeCargar(null);
            }
            catch (Exception ex)
            {
                string mensaje = ex.Message;

                if (nombreDetalle != "")
                {
                    // A failing detail table named X gives the exception text followed by (Revisar
                    // tabla X); failures before any detail table was reached show the exception
                    // text alone.
                    mensaje = mensaje + " (Revisar tabla " + nombreDetalle + ")";

                }

                Funciones.Sistema.NotificaError(ex, mensaje);
            }
        }
        
        void VacioANulo(object sender, ConvertEventArgs e)
        {
            if (e.DesiredType != typeof(string) && Convert.ToString(e.Value) == "") e.Value = DBNull.Value;
        }

        void RecargaImagen()
        {

        }

        /// <summary>
        /// Tells whether any main row has at least one row in detail table Indice, joining ID with
        /// _ClaveDetalle over both whole tables rather than for the current record. It replaces the
        /// shared conexion with a new connection, which it leaves closed.
        /// </summary>
        public bool hay_detalles(int Indice)
        {
            bool hay_detalles = false;
            conexion = new SQLiteConnection(VariablesGlobales.CadenaConexion);
            conexion.Open();

            // With main table T, detail table D and link column M the text is SELECT * FROM T,D
            // WHERE T.ID=D.M.
            SQLiteCommand com = new SQLiteCommand("SELECT * FROM " + _NombreTabla + "," + DevuelveNombreTablaDetalle(Indice) + " WHERE " + _NombreTabla + "." + _ClaveMaestro + "=" + DevuelveNombreTablaDetalle(Indice) + "." + _ClaveDetalle, conexion);
            SQLiteDataReader dr;
            dr = com.ExecuteReader();

            // One row is enough to answer true; an empty join leaves the result false.
            if (dr.Read())
            {
                hay_detalles = true;
            }
            dr.Close();
            conexion.Close();

            return hay_detalles;
        }

        /// <summary>
        /// Proposes the next main key as text: the highest ID plus one, or "1" for an empty table.
        /// A top ID of 41 gives "42". The value is worked out when _nuevo asks for it, not when the
        /// row is stored, and the shared conexion is replaced by the new connection opened here.
        /// </summary>
        public string _ultimo()
        {
            string ultimo = "1";
            
            int int_ultimo = 0;

            conexion = new SQLiteConnection(VariablesGlobales.CadenaConexion);
            conexion.Open();

            SQLiteCommand com = new SQLiteCommand("SELECT ID FROM " + _NombreTabla + " ORDER BY ID DESC", conexion);
            SQLiteDataReader dr;
            dr = com.ExecuteReader();

            // The first row of the descending query holds the largest ID; Valoraciones.Valorar
            // turns it into the int that is incremented.
            if (dr.Read())
            {
                int_ultimo = Valoraciones.Valorar(dr[0]) + 1;
                ultimo = System.Convert.ToString(int_ultimo);
            }
            dr.Close();
            conexion.Close();

            return ultimo;
        }

        /// <summary>
        /// Same rule as _ultimo for the detail table of bar indiceDetalle: its highest ID plus one,
        /// or "1" when the table is empty, and the shared conexion is replaced.
        /// </summary>
        public string _ultimodetalle(int indiceDetalle)
        {
            string ultimo = "1";

            int int_ultimo = 0;

            conexion = new SQLiteConnection(VariablesGlobales.CadenaConexion);
            conexion.Open();

            SQLiteCommand com = new SQLiteCommand("SELECT ID FROM " + DevuelveNombreTablaDetalle(indiceDetalle) + " ORDER BY ID DESC", conexion);
            SQLiteDataReader dr;
            dr = com.ExecuteReader();

            if (dr.Read())
            {
                int_ultimo = Valoraciones.Valorar(dr[0]) + 1;
                ultimo = System.Convert.ToString(int_ultimo);
            }
            dr.Close();
            conexion.Close();

            return ultimo;
        }

        /// <summary>
        /// Starts a new main record: AddNew appends a blank row to bindingSource1 and makes it
        /// current, then the fields are filled in. The key gets _ultimo(), other main Entradas
        /// their default values, lookup fields their default or "0", and option, check and file
        /// fields are blanked. Nothing reaches the database until _Insertar or _Actualizar runs.
        /// </summary>
        public void _nuevo()
        {
            Entrada entrAux = null;
            bindingSource1.AddNew();
            foreach (Control ctrl in _Formulario.Controls)
            {

                if (ctrl.GetType() == typeof(Solapa))
                {
                    Solapa sol = (Solapa)ctrl;

                    foreach (TabPage page in sol.TabPages)
                    {
                        if (page.Name == "tabPage1" || page.Name == "tabPage2" || page.Name == "tabPage3" || page.Name == "tabPage4" || page.Name == "tabPage5" || page.Name == "tabPage6" || page.Name == "tabPage7" || page.Name == "tabPage8" || page.Name == "tabPage9")
                        {
                            foreach (Control ctrl2 in page.Controls)
                            {
                                if (ctrl2.GetType() == typeof(Controles.Entrada))
                                {
                                    Entrada entr = (Entrada)ctrl2;
                                    if (entr._Tipo == Entrada.Tipo.MAESTRO)
                                    {
                                        if (entr._CampoClave == true)
                                        {
                                            entr.Focus();
                                            entrAux = entr;
                                            // Fills the key with the next free ID; _ultimo also
                                            // replaces conexion with a new closed connection,
                                            // which the later save then opens.
                                            entr._Valor = _ultimo();
                                            // The Tab keystroke moves focus off the key field once
                                            // its value is set.
                                            SendKeys.Send("{TAB}");
                                        }
                                        else
                                        {
                                            // Every other main Entrada takes its configured
                                            // default value on the new row.
                                            entr._Valor = entr._ValorPorDefecto;
                                        }
                                    }
                                }
                                if (tieneEntradasConsultaMaestro == true)
                                {
                                    if (ctrl2.GetType() == typeof(EntradaConsulta))
                                    {
                                        EntradaConsulta entrCons = (EntradaConsulta)ctrl2;
                                        if (entrCons._Tipo == EntradaConsulta.Tipo.MAESTRO)
                                        {
                                            // A lookup field with no default gets "0" instead of
                                            // null.
                                            if (entrCons._ValorPorDefecto == null) 
                                            {
                                                entrCons._Valor = "0"; 
                                            }
                                            else
                                            {
                                                entrCons._Valor = entrCons._ValorPorDefecto;
                                            
                                            }
                                            

                                        }
                                    }
                                }
                                if (tieneEntradasOpcionesMaestro == true)
                                {
                                    if (ctrl2.GetType() == typeof(EntradaOpciones))
                                    {
                                        EntradaOpciones entrOpc = (EntradaOpciones)ctrl2;
                                        if (entrOpc._Tipo == EntradaOpciones.Tipo.MAESTRO)
                                        {
                                            entrOpc._Valor = "";
                                        }
                                    }
                                }
                                if (tieneEntradasCheckMaestro == true)
                                {
                                    if (ctrl2.GetType() == typeof(EntradaCheck))
                                    {
                                        EntradaCheck entrCheck = (EntradaCheck)ctrl2;
                                        if (entrCheck._Tipo == EntradaCheck.Tipo.MAESTRO)
                                        {
                                            entrCheck._Valor = "";
                                        }
                                    }
                                }
                                if (tieneEntradasArchivoMaestro == true)
                                {
                                    if (ctrl2.GetType() == typeof(EntradaArchivo))
                                    {
                                        EntradaArchivo entrArch = (EntradaArchivo)ctrl2;
                                        if (entrArch._Tipo == EntradaArchivo.Tipo.MAESTRO)
                                        {
                                            entrArch._Valor = "";
                                        }
                                    }
                                }
                                
                            }


                        }
                    }
                }

            }

        }

        /// <summary>
        /// Starts a new row on detail bar indicedetalle with AddNew on that bar's source, then
        /// fills the detail fields with a new key and the current main key as link value. Indices
        /// outside 0 to 7 add no row but still fill the fields.
        /// </summary>
        public void _nuevodetalle(int indicedetalle)
        {
            switch (indicedetalle)
            {
                case 0:
                    bindingSource2.AddNew();
                    break;
                case 1:
                    bindingSource3.AddNew();
                    break;
                case 2:
                    bindingSource4.AddNew();
                    break;
                case 3:
                    bindingSource5.AddNew();
                    break;
                case 4:
                    bindingSource6.AddNew();
                    break;
                case 5:
                    bindingSource7.AddNew();
                    break;
                case 6:
                    bindingSource8.AddNew();
                    break;
                case 7:
                    bindingSource9.AddNew();
                    break;
            }


            // Holds the current main key, read from the main Entrada flagged _CampoClave; it
            // becomes the link value of the new detail row and stays empty when no such field
            // exists.
            string valorClaveMaestro = "";

            foreach (Control ctrl in _Formulario.Controls)
            {

                if (ctrl.GetType() == typeof(Solapa))
                {
                    Solapa sol = (Solapa)ctrl;

                    foreach (TabPage page in sol.TabPages)
                    {
                        if (page.Name == "tabPage1" || page.Name == "tabPage2" || page.Name == "tabPage3" || page.Name == "tabPage4" || page.Name == "tabPage5" || page.Name == "tabPage6" || page.Name == "tabPage7" || page.Name == "tabPage8" || page.Name == "tabPage9")
                        {
                            foreach (Control ctrl2 in page.Controls)
                            {
                                if (ctrl2.GetType() == typeof(Controles.Entrada))
                                {
                                    Entrada entr = (Entrada)ctrl2;
                                    if (entr._Tipo == Entrada.Tipo.MAESTRO)
                                    {
                                        if (entr._CampoClave == true)
                                        {
                                            valorClaveMaestro = entr._Valor;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            Control otroCtrl = new Control();

            foreach (Control ctrl in _Formulario.Controls)
            {

                if (ctrl.GetType() == typeof(Solapa))
                {
                    Solapa sol = (Solapa)ctrl;

                    foreach (TabPage page in sol.TabPages)
                    {
                        if (page.Name == "tabPage1" || page.Name == "tabPage2" || page.Name == "tabPage3" || page.Name == "tabPage4" || page.Name == "tabPage5" || page.Name == "tabPage6" || page.Name == "tabPage7" || page.Name == "tabPage8" || page.Name == "tabPage9")
                        {
                            foreach (Control ctrl2 in page.Controls)
                            {
                                // Every DETALLE Entrada is filled, whatever its bar: key fields
                                // get the next ID of table indicedetalle, link fields
                                // (_EsClaveDetalle) the main key, and the rest their defaults.
                                // Main key 12 with a detail table whose top ID is 30 gives a new
                                // row with ID 31 linked to 12.
                                if (ctrl2.GetType() == typeof(Controles.Entrada))
                                {
                                    Entrada entr = (Entrada)ctrl2;
                                    if (entr._Tipo == Entrada.Tipo.DETALLE)
                                    {
                                        if (entr._CampoClave == true)
                                        {
                                            entr.Focus();
                                            entr._Valor = _ultimodetalle(indicedetalle);
                                        }
                                        else
                                        {
                                            if (entr._EsClaveDetalle == false)
                                            {
                                                entr._Valor = entr._ValorPorDefecto;
                                            }
                                            else
                                            {
                                                entr._Valor = valorClaveMaestro;
                                            }
                                        }
                                        // A field marked _EsFoco takes focus after being filled,
                                        // so the last such field met keeps it.
                                        if (entr._EsFoco == true)
                                        {
                                            otroCtrl = entr;
                                            entr.Focus();
                                        }
                                    }
                                }
                                // This block is not gated by the flags; link lookup fields are set
                                // only on the chosen bar, while other detail lookups take their
                                // default on every bar.
                                if (ctrl2.GetType() == typeof(EntradaConsulta))
                                {
                                    EntradaConsulta entrCons = (EntradaConsulta)ctrl2;
                                    if (entrCons._Tipo == EntradaConsulta.Tipo.DETALLE)
                                    {
                                        if (entrCons._EsClaveDetalle == false)
                                        {
                                            entrCons._Valor = entrCons._ValorPorDefecto;

                                        }
                                        else
                                        {
                                            if (entrCons._IndiceBarraDetalle == indicedetalle)
                                            {
                                                entrCons._Valor = valorClaveMaestro;
                                            }
                                        }
                                    }
                                }
                                // Detail option, check and file controls are blanked on every bar,
                                // not only the chosen one.
                                if (tieneEntradasOpcionesDetalle == true)
                                {
                                    if (ctrl2.GetType() == typeof(EntradaOpciones))
                                    {
                                        EntradaOpciones entrOpc = (EntradaOpciones)ctrl2;
                                        if (entrOpc._Tipo == EntradaOpciones.Tipo.DETALLE)
                                        {
                                            entrOpc._Valor = "";
                                        }
                                    }
                                }
                                if (tieneEntradasCheckDetalle == true)
                                {
                                    if (ctrl2.GetType() == typeof(EntradaCheck))
                                    {
                                        EntradaCheck entrCheck = (EntradaCheck)ctrl2;
                                        if (entrCheck._Tipo == EntradaCheck.Tipo.DETALLE)
                                        {
                                            entrCheck._Valor = "";
                                        }
                                    }
                                }
                                if (tieneEntradasArchivoDetalle == true)
                                {
                                    if (ctrl2.GetType() == typeof(EntradaArchivo))
                                    {
                                        EntradaArchivo entrArch = (EntradaArchivo)ctrl2;
                                        if (entrArch._Tipo == EntradaArchivo.Tipo.DETALLE)
                                        {
                                            entrArch._Valor = "";
                                        }
                                    }
                                }
                            }     


                        }
                    }
                }

            }


            // A final Tab keystroke moves focus on from whichever field took it last.
            SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// Rescans the form and sets each tieneEntradas flag from the _Tipo of the controls found:
        /// MAESTRO sets the main flag, any other value the detail one. _cargadatos and
        /// _ActualizarDetalle call it, while the other save and new-record methods reuse the flags
        /// from the last load.
        /// </summary>
        void compruebavariables()
        {
            tieneEntradasConsultaMaestro = false;
            tieneEntradasConsultaDetalle = false;
            tieneEntradasOpcionesMaestro = false;
            tieneEntradasOpcionesDetalle = false;
            tieneEntradasPDF = false;
            tieneEntradasCheckMaestro = false;
            tieneEntradasCheckDetalle = false;
            tieneEntradasArchivoMaestro = false;
            tieneEntradasArchivoDetalle = false;

            // With no form assigned every flag stays false, so all flag-gated loops skip their
            // control kinds.
            if (_Formulario != null)
            {
                foreach (Control ctrl in _Formulario.Controls)
                {
                    if (ctrl.GetType() == typeof(Solapa))
                    {
                        Solapa sol = (Solapa)ctrl;

                        foreach (TabPage page in sol.TabPages)
                        {
                            // Same page filter as everywhere else in the control: only tabPage1 to
                            // tabPage9, and only their direct children.
                            if (page.Name == "tabPage1" || page.Name == "tabPage2" || page.Name == "tabPage3" || page.Name == "tabPage4" || page.Name == "tabPage5" || page.Name == "tabPage6" || page.Name == "tabPage7" || page.Name == "tabPage8" || page.Name == "tabPage9")
                            {
                                foreach (Control ctrl2 in page.Controls)
                                {
                                    if (ctrl2.GetType() == typeof(Controles.EntradaConsulta))
                                    {
                                        EntradaConsulta entrCons = (EntradaConsulta)ctrl2;
                                        if (entrCons._Tipo == EntradaConsulta.Tipo.MAESTRO)
                                        {
                                            tieneEntradasConsultaMaestro = true;
                                        }
                                        else
                                        {
                                            tieneEntradasConsultaDetalle = true;
                                        }
                                    }
                                    if (ctrl2.GetType() == typeof(Controles.EntradaOpciones))
                                    {
                                        EntradaOpciones entrOpc = (EntradaOpciones)ctrl2;
                                        if (entrOpc._Tipo == EntradaOpciones.Tipo.MAESTRO)
                                        {
                                            tieneEntradasOpcionesMaestro = true;
                                        }
                                        else
                                        {
                                            tieneEntradasOpcionesDetalle = true;
                                        }
                                    }
                                    if (ctrl2.GetType() == typeof(Controles.EntradaCheck))
                                    {
                                        EntradaCheck entrCheck = (EntradaCheck)ctrl2;
                                        if (entrCheck._Tipo == EntradaCheck.Tipo.MAESTRO)
                                        {
                                            tieneEntradasCheckMaestro = true;
                                        }
                                        else
                                        {
                                            tieneEntradasCheckDetalle = true;
                                        }
                                    }
                                    if (ctrl2.GetType() == typeof(Controles.EntradaPDF))
                                    {
                                        tieneEntradasPDF = true;
                                    }
                                    if (ctrl2.GetType() == typeof(Controles.EntradaArchivo))
                                    {
                                        EntradaArchivo entrArch = (EntradaArchivo)ctrl2;
                                        if (entrArch._Tipo == EntradaArchivo.Tipo.MAESTRO)
                                        {
                                            tieneEntradasArchivoMaestro = true;
                                        }
                                        else
                                        {
                                            tieneEntradasArchivoDetalle = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On a main position change, reads the main key from the form and, when tieneEntradasPDF
        /// is set, writes it into the last EntradaPDF found on the tab pages. The designer attaches
        /// it to the bindingSource1 instance it creates.
        /// </summary>
        private void bindingSource1_PositionChanged(object sender, EventArgs e)
        {
            bool encontroPDF = false;
            string pk = "";

            EntradaPDF aux = null;
            if (_Formulario != null)
            {
                foreach (Control ctrl in _Formulario.Controls)
                {
                    if (ctrl.GetType() == typeof(Solapa))
                    {
                        Solapa sol = (Solapa)ctrl;

                        foreach (TabPage page in sol.TabPages)
                        {
                            if (page.Name == "tabPage1" || page.Name == "tabPage2" || page.Name == "tabPage3" || page.Name == "tabPage4" || page.Name == "tabPage5" || page.Name == "tabPage6" || page.Name == "tabPage7" || page.Name == "tabPage8" || page.Name == "tabPage9")
                            {
                                foreach (Control ctrl2 in page.Controls)
                                {
                                    if (ctrl2.GetType() == typeof(Controles.Entrada))
                                    {
                                        Entrada entr = (Entrada)ctrl2;
                                        // Only the main key field is read; pk keeps the value of
                                        // the last such field met.
                                        if (entr._CampoClave == true && entr._Tipo == Entrada.Tipo.MAESTRO)
                                        {
                                            pk = entr._Valor;
                                        }
                                    }
                                    if (tieneEntradasPDF == true)
                                    {
                                        if (ctrl2.GetType() == typeof(EntradaPDF))
                                        {
                                            aux = (EntradaPDF)ctrl2;
                                            encontroPDF = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Without an EntradaPDF nothing changes, and pk stays empty when the form has no main
            // key field.
            if (encontroPDF == true)
            {
                aux._Valor = pk;
            }

        }

        private void bindingSource1_CurrentItemChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Collects the controls of the five input kinds from tab pages tabPage1 to tabPage9 of
        /// every Solapa placed directly on the form, in the order of the Controls collections.
        /// Types are compared exactly, so subclasses of these controls are left out, and a null
        /// form gives an empty list.
        /// </summary>
        public List<Control> RecorreFormulario()
        {
            List<Control> listaControles = new List<Control>();

            if (_Formulario != null)
            {
                foreach (Control ctrl in _Formulario.Controls)
                {
                    if (ctrl.GetType() == typeof(Solapa))
                    {
                        Solapa sol = (Solapa)ctrl;

                        foreach (TabPage page in sol.TabPages)
                        {
                            if (page.Name == "tabPage1" || page.Name == "tabPage2" || page.Name == "tabPage3" || page.Name == "tabPage4" || page.Name == "tabPage5" || page.Name == "tabPage6" || page.Name == "tabPage7" || page.Name == "tabPage8" || page.Name == "tabPage9")
                            {
                                foreach (Control ctrl2 in page.Controls)
                                {
                                    // Each kind is tested separately against the exact type, so a
                                    // control matches at most one of these checks.
                                    if (ctrl2.GetType() == typeof(Controles.Entrada))
                                    {
                                        Entrada entr = (Entrada)ctrl2;
                                        listaControles.Add(entr);
                                    }

                                    if (ctrl2.GetType() == typeof(EntradaConsulta))
                                    {
                                        EntradaConsulta entrCons = (EntradaConsulta)ctrl2;
                                        listaControles.Add(entrCons);
                                    }

                                    if (ctrl2.GetType() == typeof(EntradaOpciones))
                                    {
                                        EntradaOpciones entrOpc = (EntradaOpciones)ctrl2;
                                        listaControles.Add(entrOpc);
                                    }

                                    if (ctrl2.GetType() == typeof(EntradaCheck))
                                    {
                                        EntradaCheck entrCheck = (EntradaCheck)ctrl2;
                                        listaControles.Add(entrCheck);
                                    }

                                    if (ctrl2.GetType() == typeof(EntradaArchivo))
                                    {
                                        EntradaArchivo entrArch = (EntradaArchivo)ctrl2;
                                        listaControles.Add(entrArch);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return listaControles;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }
    }
}
