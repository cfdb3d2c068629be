namespace Controles
{
    partial class Lista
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
            this.txtElemento = new System.Windows.Forms.TextBox();
            this.lstDatos = new System.Windows.Forms.ListBox();
            this.butBajar = new System.Windows.Forms.Button();
            this.butSubir = new System.Windows.Forms.Button();
            this.butCancelar = new System.Windows.Forms.Button();
            this.butGuardar = new System.Windows.Forms.Button();
            this.butBorrar = new System.Windows.Forms.Button();
            this.butAnadir = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.etiqueta = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtElemento
            // 
            this.txtElemento.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtElemento.Location = new System.Drawing.Point(0, 118);
            this.txtElemento.Name = "txtElemento";
            this.txtElemento.Size = new System.Drawing.Size(52, 20);
            this.txtElemento.TabIndex = 23;
            // 
            // lstDatos
            // 
            this.lstDatos.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstDatos.FormattingEnabled = true;
            this.lstDatos.ItemHeight = 14;
            this.lstDatos.Location = new System.Drawing.Point(0, 15);
            this.lstDatos.Name = "lstDatos";
            this.lstDatos.Size = new System.Drawing.Size(72, 88);
            this.lstDatos.TabIndex = 20;
            this.lstDatos.SelectedIndexChanged += new System.EventHandler(this.lstDatos_SelectedIndexChanged);
            // 
            // butBajar
            // 
            this.butBajar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butBajar.Image = global::Controles.Properties.Resources.down;
            this.butBajar.Location = new System.Drawing.Point(72, 81);
            this.butBajar.Name = "butBajar";
            this.butBajar.Size = new System.Drawing.Size(21, 23);
            this.butBajar.TabIndex = 27;
            this.butBajar.UseVisualStyleBackColor = true;
            this.butBajar.Click += new System.EventHandler(this.button2_Click);
            // 
            // butSubir
            // 
            this.butSubir.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butSubir.Image = global::Controles.Properties.Resources.up;
            this.butSubir.Location = new System.Drawing.Point(72, 59);
            this.butSubir.Name = "butSubir";
            this.butSubir.Size = new System.Drawing.Size(21, 23);
            this.butSubir.TabIndex = 26;
            this.butSubir.UseVisualStyleBackColor = true;
            this.butSubir.Click += new System.EventHandler(this.button1_Click);
            // 
            // butCancelar
            // 
            this.butCancelar.Enabled = false;
            this.butCancelar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butCancelar.Image = global::Controles.Properties.Resources.delete;
            this.butCancelar.Location = new System.Drawing.Point(72, 117);
            this.butCancelar.Name = "butCancelar";
            this.butCancelar.Size = new System.Drawing.Size(21, 20);
            this.butCancelar.TabIndex = 25;
            this.butCancelar.UseVisualStyleBackColor = true;
            this.butCancelar.Click += new System.EventHandler(this.butCancelar_Click);
            // 
            // butGuardar
            // 
            this.butGuardar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butGuardar.Image = global::Controles.Properties.Resources.clear;
            this.butGuardar.Location = new System.Drawing.Point(52, 117);
            this.butGuardar.Name = "butGuardar";
            this.butGuardar.Size = new System.Drawing.Size(21, 20);
            this.butGuardar.TabIndex = 24;
            this.butGuardar.UseVisualStyleBackColor = true;
            this.butGuardar.Click += new System.EventHandler(this.butGuardar_Click);
            // 
            // butBorrar
            // 
            this.butBorrar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butBorrar.Image = global::Controles.Properties.Resources.minus;
            this.butBorrar.Location = new System.Drawing.Point(72, 37);
            this.butBorrar.Name = "butBorrar";
            this.butBorrar.Size = new System.Drawing.Size(21, 23);
            this.butBorrar.TabIndex = 22;
            this.butBorrar.UseVisualStyleBackColor = true;
            this.butBorrar.Click += new System.EventHandler(this.butCabecerasBorrar_Click);
            // 
            // butAnadir
            // 
            this.butAnadir.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butAnadir.Image = global::Controles.Properties.Resources.export;
            this.butAnadir.Location = new System.Drawing.Point(72, 15);
            this.butAnadir.Name = "butAnadir";
            this.butAnadir.Size = new System.Drawing.Size(21, 23);
            this.butAnadir.TabIndex = 21;
            this.butAnadir.UseVisualStyleBackColor = true;
            this.butAnadir.Click += new System.EventHandler(this.butCabecerasAnadir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(-1, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 14);
            this.label1.TabIndex = 28;
            this.label1.Text = "Elemento:";
            // 
            // etiqueta
            // 
            this.etiqueta.AutoSize = true;
            this.etiqueta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etiqueta.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.etiqueta.Location = new System.Drawing.Point(-1, 0);
            this.etiqueta.Name = "etiqueta";
            this.etiqueta.Size = new System.Drawing.Size(35, 14);
            this.etiqueta.TabIndex = 29;
            this.etiqueta.Text = "Título:";
            // 
            // Lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.etiqueta);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.butBajar);
            this.Controls.Add(this.butSubir);
            this.Controls.Add(this.butCancelar);
            this.Controls.Add(this.butGuardar);
            this.Controls.Add(this.txtElemento);
            this.Controls.Add(this.butBorrar);
            this.Controls.Add(this.butAnadir);
            this.Controls.Add(this.lstDatos);
            this.Name = "Lista";
            this.Size = new System.Drawing.Size(94, 139);
            this.Load += new System.EventHandler(this.Lista_Load);
            this.Resize += new System.EventHandler(this.Lista_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button butCancelar;
        private System.Windows.Forms.Button butGuardar;
        private System.Windows.Forms.TextBox txtElemento;
        private System.Windows.Forms.Button butBorrar;
        private System.Windows.Forms.Button butAnadir;
        private System.Windows.Forms.ListBox lstDatos;
        private System.Windows.Forms.Button butSubir;
        private System.Windows.Forms.Button butBajar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label etiqueta;
    }
}
