/*
 * A record-navigation toolbar that either drives a bound Datos component directly or, when none is
 * bound, raises events so the host form does the work itself. Each button handler first checks
 * _Datos: with it set, _Tipo picks between the master calls (NORMAL) and the detail calls
 * (DETALLE), and without it the matching Lanza method raises a public event. Whether a new record
 * is being entered is tracked only by the text of the Nuevo button, which switches between "Nuevo"
 * and "Cancelar" and is read back by the save handler to choose between update and insert.
 * Before-events around save and delete let a subscriber cancel the data call by setting NoGuardar,
 * which the control resets after each check.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;

using Listado = Controles.Listados.ControlListado;

namespace Controles
{
    [Designer(typeof(NavegadorDatos.ControlDesigner))]
    [ToolboxBitmap(typeof(BindingSource))]
    public partial class NavegadorDatos : UserControl
    {
        /// <summary>
        /// One-shot veto flag: a handler of a before-delete, before-update or before-insert event
        /// sets it to true to skip the Datos call, and the control puts it back to false right
        /// after, so each veto applies to one operation only.
        /// </summary>
        public bool NoGuardar = false;
        /// <summary>
        /// Bound data component; while it is null every button falls back to raising its event
        /// instead of calling Datos.
        /// </summary>
        private Datos datos;
        private string textoAyuda;
        private bool visibleListadoAvanzado;
        private bool visibleBuscar;
        private bool visibleFiltrar;
        private bool visiblePrimero;
        private bool visibleAnterior;
        private bool visibleSiguiente;
        private bool visibleUltimo;
        private bool visibleActualizar;
        private Listado listado;
        private Tipo tipo;

        /// <summary>
        /// Starts as an empty string rather than null, so reading _Titulo before it is set gives
        /// "".
        /// </summary>
        private string titulo = "";
        /// <summary>
        /// Setting this to null switches every navigation, save, delete and new button to
        /// event-only mode.
        /// </summary>
        public Datos _Datos
        {
            get { return datos; }
            set { datos = value; }
        }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public string _Titulo
        {
            get { return titulo; }
            set
            {
                titulo = value;
            }
        }
        public string _TextoAyuda
        {
            get { return textoAyuda; }
            set { textoAyuda = value; }
        }

        /// <summary>
        /// DefaultValue(false) lets the designer skip writing the property when it is false,
        /// matching the field's default.
        /// </summary>
        [DefaultValue(false)]
        public bool _VisibleListadoAvanzado
        {
            get { return visibleListadoAvanzado; }
            set
            {
                visibleListadoAvanzado = value;
                Avanzado.Visible = false;
            }
        }

        /// <summary>
        /// Unlike the other flags, this one is copied straight onto the Buscar button, so the
        /// button shows exactly when the property is true.
        /// </summary>
        [DefaultValue(false)]
        public bool _VisibleBuscar
        {
            get { return visibleBuscar; }
            set
            {
                visibleBuscar = value;
                Buscar.Visible = value;
            }
        }

        /// <summary>
        /// Walks the form's input controls before a save. It looks only at controls placed directly
        /// on datos._Formulario whose type is exactly Solapa (subclasses fail the GetType
        /// comparison), and within them only at tab pages named tabPage1 to tabPage9, so a page
        /// named tabPage10 or anything else is skipped.
        /// </summary>
        private void RecorreFormulario()
        {
            // Starts as a new, unparented Control rather than null, and it is replaced only when
            // an Entrada reports _EsFoco.
            Control cEntrada = new Control();
            if (datos == null)
            {
                return;
            }
            foreach (Control c in datos._Formulario.Controls)
            {
                // Inputs nested inside a panel or group box on the form are not reached, because
                // only this top level is scanned.
                if (c.GetType() == typeof(Solapa))
                {
                    Solapa s = (Solapa)c;
                    foreach (TabPage tp in s.TabPages)
                    {
                        if (tp.Name == "tabPage1" || tp.Name == "tabPage2" || tp.Name == "tabPage3" || tp.Name == "tabPage4" || tp.Name == "tabPage5" || tp.Name == "tabPage6" || tp.Name == "tabPage7" || tp.Name == "tabPage8" || tp.Name == "tabPage9")
                        {
                            foreach (Control c2 in tp.Controls)
                            {
                                // Each Entrada and EntradaConsulta on a matching page receives
                                // Focus in turn, in the order of the page's Controls collection.
                                if (c2.GetType() == typeof(Entrada))
                                {
                                    Entrada entrada = (Entrada)c2;
                                    entrada.Focus();
                                    // If several entries have _EsFoco set, the last one visited
                                    // wins, because each match overwrites cEntrada.
                                    if (entrada._EsFoco == true)
                                    {
                                        cEntrada = entrada;
                                    }
                                }
                                if (c2.GetType() == typeof(EntradaConsulta))
                                {
                                    EntradaConsulta entrada = (EntradaConsulta)c2;
                                    entrada.Focus();
                                }
                            }
                        }
                    }

                }
            }
            // Focus goes last to the flagged Entrada; with none flagged, the call lands on the
            // unparented control created at the start.
            if (cEntrada != null)
            {
                cEntrada.Focus();
            }
        }

        [DefaultValue(false)]
        public bool _VisibleFiltrar
        {
            get { return visibleFiltrar; }
            set
            {
                visibleFiltrar = value;
                // The flag is stored, but the setter sets the Filtrar button's Visible to false
                // instead of copying the value.
                Filtrar.Visible = false;
            }
        }

        /// <summary>
        /// The five navigation flags (Primero, Anterior, Siguiente, Ultimo, Actualizar) each copy
        /// their value straight onto the matching button.
        /// </summary>
        [DefaultValue(false)]
        public bool _VisiblePrimero
        {
            get { return visiblePrimero; }
            set
            {
                visiblePrimero = value;
                tlsPrimero.Visible = value;
            }
        }

        [DefaultValue(false)]
        public bool _VisibleAnterior
        {
            get { return visibleAnterior; }
            set
            {
                visibleAnterior = value;
                tlsAnterior.Visible = value;
            }
        }

        [DefaultValue(false)]
        public bool _VisibleSiguiente
        {
            get { return visibleSiguiente; }
            set
            {
                visibleSiguiente = value;
                tlsSiguiente.Visible = value;
            }
        }

        [DefaultValue(false)]
        public bool _VisibleUltimo
        {
            get { return visibleUltimo; }
            set
            {
                visibleUltimo = value;
                tlsUltimo.Visible = value;
            }
        }

        [DefaultValue(false)]
        public bool _VisibleActualizar
        {
            get { return visibleActualizar; }
            set
            {
                visibleActualizar = value;
                tlsActualizar.Visible = value;
            }
        }

        /// <summary>
        /// The constructor already fills this with a new ControlListado, so it is non-null unless a
        /// caller assigns null.
        /// </summary>
        public Listado _Listado
        {
            get { return listado; }
            set { listado = value; }
        }

        /// <summary>
        /// Switches the control between master and detail behaviour; the navigation handlers read
        /// the field on each click.
        /// </summary>
        public Tipo _Tipo
        {
            get { return tipo; }
            set { tipo = value;
                // This overrides _VisibleActualizar: whichever of the two properties is set last
                // decides whether Refrescar shows, e.g. _VisibleActualizar=false followed by
                // _Tipo=NORMAL leaves the button visible.
                if (tipo == Tipo.DETALLE)
                {
                    tlsActualizar.Visible = false;
                }
                else
                {
                    tlsActualizar.Visible = true;
                }
            }
        }

        /// <summary>
        /// The four navigation handlers share one pattern: with Datos bound, NORMAL calls the
        /// master method (_Primero) and DETALLE the detail one (_PrimeroDetalle); with nothing
        /// bound, only the event is raised.
        /// </summary>
        public void tlsPrimero_Click(object sender, EventArgs e)
        {
            if (_Datos != null)
            {
                if (tipo == Tipo.NORMAL)
                {
                    _Datos._Primero();
                }
                else
                {
                    _Datos._PrimeroDetalle();
                }
            }
            else
            {
                LanzaPrimero(e);
            }
        }

        public void tlsAnterior_Click(object sender, EventArgs e)
        {
            if (_Datos != null)
            {
                if (tipo == Tipo.NORMAL)
                {
                    _Datos._Anterior();
                }
                else
                {
                    _Datos._AnteriorDetalle();
                }
            }
            else
            {
                LanzaAnterior(e);
            }
        }

        public void tlsSiguiente_Click(object sender, EventArgs e)
        {
            if (_Datos != null)
            {
                if (tipo == Tipo.NORMAL)
                {
                    _Datos._Siguiente();
                }
                else
                {
                    _Datos._SiguienteDetalle();
                }
            }
            else
            {
                LanzaSiguiente(e);
            }
        }
        public void tlsUltimo_Click(object sender, EventArgs e)
        {
            if (_Datos != null)
            {
                if (tipo == Tipo.NORMAL)
                {
                    _Datos._Ultimo();
                }
                else
                {
                    _Datos._UltimoDetalle();
                }
            }
            else
            {
                LanzaUltimo(e);
            }
        }
        
        /// <summary>
        /// Refrescar reloads through _cargadatos in both NORMAL and DETALLE mode; there is no
        /// detail-specific variant.
        /// </summary>
        public void tlsActualizar_Click(object sender, EventArgs e)
        {
            if (_Datos != null)
            {
                _Datos._cargadatos();
            }
            else
            {
                LanzaRefrescar(e);
            }
        }

        /// <summary>
        /// With Datos bound, delete only acts in NORMAL mode: before-event, optional _Borrar,
        /// after-event. In DETALLE mode the click does nothing, and no event is raised.
        /// </summary>
        public void tlsBorrar_Click(object sender, EventArgs e)
        {
            if (_Datos != null)
            {
                if (tipo == Tipo.NORMAL)
                {
                    LanzaAntesDeBorrarMaestro(e);
                    // A before-delete handler that sets NoGuardar cancels _Borrar, but
                    // __DespuesDeBorrarMaestro is still raised afterwards.
                    if (NoGuardar == false)
                    {
                        _Datos._Borrar();
                    }
                    else
                    {
                        NoGuardar = false;
                    }
                    LanzaDespuesDeBorrarMaestro(e);
                }
            }
            else
            {
                LanzaBorrar(e);
            }
        }
        /// <summary>
        /// Lets code trigger a save as if the button were clicked; sender and EventArgs arrive as
        /// null, so event subscribers receive a null EventArgs.
        /// </summary>
        public void Guardar()
        {
            tlsGuardar_Click(null, null);
        }
        /// <summary>
        /// Save handler. RecorreFormulario runs first, in both branches, so the form's inputs are
        /// walked and refocused before anything is written or the save event is raised.
        /// </summary>
        public void tlsGuardar_Click(object sender, EventArgs e)
        {
            if (_Datos != null)
            {
                RecorreFormulario();
               
                // The button text is the mode flag: "Nuevo" means an existing record is shown, so
                // this is an update; any other text (set to "Cancelar" by tlsNuevo_Click) means an
                // insert is pending.
                if (tlsNuevo.Text == "Nuevo")
                {
                    // In DETALLE mode an update does nothing beyond the form walk.
                    if (_Tipo == Tipo.NORMAL)
                    {
                        LanzaAntesDeActualizarMaestro(e);
                        if (NoGuardar == false)
                        {
                            _Datos._Actualizar();
                        }
                        else
                        {
                            NoGuardar = false;
                        }
                        LanzaDespuesDeActualizarMaestro(e);
                    }
                }
                else
                {
                    // Stays true when _Tipo is DETALLE, so a detail-mode save in insert mode skips
                    // the insert yet still leaves insert mode and reloads.
                    bool bNuevoOK = true;
                    if (_Tipo == Tipo.NORMAL)
                    {
                        LanzaAntesDeInsertarMaestro(e);
                        if (NoGuardar == false)
                        {
                            // _Insertar's return value decides whether insert mode ends; on false
                            // the buttons stay disabled and the text stays "Cancelar", so the user
                            // can correct and save again.
                            bNuevoOK = _Datos._Insertar();
                        }
                        else
                        {
                            // A veto is treated like a failed insert: the record is not written
                            // and the control stays in insert mode, although
                            // __DespuesDeInsertarMaestro is still raised.
                            bNuevoOK = false;
                            NoGuardar = false;
                        }
                        LanzaDespuesDeInsertarMaestro(e);
                    }
                    // Restores browsing mode: every button disabled by tlsNuevo_Click is
                    // re-enabled and the data reloaded, e.g. a successful insert makes the next
                    // click on this button an update.
                    if (bNuevoOK)
                    {
                        tlsNuevo.Text = "Nuevo";
                        tlsSiguiente.Enabled = true;
                        tlsAnterior.Enabled = true;
                        tlsUltimo.Enabled = true;
                        tlsPrimero.Enabled = true;
                        tlsActualizar.Enabled = true;
                        tlsBorrar.Enabled = true;
                        _Datos._cargadatos();
                    }
                }
            }
            else
            {
                RecorreFormulario();
                LanzaGuardar(e);
            }
        }
        /// <summary>
        /// Raised at the start of every New/Cancel click, with null EventArgs and before _Datos is
        /// checked.
        /// </summary>
        public event EventHandler __AntesDeNuevo;

        protected virtual void Lanza__AntesDeNuevo(EventArgs e)
        {
            if (__AntesDeNuevo != null)
            {
                __AntesDeNuevo(this, e);
            }
        }
        public event EventHandler __DespuesDeNuevo;

        protected virtual void Lanza__DespuesDeNuevo(EventArgs e)
        {
            if (__DespuesDeNuevo != null)
            {
                __DespuesDeNuevo(this, e);
            }
        }
        /// <summary>
        /// Toggles insert mode. The first click (text "Nuevo") disables navigation, refresh and
        /// delete and relabels the button "Cancelar"; the second click undoes all of that, clears
        /// the fields and reloads, discarding the pending record.
        /// </summary>
        public void tlsNuevo_Click(object sender, EventArgs e)
        {
            Lanza__AntesDeNuevo(null);
            if (_Datos != null)
            {
                if (tlsNuevo.Text == "Nuevo")
                {
                    tlsNuevo.Text = "Cancelar";
                    tlsSiguiente.Enabled = false;
                    tlsAnterior.Enabled = false;
                    tlsUltimo.Enabled = false;
                    tlsPrimero.Enabled = false;
                    tlsActualizar.Enabled = false;
                    tlsBorrar.Enabled = false;
                    // In DETALLE mode the buttons still toggle, but no blank record is prepared
                    // and __EventoNuevo is not raised.
                    if (_Tipo == Tipo.NORMAL)
                    {
                        _Datos._nuevo();
                        LanzaNuevo(e);
                    }
                }
                else
                {
                    tlsNuevo.Text = "Nuevo";
                    tlsSiguiente.Enabled = true;
                    tlsAnterior.Enabled = true;
                    tlsUltimo.Enabled = true;
                    tlsPrimero.Enabled = true;
                    tlsActualizar.Enabled = true;
                    tlsBorrar.Enabled = true;
                    // On cancel, __AntesDeAbrir is raised before the fields are cleared and the
                    // data reloaded, so subscribers still see the abandoned values.
                    LanzaAntesDeAbrir(e);
                    _Datos._LimpiarCampos();
                    _Datos._cargadatos();
                }
            }
            else
            {
                // With nothing bound, the button text never changes, so every click only raises
                // __EventoNuevo.
                LanzaNuevo(e);
            }
            Lanza__DespuesDeNuevo(null);
        }

        /// <summary>
        /// Keeps the toolbar as wide as the control and pins the control's height at 48 pixels,
        /// matching the toolbar's designed height, so resizing from outside only changes the width.
        /// </summary>
        private void NavegadorDatos_Resize(object sender, EventArgs e)
        {
            toolStrip1.Width = Width;
            Height = 48;
        }

        private void Avanzado_Click(object sender, EventArgs e)
        {

        }
        public event EventHandler __AntesDeAbrir;

        [Description("Evento antes de abrir el diálogo")]
        protected virtual void LanzaAntesDeAbrir(EventArgs e)
        {
            if (__AntesDeAbrir != null)
            {
                __AntesDeAbrir(this, e);
            }
        }

        /// <summary>
        /// Every Lanza method below follows the same pattern: raise its event only if it has
        /// subscribers, and do nothing otherwise. They are protected virtual, so a derived control
        /// can override them and take part in each step.
        /// </summary>
        public event EventHandler __EventoGuardar;

        [Description("Evento al guardar")]
        protected virtual void LanzaGuardar(EventArgs e)
        {
            if (__EventoGuardar != null)
            {
                __EventoGuardar(this, e);
            }
        }
        public event EventHandler __EventoAnterior;

        [Description("Evento anterior")]
        protected virtual void LanzaAnterior(EventArgs e)
        {
            if (__EventoAnterior != null)
            {
                __EventoAnterior(this, e);
            }
        }

        public event EventHandler __EventoPrimero;

        [Description("Evento primero")]
        protected virtual void LanzaPrimero(EventArgs e)
        {
            if (__EventoPrimero != null)
            {
                __EventoPrimero(this, e);
            }
        }

        public event EventHandler __EventoUltimo;

        [Description("Evento último")]
        protected virtual void LanzaUltimo(EventArgs e)
        {
            if (__EventoUltimo != null)
            {
                __EventoUltimo(this, e);
            }
        }

        public event EventHandler __EventoSiguiente;

        [Description("Evento siguiente")]
        protected virtual void LanzaSiguiente(EventArgs e)
        {
            if (__EventoSiguiente != null)
            {
                __EventoSiguiente(this, e);
            }
        }
        public event EventHandler __EventoRefrescar;

        [Description("Evento refrescar")]
        protected virtual void LanzaRefrescar(EventArgs e)
        {
            if (__EventoRefrescar != null)
            {
                __EventoRefrescar(this, e);
            }
        }
        public event EventHandler __EventoNuevo;

        [Description("Evento nuevo")]
        protected virtual void LanzaNuevo(EventArgs e)
        {
            if (__EventoNuevo != null)
            {
                __EventoNuevo(this, e);
            }
        }
        public event EventHandler __EventoBorrar;

        [Description("Evento borrar")]
        protected virtual void LanzaBorrar(EventArgs e)
        {
            if (__EventoBorrar != null)
            {
                __EventoBorrar(this, e);
            }
        }

        /// <summary>
        /// The before/after delete pair brackets _Borrar in tlsBorrar_Click; the before-event is
        /// the place to set NoGuardar.
        /// </summary>
        public event EventHandler __AntesDeBorrarMaestro;

        [Description("Evento antes de borrar")]
        protected virtual void LanzaAntesDeBorrarMaestro(EventArgs e)
        {
            if (__AntesDeBorrarMaestro != null)
            {
                __AntesDeBorrarMaestro(this, e);
            }
        }

        public event EventHandler __DespuesDeBorrarMaestro;

        [Description("Evento después de borrar")]
        protected virtual void LanzaDespuesDeBorrarMaestro(EventArgs e)
        {
            if (__DespuesDeBorrarMaestro != null)
            {
                __DespuesDeBorrarMaestro(this, e);
            }
        }

        public event EventHandler __AntesDeBorrarDetalle;

        [Description("Evento antes de borrar detalle")]
        protected virtual void LanzaAntesDeBorrarDetalle(EventArgs e)
        {
            if (__AntesDeBorrarDetalle != null)
            {
                __AntesDeBorrarDetalle(this, e);
            }
        }

        public event EventHandler __DespuesDeBorrarDetalle;

        [Description("Evento después de borrar detalle")]
        protected virtual void LanzaDespuesDeBorrarDetalle(EventArgs e)
        {
            if (__DespuesDeBorrarDetalle != null)
            {
                __DespuesDeBorrarDetalle(this, e);
            }
        }

        /// <summary>
        /// Raised around _Actualizar when a NORMAL-mode save runs on an existing record.
        /// </summary>
        public event EventHandler __AntesDeActualizarMaestro;

        [Description("Evento antes de actualizar")]
        protected virtual void LanzaAntesDeActualizarMaestro(EventArgs e)
        {
            if (__AntesDeActualizarMaestro != null)
            {
                __AntesDeActualizarMaestro(this, e);
            }
        }

        public event EventHandler __DespuesDeActualizarMaestro;

        [Description("Evento después de actualizar")]
        protected virtual void LanzaDespuesDeActualizarMaestro(EventArgs e)
        {
            if (__DespuesDeActualizarMaestro != null)
            {
                __DespuesDeActualizarMaestro(this, e);
            }
        }

        public event EventHandler __AntesDeActualizarDetalle;

        [Description("Evento antes de actualizar detalle")]
        protected virtual void LanzaAntesDeActualizarDetalle(EventArgs e)
        {
            if (__AntesDeActualizarDetalle != null)
            {
                __AntesDeActualizarDetalle(this, e);
            }
        }

        public event EventHandler __DespuesDeActualizarDetalle;

        [Description("Evento después de actualizar detalle")]
        protected virtual void LanzaDespuesDeActualizarDetalle(EventArgs e)
        {
            if (__DespuesDeActualizarDetalle != null)
            {
                __DespuesDeActualizarDetalle(this, e);
            }
        }

        /// <summary>
        /// Raised around _Insertar when a NORMAL-mode save runs in insert mode; a handler can set
        /// NoGuardar here to keep the control in insert mode.
        /// </summary>
        public event EventHandler __AntesDeInsertarMaestro;

        [Description("Evento antes de insertar")]
        protected virtual void LanzaAntesDeInsertarMaestro(EventArgs e)
        {
            if (__AntesDeInsertarMaestro != null)
            {
                __AntesDeInsertarMaestro(this, e);
            }
        }
        public event EventHandler __DespuesDeInsertarMaestro;

        [Description("Evento después de insertar")]
        protected virtual void LanzaDespuesDeInsertarMaestro(EventArgs e)
        {
            if (__DespuesDeInsertarMaestro != null)
            {
                __DespuesDeInsertarMaestro(this, e);
            }
        }

        public event EventHandler __AntesDeInsertarDetalle;

        [Description("Evento antes de insertar detalle")]
        protected virtual void LanzaAntesDeInsertarDetalle(EventArgs e)
        {
            if (__AntesDeInsertarDetalle != null)
            {
                __AntesDeInsertarDetalle(this, e);
            }
        }
        public event EventHandler __DespuesDeInsertarDetalle;

        [Description("Evento después de insertar")]
        protected virtual void LanzaDespuesDeInsertarDetalle(EventArgs e)
        {
            if (__DespuesDeInsertarDetalle != null)
            {
                __DespuesDeInsertarDetalle(this, e);
            }
        }

        public event EventHandler __EventoListado;

        [Description("Evento listado")]
        protected virtual void LanzaListado(EventArgs e)
        {
            if (__EventoListado != null)
            {
                __EventoListado(this, e);
            }
        }

        private void toolStrip1_ItemClicked_1(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        
        /// <summary>
        /// Forwards the search to the bound table's own button2_Click handler, but only when Datos
        /// has a _Tabla.
        /// </summary>
        private void Buscar_Click(object sender, EventArgs e)
        {
            if (_Datos._Tabla != null)
            {
                _Datos._Tabla.button2_Click(null, null);
            }
        }
        /// <summary>
        /// Shows _TextoAyuda through Funciones.Pantalla.MuestraMensaje; the button starts hidden in
        /// the designer, so it appears only if made visible elsewhere.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Funciones.Pantalla.MuestraMensaje(_TextoAyuda);
        }

        private void toolStripListado_Click(object sender, EventArgs e)
        {

        }

        private void Filtrar_Click(object sender, EventArgs e)
        {

        }
    }
}
