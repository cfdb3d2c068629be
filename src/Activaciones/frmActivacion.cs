/*
 * Activation form for the program's commercial version. When its button is pressed, it checks the
 * typed code against the application's short name. A match writes the code to config.cfg in the
 * application directory, reports the activation to the server with the company name read from
 * config.fst and the local IP, and then restarts the application. A mismatch exits the
 * application. The caller must set nombrecortoaplicacion before the button can be pressed.
 */
using System;
using System.Windows.Forms;

namespace Controles.Activaciones
{
    public partial class frmActivacion : Form
    {
        public String CadenaConexion;
        /// <summary>
        /// Must be set before the button is pressed, because the handler calls ToUpper on it.
        /// </summary>
        public string nombrecortoaplicacion;

        public frmActivacion()
        {
            InitializeComponent();
        }

        private void boton1___AlPulsar(object sender, EventArgs e)
        {
            // Comprobamos con el formato de protección si la contraseña está bien
            string Prueba = nombrecortoaplicacion.ToUpper().Trim();
            string Clave = Funciones.Encriptacion.EncriptaContrasena(Prueba.ToUpper());

            // The short name is upper-cased and trimmed, and the entered code is trimmed, before
            // ComparaContrasena decides.
            if (Funciones.Encriptacion.ComparaContrasena(nombrecortoaplicacion.ToUpper().Trim(), entrada1._Valor.Trim()))
            {
                // Guardamos el fichero
                string _rutafichero = Funciones.Archivos.DirectorioAplicacion() + @"config.cfg";
                // The trimmed code becomes the whole content of config.cfg.
                Funciones.Archivos.EscribeFicheroTexto(_rutafichero, entrada1._Valor.Trim());

                // Leemos nombre empresa
                string _nombreempresa = Funciones.Archivos.LeeFicheroTextoACadena(Funciones.Archivos.DirectorioAplicacion() + @"config.fst");

                // Actualizamos el servidor
                Funciones.GuardaEnWeb("", "", "Activación correcta de la clave " + entrada1._Valor.Trim()+" desde la IP "+Funciones.Red.ObtenerIp()+" ("+_nombreempresa+")", VariablesGlobales.CodigoPrograma, "5", true);
                // Mensaje de salida
                Funciones.Pantalla.MuestraMensaje("Código correcto. La aplicación se reiniciará para aplicar los cambios.");
                Funciones.Pantalla.MuestraNotificador("La aplicación se reiniciará");

                // Necesitamos reiniciar el programa
                Application.Restart();

                Close();
            }
            else
            {
                // Mensaje de error
                Funciones.Pantalla.MuestraMensaje("Código de activación erróneo. La aplicación se cerrará.");
                Funciones.Pantalla.MuestraNotificador("La aplicación se cerrará");

                // Necesitamos cerrar el programa
                Application.Exit();
            }
        }

        /// <summary>
        /// The designer hooks this to the form's Load event; it has no body.
        /// </summary>
        private void frmBasicoDatos_Load(object sender, EventArgs e)
        {

        }
    }
}
