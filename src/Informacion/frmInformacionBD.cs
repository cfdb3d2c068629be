/*
 * When the form loads, fills its read-only grid with the result of
 * Funciones.Aplicacion.ObtieneInfo, then renames and sizes the first two columns. A Ventana shows
 * a waiting message during the load and is closed in a finally block, even if the lookup throws.
 * The button closes the form.
 */
using Controles;
using System;
using System.Windows.Forms;

namespace Controles.Informacion
{
    public partial class frmInformacionBD : Form
    {
        public string CadenaConexion;
        public string nombrecortoaplicacion;
        public frmInformacionBD()
        {
            InitializeComponent();
        }
        private void frmInformacionBD_Load(object sender, EventArgs e)
        {
            Ventana ven = new Ventana();
            ven._Abrir("Buscando datos");
            try
            {
                tablaListado1.DataSource = Funciones.Aplicacion.ObtieneInfo();
                // The data source must give at least two columns, or these indexes throw.
                tablaListado1.Columns[0].HeaderText = "Nombre de la tabla";
                tablaListado1.Columns[1].HeaderText = "Registros";
                tablaListado1.Columns[0].Width = 200;
                tablaListado1.Columns[1].Width = 60;
                tablaListado1.Refresh();
            }
            finally
            {
                ven._Cerrar();
            }
        }

        private void boton1___AlPulsar(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
