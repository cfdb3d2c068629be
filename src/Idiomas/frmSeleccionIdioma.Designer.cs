namespace Controles.Idiomas
{
	partial class frmSeleccionIdioma
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeleccionIdioma));
            this.label1 = new System.Windows.Forms.Label();
            this.Desplegable = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.boton1 = new Controles.Boton();
            this.entrada1 = new Controles.Entrada();
            this.datos1 = new Controles.Datos();
            this.etiqueta1 = new Controles.Etiqueta();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Info;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(313, 105);
            this.label1.TabIndex = 9;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // Desplegable
            // 
            this.Desplegable.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Desplegable.FormattingEnabled = true;
            this.Desplegable.Items.AddRange(new object[] {
            "COMERCIAL",
            "RED",
            "PDA"});
            this.Desplegable.Location = new System.Drawing.Point(209, 203);
            this.Desplegable.Name = "Desplegable";
            this.Desplegable.Size = new System.Drawing.Size(101, 20);
            this.Desplegable.TabIndex = 10;
            this.Desplegable.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label2.Location = new System.Drawing.Point(211, 186);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 14);
            this.label2.TabIndex = 11;
            this.label2.Text = "Tipo:";
            // 
            // boton1
            // 
            this.boton1._AyudaContextual = null;
            this.boton1._TextoBoton = "Activar";
            this.boton1.ForeColor = System.Drawing.Color.Navy;
            this.boton1.Location = new System.Drawing.Point(227, 28);
            this.boton1.Name = "boton1";
            this.boton1.Size = new System.Drawing.Size(90, 45);
            this.boton1.TabIndex = 8;
            this.boton1.__AlPulsar += new System.EventHandler(this.boton1___AlPulsar);
            // 
            // entrada1
            // 
            this.entrada1._Ancho = 0;
            this.entrada1._AyudaContextual = null;
            this.entrada1._Columna = null;
            this.entrada1._Decimales = 0;
            this.entrada1._IndiceBarraDetalle = 0;
            this.entrada1._MaxCaracteres = 200;
            this.entrada1._Pdf = null;
            this.entrada1._TablaAncho = 0;
            this.entrada1._TablaVisible = false;
            this.entrada1._TextoBloqueo = null;
            this.entrada1._Tipo = Controles.Entrada.Tipo.MAESTRO;
            this.entrada1._TipoDato = Controles.Entrada.TipoDato.TEXTO;
            this.entrada1._Titulo = "CÓDIGO DE ACTIVACIÓN";
            this.entrada1._ValorPorDefecto = null;
            this.entrada1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entrada1.Location = new System.Drawing.Point(4, 29);
            this.entrada1.Name = "entrada1";
            this.entrada1.Size = new System.Drawing.Size(217, 36);
            this.entrada1.TabIndex = 6;
            // 
            // datos1
            // 
            this.datos1._ClaveDetalle = null;
            this.datos1._ClaveMaestro = "ID";
            this.datos1._Consulta1 = null;
            this.datos1._Consulta2 = null;
            this.datos1._ConsultaOrden = null;
            this.datos1._Formulario = this;
            this.datos1._NombreTabla = null;
            this.datos1._NombreTablaDetalle = null;
            this.datos1._NombreTablaDetalle2 = null;
            this.datos1._NombreTablaDetalle3 = null;
            this.datos1._NombreTablaDetalle4 = null;
            this.datos1._NombreTablaDetalle5 = null;
            this.datos1._NombreTablaDetalle6 = null;
            this.datos1._NombreTablaDetalle7 = null;
            this.datos1._NombreTablaDetalle8 = null;
            this.datos1._Tabla = null;
            this.datos1._TablaDetalle = null;
            this.datos1._TablaDetalle2 = null;
            this.datos1._TablaDetalle3 = null;
            this.datos1._TablaDetalle4 = null;
            this.datos1._TablaDetalle5 = null;
            this.datos1._TablaDetalle6 = null;
            this.datos1._TablaDetalle7 = null;
            this.datos1._TablaDetalle8 = null;
            this.datos1._Tipo = Controles.Datos.Tipo.NORMAL;
            this.datos1._Usuario = "";
            this.datos1.BackColor = System.Drawing.SystemColors.Info;
            this.datos1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.datos1.Location = new System.Drawing.Point(285, 149);
            this.datos1.Name = "datos1";
            this.datos1.Size = new System.Drawing.Size(32, 32);
            this.datos1.TabIndex = 5;
            this.datos1.Visible = false;
            // 
            // etiqueta1
            // 
            this.etiqueta1._Titulo = "Activación del programa";
            this.etiqueta1.Location = new System.Drawing.Point(4, 5);
            this.etiqueta1.Name = "etiqueta1";
            this.etiqueta1.Size = new System.Drawing.Size(313, 17);
            this.etiqueta1.TabIndex = 0;
            // 
            // frmSeleccionIdioma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(322, 186);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Desplegable);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.boton1);
            this.Controls.Add(this.entrada1);
            this.Controls.Add(this.datos1);
            this.Controls.Add(this.etiqueta1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmActivacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pantalla de activación de versión comercial";
            this.Load += new System.EventHandler(this.frmSeleccionIdioma_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

        private Etiqueta etiqueta1;
        private Datos datos1;
        private Boton boton1;
        private Entrada entrada1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox Desplegable;

        public string CadenaConexion;
        public string nombrecortoaplicacion;
    }
}
