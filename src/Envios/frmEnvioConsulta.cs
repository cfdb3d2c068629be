/*
 * Collects a name, e-mail address and message, validates them when the send button is pressed, and
 * submits them on a BackgroundWorker so the form stays responsive. The click handler shows the
 * waiting overlay (l1, l2, l3) and starts the worker. DoWork stores the outcome of
 * Funciones.GuardaEnWeb in Resultado, and RunWorkerCompleted hides the overlay, reports the result
 * and closes the form. Callers may set _Nombre and _Correo before showing the form, because Load
 * copies them into the inputs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace Controles.Envios
{
    public partial class frmEnvioConsulta : Form
    {
        /// <summary>
        /// Written by DoWork and read in RunWorkerCompleted, which runs only after the work has
        /// finished, so it sees the final value.
        /// </summary>
        public bool Resultado = false;
        public string _Nombre = "";
        public string _Correo = "";
        public string NombreAplicacion;

        public frmEnvioConsulta()
        {
            InitializeComponent();
        }

        private void boton1___AlPulsar(Object sender, EventArgs e)
        {
            // hayError becomes true when a check fails, and each later check runs only while it is
            // still false, so only the first failing message is shown. For example, an empty name
            // together with an empty address shows just the name message.
            bool hayError = false;
            string mensaje = "";
            if (Nombre._Valor == "")
            {
                hayError = true;
                mensaje = "Debe indicar su nombre";
            }
            if (!hayError)
                if (Correo._Valor == "")
                {
                    hayError = true;
                    mensaje = "Debe indicar una dirección de correo";
                }
            if (!hayError)
                if(!Funciones.Validacion.EsMail(this.Correo._Valor))
                {
                    hayError = true;
                    mensaje = "Debe indicar una dirección de correo válida";
                }
            if (!hayError)
                if (Mensaje._Valor == "")
                {
                    hayError = true;
                    mensaje = "Debe indicar el mensaje explicativo de por qué nos envía su base de datos";
                }
            if (hayError)
                Funciones.Pantalla.MuestraMensaje(mensaje);
            else
            {
                l1.Visible = true;
                l2.Visible = true;
                l3.Visible = true;
                backgroundWorker1.RunWorkerAsync();
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            l1.Visible = false;
            l2.Visible = false;
            l3.Visible = false;
            // Both outcomes close the form, so a failed send can only be retried by opening the
            // form again.
            if (Resultado)
            {
                Funciones.Pantalla.MuestraMensaje("EL MENSAJE SE HA ENVIADO");
                this.Close();
            }
            else
            {
                Funciones.Pantalla.MuestraMensaje("EL MENSAJE NO SE HA PODIDO ENVIAR");
                this.Close();
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            Resultado = Funciones.GuardaEnWeb(Nombre._Valor, this.Correo._Valor,
                this.Mensaje._Valor, VariablesGlobales.CodigoPrograma, "6", true);
        }

        private void frmEnvioConsulta_Load(object sender, EventArgs e)
        {
            l1.Visible = false;
            l2.Visible = false;
            l3.Visible = false;
            Nombre._Valor = _Nombre;
            this.Correo._Valor = _Correo;
        }
    }
}
