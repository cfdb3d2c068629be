/*
 * Login dialog that closes only on a valid login; Cancelar ends the whole process instead.
 * Aceptar, or Enter through AcceptButton, sends the trimmed user name and the untrimmed password
 * to ValidadoContrasena. On success the trimmed name is stored in VariablesGlobales.Usuario and
 * the form closes. On failure a message is shown, the password is cleared and it gets the focus
 * again for another try.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Controles
{
    // Validación del usuario al arrancar la aplicación
    public class frmLogin : Form
    {
        public Splash.Aplicacion aplicacion1 = new Splash.Aplicacion();
        public TextBox usuario = new TextBox();
        public TextBox contrasena = new TextBox();
        public Button aceptar = new Button();
        public Button cancelar = new Button();

        public frmLogin()
        {
            Text = "Acceso";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // Without the control box there is no close button.
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(400, 190);
            aplicacion1.Dock = DockStyle.Top;
            Controls.Add(aplicacion1);
            AgregaCampo("Usuario", usuario, 80);
            AgregaCampo("Contraseña", contrasena, 110);
            contrasena.UseSystemPasswordChar = true;
            aceptar.Text = "Aceptar";
            aceptar.Location = new Point(220, 150);
            aceptar.Click += aceptar_Click;
            cancelar.Text = "Cancelar";
            cancelar.Location = new Point(305, 150);
            cancelar.Click += (s, e) => Environment.Exit(0);
            Controls.Add(aceptar);
            Controls.Add(cancelar);
            AcceptButton = aceptar;
        }

        private void AgregaCampo(string titulo, TextBox caja, int y)
        {
            Label etiqueta = new Label();
            etiqueta.Text = titulo;
            // The label sits 3 pixels below its box's top, so for y 80 it goes to 83, to line up
            // with the text inside the box.
            etiqueta.Location = new Point(40, y + 3);
            caja.Location = new Point(140, y);
            caja.Width = 200;
            Controls.Add(etiqueta);
            Controls.Add(caja);
        }

        private void aceptar_Click(object sender, EventArgs e)
        {
            if (Funciones.Datos.ValidadoContrasena(usuario.Text.Trim(), contrasena.Text))
            {
                VariablesGlobales.Usuario = usuario.Text.Trim();
                Close();
            }
            else
            {
                Funciones.Pantalla.MuestraMensaje("Usuario o contraseña incorrectos");
                contrasena.Text = "";
                contrasena.Focus();
            }
        }
    }
}
