/*
 * Shows an internal-error dialog and mails a plain-text report about an exception. Callers set
 * Excepcion and MensajeExcepcion before showing the form. Load puts the message into the
 * description box. The button builds the report from the exception, both text boxes and a config
 * file, then sends it and closes the form.
 */
using System;
using System.Windows.Forms;

namespace Controles
{
    public partial class frmGestionErrores : Form
    {
        /// <summary>
        /// Must be non-null before the form loads, because Load reads its Message.
        /// </summary>
        public Exception Excepcion;
        /// <summary>
        /// When not empty, replaces Excepcion.Message both in the description box and in the
        /// report's MENSAJE line.
        /// </summary>
        public string MensajeExcepcion;
        public frmGestionErrores()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string lugar, mensaje, enlace, trazado, informe, correo, asunto;
            // With no exception the click does nothing and the form stays open.
            if (Excepcion != null)
            {
                lugar = Convert.ToString(Excepcion.TargetSite);
                mensaje = Excepcion.Message;
                if (MensajeExcepcion != "")
                {
                    mensaje = MensajeExcepcion;
                }
                enlace = Excepcion.HelpLink;
                trazado = Excepcion.StackTrace;
                informe = "";
                // The contents of config.fst in the application directory go into the report as
                // the user's address.
                correo = Funciones.Archivos.LeeFicheroTextoACadena(Funciones.Archivos.DirectorioAplicacion() + "config.fst");
                informe = informe + "APLICACIÓN:: " + VariablesGlobales.AbreviaturaAplicacion + System.Environment.NewLine;
                informe = informe + "MENSAJE ERROR:: " + Excepcion.Source + System.Environment.NewLine;
                informe = informe + "CORREO USUARIO: " + correo + System.Environment.NewLine;
                informe = informe + "LUGAR ERROR: " + lugar + System.Environment.NewLine;
                informe = informe + "MENSAJE: " + mensaje + System.Environment.NewLine;
                informe = informe + "TRAZA: " + trazado + System.Environment.NewLine;
                informe = informe + "LINK AYUDA: " + enlace + System.Environment.NewLine;
                // textBox2 starts with the message written by Load, so the description keeps it
                // unless the user edits it.
                informe = informe + "E-MAIL DE RESPUESTA: " + textBox1.Text + System.Environment.NewLine + "DESCRIPCIÓN: " + textBox2.Text + System.Environment.NewLine;
                asunto = "DETECTADO ERROR EN APLICACIÓN " + Excepcion.Source;
                Funciones.Red.EnviarCorreo("errores@fabricante.example", "", asunto, informe);
                this.Close();
            }
        }

        private void frmGestionErrores_Load(object sender, EventArgs e)
        {
            string mensaje = Excepcion.Message;
            if (MensajeExcepcion != "")
            {
                mensaje = MensajeExcepcion;
            }
            this.textBox2.Text = mensaje;
        }
    }
}
