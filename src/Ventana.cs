/*
 * User control that drives a separate progress window. _Abrir creates and shows a frmVentana with
 * the given title, _MandarMensaje replaces its label text while pumping pending window messages,
 * and _Cerrar closes it. _Abrir must be called first, since the other two use the form it creates.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Controles.Ventanas;

namespace Controles
{
    [Description("Permite sacar una ventana para mostrar progresos")]
    public class Ventana : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private frmVentana formulario;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Código generado por el Diseñador de componentes

        private void InitializeComponent()
        {
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Controles.Properties.Resources.Session_Manager;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // Ventana
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pictureBox1);
            this.Name = "Ventana";
            this.Size = new System.Drawing.Size(32, 32);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;

        #endregion

        public Ventana()
        {
            InitializeComponent();
        }

        [Category("_Fabrikam Utilidades")]
        [Description("Abre el mensaje")]
        public void _Abrir(string Titulo)
        {
            // Each call creates a new form, and a window from an earlier call that was not closed
            // stays open but is no longer reachable from here.
            formulario = new frmVentana();
            formulario.Show();
            formulario.groupBox1.Text = Titulo;
        }

        [Category("_Fabrikam Utilidades")]
        [Description("Manda el mensaje en tiempo real")]
        public void _MandarMensaje(string Mensaje)
        {
            // Pumping messages before and after the update lets the window repaint while the
            // caller keeps the UI thread busy.
            Application.DoEvents();
            formulario.lbl.Text = Mensaje;
            Application.DoEvents();
        }

        // Cierra
        [Category("_Fabrikam Utilidades")]
        [Description("Cierra el mensaje")]
        public void _Cerrar()
        {
            formulario.Close();
        }
    }
}
