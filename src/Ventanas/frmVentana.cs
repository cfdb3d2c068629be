/*
 * Shows a message in lbl inside groupBox1 on a borderless box centred on the screen. Both fields
 * are public so the caller can set the text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Controles.Ventanas
{
    // Ventana de progreso del control Ventana
    public class frmVentana : Form
    {
        public GroupBox groupBox1 = new GroupBox();
        public Label lbl = new Label();

        public frmVentana()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 80);
            BackColor = SystemColors.Info;
            groupBox1.Dock = DockStyle.Fill;
            lbl.Dock = DockStyle.Fill;
            lbl.TextAlign = ContentAlignment.MiddleCenter;
            groupBox1.Controls.Add(lbl);
            Controls.Add(groupBox1);
        }
    }
}
