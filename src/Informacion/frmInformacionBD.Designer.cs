namespace Controles.Informacion
{
    partial class frmInformacionBD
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.etiqueta1 = new Etiqueta();
            this.tablaListado1 = new TablaListado();
            this.boton1 = new Boton();
            ((System.ComponentModel.ISupportInitialize)(this.tablaListado1)).BeginInit();
            this.SuspendLayout();
            // 
            // etiqueta1
            // 
            this.etiqueta1._Titulo = "Información de tablas";
            this.etiqueta1.Location = new System.Drawing.Point(4, 5);
            this.etiqueta1.Name = "etiqueta1";
            this.etiqueta1.Size = new System.Drawing.Size(313, 17);
            this.etiqueta1.TabIndex = 0;
            // 
            // tablaListado1
            // 
            this.tablaListado1._Formulario = null;
            this.tablaListado1._IndiceBarraDetalle = 0;
            this.tablaListado1._Tipo = TablaListado.TipoTabla.MAESTRO;
            this.tablaListado1._Titulo = null;
            this.tablaListado1.AllowUserToAddRows = false;
            this.tablaListado1.AllowUserToDeleteRows = false;
            this.tablaListado1.AllowUserToOrderColumns = true;
            this.tablaListado1.AllowUserToResizeColumns = false;
            this.tablaListado1.AllowUserToResizeRows = false;
            this.tablaListado1.ColumnHeadersHeight = 25;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tablaListado1.DefaultCellStyle = dataGridViewCellStyle1;
            this.tablaListado1.Location = new System.Drawing.Point(4, 23);
            this.tablaListado1.MultiSelect = false;
            this.tablaListado1.Name = "tablaListado1";
            this.tablaListado1.ReadOnly = true;
            this.tablaListado1.RowHeadersWidth = 30;
            this.tablaListado1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tablaListado1.Size = new System.Drawing.Size(313, 441);
            this.tablaListado1.TabIndex = 1;
            this.tablaListado1.TabStop = false;
            // 
            // boton1
            // 
            this.boton1._AyudaContextual = null;
            this.boton1._TextoBoton = "CERRAR LA PANTALLA";
            this.boton1._TipoBoton = Boton.Tipo.CANCELAR;
            this.boton1.ForeColor = System.Drawing.Color.Navy;
            this.boton1.Location = new System.Drawing.Point(4, 470);
            this.boton1.Name = "boton1";
            this.boton1.Size = new System.Drawing.Size(313, 45);
            this.boton1.TabIndex = 2;
            this.boton1.__AlPulsar += new System.EventHandler(this.boton1___AlPulsar);
            // 
            // frmInformacionBD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(322, 521);
            this.Controls.Add(this.boton1);
            this.Controls.Add(this.tablaListado1);
            this.Controls.Add(this.etiqueta1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInformacionBD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pantalla de información de la base de datos";
            this.Load += new System.EventHandler(this.frmInformacionBD_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablaListado1)).EndInit();
            this.ResumeLayout(false);
        }

        private Etiqueta etiqueta1;
        private TablaListado tablaListado1;
        private Boton boton1;
    }
}
