/*
 * Borderless pop-up date picker that exchanges its date through the public Fecha text field. A
 * caller may set Fecha before showing the form so that loading preselects that date, otherwise
 * today. Each calendar change and the accept button store the selected date as text, and accept
 * then closes, while cancel stores "-1" and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Controles.Calendario {
  /// <summary>
  /// Resumen in formación sobre Calendario.
  /// </summary>
  public class Calendario : System.Windows.Forms.Form {
    #region C.A.D.

    /// <summary> 
    /// Limpiar los recursos que se estén utilizando.
    /// </summary>
    /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion C.A.D.

    #region Código generado por el Diseñador de interfaz

    private void InitializeComponent() {
      this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
      this.boton2 = new Controles.Boton();
      this.boton1 = new Controles.Boton();
      this.SuspendLayout();
      // 
      // monthCalendar1
      // 
      this.monthCalendar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.monthCalendar1.Location = new System.Drawing.Point(1, 1);
      this.monthCalendar1.MaxSelectionCount = 1;
      this.monthCalendar1.Name = "monthCalendar1";
      this.monthCalendar1.TabIndex = 3;
      this.monthCalendar1.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateChanged);
      // 
      // boton2
      // 
      this.boton2._AyudaContextual = null;
      this.boton2._TextoBoton = "CANCELAR";
      this.boton2._TipoBoton = Controles.Boton.Tipo.CANCELAR;
      this.boton2.ForeColor = System.Drawing.Color.Navy;
      this.boton2.Location = new System.Drawing.Point(98, 176);
      this.boton2.Name = "boton2";
      this.boton2.Size = new System.Drawing.Size(96, 45);
      this.boton2.TabIndex = 5;
      this.boton2.__AlPulsar += new System.EventHandler(this.boton2___AlPulsar);
      // 
      // boton1
      // 
      this.boton1._AyudaContextual = null;
      this.boton1._TextoBoton = "ACEPTAR";
      this.boton1._TipoBoton = Controles.Boton.Tipo.ACEPTAR;
      this.boton1.ForeColor = System.Drawing.Color.Navy;
      this.boton1.Location = new System.Drawing.Point(0, 176);
      this.boton1.Name = "boton1";
      this.boton1.Size = new System.Drawing.Size(100, 45);
      this.boton1.TabIndex = 4;
      this.boton1.__AlPulsar += new System.EventHandler(this.boton1___AlPulsar);
      // 
      // Calendario
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Black;
      this.ClientSize = new System.Drawing.Size(194, 222);
      this.Controls.Add(this.boton1);
      this.Controls.Add(this.monthCalendar1);
      this.Controls.Add(this.boton2);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "Calendario";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Calendario";
      this.Load += new System.EventHandler(this.Calendario_Load);
      this.ResumeLayout(false);

    }

    #endregion

    private Boton boton2;
    private Boton boton1;
    private System.Windows.Forms.MonthCalendar monthCalendar1;

    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Read as input on load, then overwritten on each selection, accept or cancel.
    /// </summary>
    public string Fecha;

    public Calendario() {
      // Necesario para admitir el Diseñador de Windows Forms.
      InitializeComponent();
    }

    private void monthCalendar1_DateChanged(object sender, DateRangeEventArgs e) {
      // Keeps the culture's short date, without the time.
      Fecha = monthCalendar1.SelectionStart.ToShortDateString();
    }

    private void Calendario_Load(object sender, EventArgs e) {
      if (!string.IsNullOrEmpty(Fecha)) {
        // Parsed with the current culture, so preset text it cannot read throws here.
        monthCalendar1.SelectionStart = Convert.ToDateTime(Fecha);
      }
      else {
        monthCalendar1.SelectionStart = DateTime.Now;
      }
    }

    private void boton1___AlPulsar(object sender, EventArgs e) {
      Fecha = monthCalendar1.SelectionStart.ToShortDateString();
      Close();
    }

    private void boton2___AlPulsar(object sender, EventArgs e) {
      // Cancelling discards any date stored by an earlier calendar change.
      Fecha = "-1";
      Close();
    }
  }
}
