using System;
using System.Drawing;
using System.Windows.Forms;
using Controles.Activaciones;

namespace Controles.ComprarAhora
{
    // Pantalla de compra: limitación de la versión demo, precio, enlace de compra y acceso a la activación
    public class frmComprarAhora : Form
    {
        public string Limitacion = "";
        public Label lblLimitacion = new Label();
        public Label lblPrecio = new Label();
        public LinkLabel enlace = new LinkLabel();
        public Button activar = new Button();

        public frmComprarAhora()
        {
            Text = "Comprar " + Funciones.Aplicacion.NombreAplicacion();
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(460, 200);
            lblLimitacion.SetBounds(20, 15, 420, 50);
            lblPrecio.SetBounds(20, 70, 420, 25);
            lblPrecio.Font = new Font("Arial", 11F, FontStyle.Bold);
            enlace.SetBounds(20, 105, 420, 25);
            enlace.Text = "http://www.brisavent.example/ContratarDatos.aspx?Aplicacion=" + VariablesGlobales.CodigoPrograma;
            enlace.LinkClicked += (s, e) => System.Diagnostics.Process.Start(enlace.Text);
            activar.Text = "Activar";
            activar.SetBounds(340, 155, 100, 28);
            activar.Click += activar_Click;
            Controls.AddRange(new Control[] { lblLimitacion, lblPrecio, enlace, activar });
            Load += (s, e) =>
            {
                lblLimitacion.Text = Limitacion;
                lblPrecio.Text = "Precio: " + Funciones.DevuelvePrecioAplicacion(VariablesGlobales.CodigoPrograma).ToString() + " euros";
            };
        }

        private void activar_Click(object sender, EventArgs e)
        {
            frmActivacion activacion = new frmActivacion();
            activacion.CadenaConexion = VariablesGlobales.CadenaConexion;
            activacion.nombrecortoaplicacion = Funciones.Aplicacion.NombreCortoAplicacion();
            activacion.ShowDialog();
        }
    }
}
