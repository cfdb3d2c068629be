namespace Controles.Envios
{
    partial class frmEnvioConsulta
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.l2 = new System.Windows.Forms.PictureBox();
            this.l3 = new System.Windows.Forms.Label();
            this.l1 = new System.Windows.Forms.Label();
            this.Mensaje = new Controles.Entrada();
            this.boton1 = new Controles.Boton();
            this.correo1 = new Controles.Correo();
            this.Nombre = new Controles.Entrada();
            this.Correo = new Controles.Entrada();
            this.label1 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.etiqueta1 = new Controles.Etiqueta();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.l2);
            this.groupBox1.Controls.Add(this.l3);
            this.groupBox1.Controls.Add(this.l1);
            this.groupBox1.Controls.Add(this.Mensaje);
            this.groupBox1.Controls.Add(this.boton1);
            this.groupBox1.Controls.Add(this.correo1);
            this.groupBox1.Controls.Add(this.Nombre);
            this.groupBox1.Controls.Add(this.Correo);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(3, 26);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(283, 281);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Realización de consulta a Fictia Software";
            // 
            // l2
            // 
            this.l2.BackColor = System.Drawing.Color.Transparent;
            this.l2.Image = global::Controles.Properties.Resources.ajax_loader;
            this.l2.Location = new System.Drawing.Point(31, 102);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(16, 16);
            this.l2.TabIndex = 13;
            this.l2.TabStop = false;
            // 
            // l3
            // 
            this.l3.BackColor = System.Drawing.Color.White;
            this.l3.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l3.Location = new System.Drawing.Point(33, 103);
            this.l3.Name = "l3";
            this.l3.Size = new System.Drawing.Size(215, 18);
            this.l3.TabIndex = 14;
            this.l3.Text = "      Espere unos segundos, por favor";
            // 
            // l1
            // 
            this.l1.BackColor = System.Drawing.Color.White;
            this.l1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l1.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l1.Location = new System.Drawing.Point(15, 14);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(252, 210);
            this.l1.TabIndex = 12;
            // 
            // Mensaje
            // 
            this.Mensaje._Ancho = 0;
            this.Mensaje._AyudaContextual = null;
            this.Mensaje._Columna = null;
            this.Mensaje._Decimales = 0;
            this.Mensaje._MaxCaracteres = 32767;
            this.Mensaje._Multilinea = true;
            this.Mensaje._Pdf = null;
            this.Mensaje._TablaAncho = 0;
            this.Mensaje._TablaVisible = false;
            this.Mensaje._TextoBloqueo = null;
            this.Mensaje._Tipo = Controles.Entrada.Tipo.MAESTRO;
            this.Mensaje._TipoDato = Controles.Entrada.TipoDato.TEXTO;
            this.Mensaje._Titulo = "MENSAJE:";
            this.Mensaje._ValorPorDefecto = null;
            this.Mensaje.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Mensaje.Location = new System.Drawing.Point(15, 102);
            this.Mensaje.Name = "Mensaje";
            this.Mensaje.Size = new System.Drawing.Size(252, 122);
            this.Mensaje.TabIndex = 3;
            // 
            // boton1
            // 
            this.boton1._AyudaContextual = null;
            this.boton1._TextoBoton = "ENVIAR LA CONSULTA / SUGERENCIA";
            this.boton1._TipoBoton = Controles.Boton.Tipo.CORREO;
            this.boton1.ForeColor = System.Drawing.Color.Navy;
            this.boton1.Location = new System.Drawing.Point(15, 230);
            this.boton1.Name = "boton1";
            this.boton1.Size = new System.Drawing.Size(252, 45);
            this.boton1.TabIndex = 4;
            this.boton1.__AlPulsar += new System.EventHandler(this.boton1___AlPulsar);
            // 
            // correo1
            // 
            this.correo1.BackColor = System.Drawing.SystemColors.Info;
            this.correo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.correo1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.correo1.Location = new System.Drawing.Point(123, 123);
            this.correo1.Name = "correo1";
            this.correo1.Size = new System.Drawing.Size(37, 34);
            this.correo1.TabIndex = 9;
            this.correo1.Visible = false;
            // 
            // Nombre
            // 
            this.Nombre._Ancho = 0;
            this.Nombre._AyudaContextual = null;
            this.Nombre._Columna = null;
            this.Nombre._Decimales = 0;
            this.Nombre._MaxCaracteres = 100;
            this.Nombre._Pdf = null;
            this.Nombre._TablaAncho = 0;
            this.Nombre._TablaVisible = false;
            this.Nombre._TextoBloqueo = null;
            this.Nombre._Tipo = Controles.Entrada.Tipo.MAESTRO;
            this.Nombre._TipoDato = Controles.Entrada.TipoDato.TEXTO;
            this.Nombre._Titulo = "SU NOMBRE:";
            this.Nombre._ValorPorDefecto = null;
            this.Nombre.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Nombre.Location = new System.Drawing.Point(15, 60);
            this.Nombre.Name = "Nombre";
            this.Nombre.Size = new System.Drawing.Size(252, 36);
            this.Nombre.TabIndex = 2;
            // 
            // Correo
            // 
            this.Correo._Ancho = 0;
            this.Correo._AyudaContextual = null;
            this.Correo._Columna = null;
            this.Correo._Decimales = 0;
            this.Correo._MaxCaracteres = 100;
            this.Correo._Pdf = null;
            this.Correo._TablaAncho = 0;
            this.Correo._TablaVisible = false;
            this.Correo._TextoBloqueo = null;
            this.Correo._Tipo = Controles.Entrada.Tipo.MAESTRO;
            this.Correo._TipoDato = Controles.Entrada.TipoDato.TEXTO;
            this.Correo._Titulo = "SU DIRECCIÓN DE CORREO:";
            this.Correo._ValorPorDefecto = null;
            this.Correo.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Correo.Location = new System.Drawing.Point(15, 19);
            this.Correo.Name = "Correo";
            this.Correo.Size = new System.Drawing.Size(252, 36);
            this.Correo.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Info;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Location = new System.Drawing.Point(3, 310);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(283, 35);
            this.label1.TabIndex = 1;
            this.label1.Text = "Introduzca una dirección de correo válida, ya que será a la que responderá nuestro personal técnico.";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // etiqueta1
            // 
            this.etiqueta1._Titulo = "Datos de la consulta";
            this.etiqueta1.Location = new System.Drawing.Point(3, 3);
            this.etiqueta1.Name = "etiqueta1";
            this.etiqueta1.Size = new System.Drawing.Size(283, 17);
            this.etiqueta1.TabIndex = 2;
            // 
            // frmEnvioConsulta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(290, 350);
            this.Controls.Add(this.etiqueta1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEnvioConsulta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Realización de consulta / sugerencia";
            this.Load += new System.EventHandler(this.frmEnvioConsulta_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l2)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private Controles.Entrada Correo;
        private Controles.Entrada Nombre;
        private Controles.Correo correo1;
        private Controles.Boton boton1;
        private Controles.Entrada Mensaje;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.PictureBox l2;
        private System.Windows.Forms.Label l3;
        private System.Windows.Forms.Label l1;
        private Controles.Etiqueta etiqueta1;
    }
}
