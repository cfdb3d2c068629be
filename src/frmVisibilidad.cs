/*
 * Two plain forms for reports. frmVisibilidad is a borderless waiting note with fixed text.
 * frmVisorInforme fills its window with a report viewer in the public Visor field, on which the
 * caller sets a report source.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Controles
{
    // Ventana de espera mientras se prepara un informe
    public class frmVisibilidad : Form
    {
        public frmVisibilidad()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 60);
            BackColor = SystemColors.Info;
            Label texto = new Label();
            texto.Text = "PREPARANDO EL INFORME...";
            texto.Dock = DockStyle.Fill;
            texto.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(texto);
        }
    }

    // Visor de informes
    public class frmVisorInforme : Form
    {
        public CrystalDecisions.Windows.Forms.CrystalReportViewer Visor = new CrystalDecisions.Windows.Forms.CrystalReportViewer();

        public frmVisorInforme()
        {
            Text = "Informe";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(800, 560);
            Visor.Dock = DockStyle.Fill;
            Controls.Add(Visor);
        }
    }
}
