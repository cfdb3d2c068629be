using System.Drawing;
using System.Windows.Forms;

namespace Controles
{
    // Aviso que aparece en una esquina de la pantalla y se cierra solo
    public class Notificador : Form
    {
        private readonly Label texto = new Label();
        private readonly Timer reloj = new Timer();

        public Notificador()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(300, 90);
            BackColor = SystemColors.Info;
            texto.Dock = DockStyle.Fill;
            texto.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(texto);
            reloj.Interval = 3000;
            reloj.Tick += (s, e) => { reloj.Stop(); Close(); };
        }

        public void _Mostrar(string titulo, string mensaje)
        {
            Text = titulo;
            texto.Text = mensaje;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width, area.Bottom - Height);
            Show();
            reloj.Start();
        }
    }
}
