namespace Controles.AcercaDe
{
    partial class frmAcercaDe
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.imgPaypal = new System.Windows.Forms.PictureBox();
            this.boton1 = new Controles.Boton();
            this.lblNombreCorto = new System.Windows.Forms.Label();
            this.lblNombreLargo = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblVersionPrograma = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.imgPaypal)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // imgPaypal
            // 
            this.imgPaypal.Image = global::Controles.Properties.Resources.colibri;
            this.imgPaypal.Location = new System.Drawing.Point(4, 2);
            this.imgPaypal.Name = "imgPaypal";
            this.imgPaypal.Size = new System.Drawing.Size(218, 194);
            this.imgPaypal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgPaypal.TabIndex = 40;
            this.imgPaypal.TabStop = false;
            this.imgPaypal.Tag = "El pago puede realizarse de manera segura mediante tarjeta bancaria (crédito o déb" +
                "ito, indistintamente) a través de Paypal o mediante transferencia bancaria.";
            // 
            // boton1
            // 
            this.boton1._AyudaContextual = null;
            this.boton1._TextoBoton = "CERRAR LA PANTALLA";
            this.boton1._TipoBoton = Controles.Boton.Tipo.CANCELAR;
            this.boton1.ForeColor = System.Drawing.Color.Navy;
            this.boton1.Location = new System.Drawing.Point(4, 265);
            this.boton1.Name = "boton1";
            this.boton1.Size = new System.Drawing.Size(218, 57);
            this.boton1.TabIndex = 38;
            this.boton1.__AlPulsar += new System.EventHandler(this.boton1___AlPulsar);
            // 
            // lblNombreCorto
            // 
            this.lblNombreCorto.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreCorto.ForeColor = System.Drawing.Color.Navy;
            this.lblNombreCorto.Location = new System.Drawing.Point(1, 199);
            this.lblNombreCorto.Name = "lblNombreCorto";
            this.lblNombreCorto.Size = new System.Drawing.Size(68, 21);
            this.lblNombreCorto.TabIndex = 41;
            this.lblNombreCorto.Text = "[CSALM]";
            this.lblNombreCorto.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblNombreLargo
            // 
            this.lblNombreLargo.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreLargo.ForeColor = System.Drawing.Color.Navy;
            this.lblNombreLargo.Location = new System.Drawing.Point(66, 199);
            this.lblNombreLargo.Name = "lblNombreLargo";
            this.lblNombreLargo.Size = new System.Drawing.Size(156, 21);
            this.lblNombreLargo.TabIndex = 42;
            this.lblNombreLargo.Text = "CS-ALMACENES";
            this.lblNombreLargo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.Navy;
            this.lblVersion.Location = new System.Drawing.Point(4, 220);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(218, 21);
            this.lblVersion.TabIndex = 43;
            this.lblVersion.Text = "Versión 1.8";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblVersionPrograma
            // 
            this.lblVersionPrograma.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersionPrograma.ForeColor = System.Drawing.Color.Navy;
            this.lblVersionPrograma.Location = new System.Drawing.Point(4, 241);
            this.lblVersionPrograma.Name = "lblVersionPrograma";
            this.lblVersionPrograma.Size = new System.Drawing.Size(218, 21);
            this.lblVersionPrograma.TabIndex = 44;
            this.lblVersionPrograma.Text = "VERSIÓN DE DEMOSTRACIÓN";
            this.lblVersionPrograma.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frmAcercaDe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(226, 326);
            this.ControlBox = false;
            this.Controls.Add(this.lblVersionPrograma);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblNombreLargo);
            this.Controls.Add(this.lblNombreCorto);
            this.Controls.Add(this.imgPaypal);
            this.Controls.Add(this.boton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAcercaDe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ACERCA DE...";
            this.Load += new System.EventHandler(this.frmAcercaDe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imgPaypal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.PictureBox imgPaypal;
        private Boton boton1;
        private System.Windows.Forms.Label lblNombreCorto;
        private System.Windows.Forms.Label lblNombreLargo;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblVersionPrograma;
    }
}
