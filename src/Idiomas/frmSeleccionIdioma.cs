/*
 * Form built entirely by InitializeComponent; the constructor runs it so every designer control
 * exists before the Load and button handlers run.
 */
using System;
using System.Windows.Forms;

namespace Controles.Idiomas
{
    public partial class frmSeleccionIdioma : Form
    {
        public frmSeleccionIdioma()
        {
            InitializeComponent();
        }

        private void frmSeleccionIdioma_Load(object sender, EventArgs e)
        {
        }

        private void boton1___AlPulsar(object sender, EventArgs e)
        {
        }
    }
}
