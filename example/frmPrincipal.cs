using System;
using System.Drawing;
using System.Windows.Forms;
using Controles;

namespace Ejemplo
{
    // Ventana principal del ejemplo
    public class frmPrincipal : Form
    {
        public MenuStrip menu = new MenuStrip();

        public frmPrincipal()
        {
            Text = Funciones.Aplicacion.NombreAplicacion() + " - " + VariablesGlobales.Usuario;
            ClientSize = new Size(800, 560);
            StartPosition = FormStartPosition.CenterScreen;
            ToolStripMenuItem archivo = new ToolStripMenuItem("Archivo");
            archivo.DropDownItems.Add("Salir", null, (s, e) => Close());
            menu.Items.Add(archivo);
            Controls.Add(menu);
            MainMenuStrip = menu;
        }
    }
}
