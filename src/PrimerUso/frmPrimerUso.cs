using System;
using System.Drawing;
using System.Windows.Forms;

namespace Controles.PrimerUso
{
    // Primer uso: pide el correo del usuario, lo guarda en config.fst y le envía el correo de bienvenida
    public class frmPrimerUso : Form
    {
        public TextBox correo = new TextBox();
        public Button aceptar = new Button();

        public frmPrimerUso()
        {
            Text = "Registro de " + Funciones.Aplicacion.NombreAplicacion();
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 130);
            Label etiqueta = new Label();
            etiqueta.Text = "Introduzca su correo electrónico para registrar la aplicación:";
            etiqueta.Location = new Point(20, 20);
            etiqueta.AutoSize = true;
            correo.Location = new Point(20, 50);
            correo.Width = 380;
            aceptar.Text = "Aceptar";
            aceptar.Location = new Point(325, 90);
            aceptar.Click += aceptar_Click;
            Controls.Add(etiqueta);
            Controls.Add(correo);
            Controls.Add(aceptar);
            AcceptButton = aceptar;
        }

        private void aceptar_Click(object sender, EventArgs e)
        {
            string mail = correo.Text.Trim();
            if (mail == "" || !Funciones.Validacion.EsMail(mail))
            {
                Funciones.Pantalla.MuestraMensaje("Introduzca un correo electrónico válido");
                return;
            }
            Funciones.Archivos.EscribeFicheroTexto(Funciones.Archivos.DirectorioAplicacion() + "config.fst", mail);
            Funciones.Aplicacion.EnviarEmailBienvenida(VariablesGlobales.CodigoPrograma, VariablesGlobales.AbreviaturaAplicacion,
                VariablesGlobales.TieneManualPDF, Funciones.Aplicacion.NombreAplicacion(), mail);
            Close();
        }
    }
}
