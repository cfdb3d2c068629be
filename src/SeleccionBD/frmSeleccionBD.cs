/*
 * Lists the .DAT files in the DATOS folder under the application directory, showing each name
 * without its extension. The selected name is left in nombrefichero when the dialog closes through
 * Aceptar, Enter or a double-click.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace Controles.SeleccionBD
{
    // Elige una de las bases de datos DATOS\*.DAT de la aplicación
    public class frmSeleccionBD : Form
    {
        public string nombrefichero = "";
        private readonly ListBox lista = new ListBox();

        public frmSeleccionBD()
        {
            Text = "Selección de base de datos";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(300, 220);
            lista.Dock = DockStyle.Fill;
            Button aceptar = new Button();
            aceptar.Text = "Aceptar";
            aceptar.Dock = DockStyle.Bottom;
            aceptar.Click += (s, e) => Close();
            lista.DoubleClick += (s, e) => Close();
            lista.SelectedIndexChanged += (s, e) => nombrefichero = Convert.ToString(lista.SelectedItem);
            Controls.Add(lista);
            Controls.Add(aceptar);
            AcceptButton = aceptar;
            // GetFiles throws if the DATOS folder does not exist.
            foreach (FileInfo fichero in new DirectoryInfo(Funciones.Archivos.DirectorioAplicacion() + "DATOS").GetFiles("*.DAT"))
            {
                lista.Items.Add(Path.GetFileNameWithoutExtension(fichero.Name));
            }
            // Selecting the first entry also sets nombrefichero through SelectedIndexChanged, so
            // closing at once returns that name. With no files it stays empty.
            if (lista.Items.Count > 0) lista.SelectedIndex = 0;
        }
    }
}
