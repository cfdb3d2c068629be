/*
 * Shows the application header while the data file is prepared. Once the splash is on screen, it
 * records whether the copy runs in demo mode. It builds the database when the file is missing or
 * has no tables, then calls RegistraNumeroUsosWeb. After that it closes itself through the timer.
 * Aplicacion only holds the name, version and data file path, which the caller fills in before
 * showing the form; frmSplash checks and creates _ArchivoDatos.
 */
using System.Drawing;
using System.Windows.Forms;
using Controles.Objetos;

namespace Controles.Splash
{
    // Cabecera con el nombre, la versión y el archivo de datos de la aplicación
    public class Aplicacion : UserControl
    {
        private readonly Label nombre = new Label();
        private readonly Label version = new Label();
        /// <summary>
        /// Held in a plain field rather than a label because the path is never displayed, only read
        /// by frmSplash.
        /// </summary>
        private string archivoDatos;

        public Aplicacion()
        {
            nombre.Dock = DockStyle.Top;
            nombre.Height = 40;
            nombre.Font = new Font("Arial", 16F, FontStyle.Bold);
            nombre.TextAlign = ContentAlignment.MiddleCenter;
            version.Dock = DockStyle.Top;
            version.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(version);
            Controls.Add(nombre);
            Size = new Size(400, 70);
        }

        public string _NombreAplicacion
        {
            get { return nombre.Text; }
            set { nombre.Text = value; }
        }

        public string _VersionAplicacion
        {
            get { return version.Text; }
            set { version.Text = value; }
        }

        public string _ArchivoDatos
        {
            get { return archivoDatos; }
            set { archivoDatos = value; }
        }
    }

    // Presentación: comprueba el modo (demo o completo), crea el archivo de datos si falta y cuenta el uso
    public class frmSplash : Form
    {
        public Aplicacion aplicacion1 = new Aplicacion();
        private readonly Label estado = new Label();
        private readonly Timer reloj = new Timer();

        public frmSplash()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(400, 110);
            BackColor = Color.White;
            aplicacion1.Dock = DockStyle.Top;
            estado.Dock = DockStyle.Fill;
            estado.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(estado);
            Controls.Add(aplicacion1);
            reloj.Interval = 1500;
            reloj.Tick += (s, e) => { reloj.Stop(); Close(); };
            Shown += frmSplash_Shown;
        }

        private void frmSplash_Shown(object sender, System.EventArgs e)
        {
            VariablesGlobales.EsDemo = Funciones.Aplicacion.EsDemo();
            estado.Text = VariablesGlobales.EsDemo ? "VERSIÓN DEMOSTRACIÓN" : "VERSIÓN COMPLETA";
            // DoEvents paints the mode text before the database work below blocks the UI thread.
            Application.DoEvents();
            // A database made by frmNuevaBD exists but has no tables yet: it is filled as a new one
            if (!Funciones.Archivos.ExisteArchivo(aplicacion1._ArchivoDatos) || Funciones.Datos.ValorConsulta("SELECT COUNT(*) FROM sqlite_master") == "0")
            {
                Funciones.Datos.CrearBaseDatos(aplicacion1._ArchivoDatos);
                // The tables are created first, then the default rows, then the default
                // validation, so that every insert finds its table.
                foreach (Tabla tabla in VariablesGlobales.Estructura.Tablas)
                {
                    Funciones.Datos.CreacionTabla(tabla);
                }
                if (VariablesGlobales.DatosDefecto != null)
                {
                    foreach (DatoDefecto dato in VariablesGlobales.DatosDefecto)
                    {
                        Funciones.Datos.InsercionDatos(dato);
                    }
                }
                Funciones.Datos.InsertaValidacionDefecto();
            }
            Funciones.Aplicacion.RegistraNumeroUsosWeb();
            // The timer starts only after all the work, so its 1500 ms run from the end of setup,
            // not from when the form appeared.
            reloj.Start();
        }
    }
}
