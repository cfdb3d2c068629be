/*
 * Windows Forms user control showing one bordered, italic label whose header text and background
 * colour can be set in the designer. The text goes to the inner label and the colour to the
 * control itself. On load and on each resize, the label is stretched to the control's full width
 * and to its height minus four pixels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Controles
{
	/// <summary>
	/// Descripción breve de Etiqueta.
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.Label))]
	public class Etiqueta : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label _Etiqueta;
		[DefaultValue("")]
        [Description("Texto de la cabecera")]
		[Category("_Proveedor Ejemplo")]
		public string _Titulo
		{
			set { _Etiqueta.Text=value; }
			get { return _Etiqueta.Text; }
		}
		[Category("_Proveedor Ejemplo")]
		public System.Drawing.Color _ColorFondo
		{
			// Only the control's own BackColor changes; the label keeps its Info background, so
			// this colour shows only in the strip left below the label.
			set { BackColor=value; }
			get { return BackColor; }
		}
		private System.ComponentModel.IContainer components = null;

		public Etiqueta()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}
		private void Etiqueta_Load(object sender, System.EventArgs e)
		{
			// At the designer size of 80 by 17, the label becomes 80 by 13.
			_Etiqueta.Height=Height-4;
			_Etiqueta.Width=Width;
		}

		private void Etiqueta_Resize(object sender, System.EventArgs e)
		{
			_Etiqueta.Height=Height-4;
			_Etiqueta.Width=Width;
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de componentes
		/// <summary> 
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this._Etiqueta = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// Etiqueta
			// 
			this._Etiqueta.BackColor = System.Drawing.SystemColors.Info;
			this._Etiqueta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._Etiqueta.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this._Etiqueta.ForeColor = System.Drawing.Color.DimGray;
			this._Etiqueta.Location = new System.Drawing.Point(0, 0);
			this._Etiqueta.Name = "_Etiqueta";
			this._Etiqueta.Size = new System.Drawing.Size(80, 16);
			this._Etiqueta.TabIndex = 0;
			// 
			// EtiquetaInformacion
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this._Etiqueta);
			this.Name = "EtiquetaInformacion";
			this.Size = new System.Drawing.Size(80, 17);
			this.Load += new System.EventHandler(this.Etiqueta_Load);
			this.Resize += new System.EventHandler(this.Etiqueta_Resize);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
