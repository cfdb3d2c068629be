namespace Controles
{
  partial class Agrupacion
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
      this.SuspendLayout();
      // 
      // Agrupacion
      // 
      this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ForeColor = System.Drawing.Color.Navy;
      this.Leave += new System.EventHandler(this.Agrupacion_Leave);
      this.ResumeLayout(false);
    }
  }
}
