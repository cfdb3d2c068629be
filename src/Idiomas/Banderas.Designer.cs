namespace Controles.Idiomas
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

	/// <summary>
	/// Descripción breve de Banderas.
	/// </summary>
	public class Banderas : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components = null;

		public Banderas()
		{
			// El Diseñador de Windows Forms requiere esta llamada.
			InitializeComponent();
		}

		#region Código generado por el Diseñador de componentes


		private System.Windows.Forms.ImageList imageList1;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// Banderas
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "Banderas";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
