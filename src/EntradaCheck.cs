/*
 * A user control that shows a label above a checkbox and exposes the checked state as the string
 * "*" or "" through _Valor. It re-raises the checkbox's CheckedChanged, and its own Enter and
 * Leave, as the events __AlCambiarValor, __AlEntrarAlCampo and __AlSalirDelCampo. Setting _Titulo
 * upper-cases the label text and calls redibuja, which centres the checkbox under the label, makes
 * the control as wide as the label and fixes the height at 36; every Resize runs the same routine.
 * _Tipo, _TablaVisible, _TablaAncho, _Columna and _IndiceBarraDetalle only hold values for other
 * code to read. A nested designer adds a smart-tag panel that edits several of these properties
 * through TypeDescriptor.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;

namespace Controles
{
  #region EntradaCheck
  /// <summary>
  /// Controles y Mantenimientos v1.0
  /// </summary>
  /// 
  [Designer(typeof(EntradaCheck.ControlDesigner))]
  [ToolboxBitmap(typeof(CheckBox))]
  public partial class EntradaCheck : UserControl
  {
    /// <summary>
    /// Read and written only through _IndiceBarraDetalle; this class uses it nowhere else.
    /// </summary>
    private int indiceBarraDetalle;

    public EntradaCheck()
    {
      InitializeComponent();
    }

    #region Propiedades

    [Category("_Zafiro Sistemas")]
    public int _IndiceBarraDetalle
    {
      get
      {
        return indiceBarraDetalle;
      }
      set
      {
        this.indiceBarraDetalle = value;
      }
    }


    public enum Tipo
    {
      MAESTRO, DETALLE
    }
    [Category("_Zafiro Sistemas")]
    [Description("Tipo de acceso a datos (MAESTRO / DETALLE)")]
    [DefaultValue(Tipo.MAESTRO)]
    private Tipo tipo = Tipo.MAESTRO;


    public Tipo _Tipo
    {
      get { return this.tipo; }
      set { this.tipo = value; }
    }

    private bool tablaVisible;
    [Category("_Zafiro Sistemas")]
    public bool _TablaVisible
    {
      get { return this.tablaVisible; }
      set { this.tablaVisible = value; }
    }


    private int tablaAncho;
    [Category("_Zafiro Sistemas")]
    public int _TablaAncho
    {
      get { return this.tablaAncho; }
      set { this.tablaAncho = value; }
    }

    /// <summary>
    /// Only the label's font changes. The checkbox position depends on the label width, and this
    /// setter does not call redibuja, so the layout is recomputed only on the next resize or title
    /// change.
    /// </summary>
    [Category("_Zafiro Sistemas")]
    public Font _Fuente
    {
      get { return this.etiqueta.Font; }
      set { this.etiqueta.Font = value; }
    }

    /// <summary>
    /// Forwards to BackColor, so the whole control's background changes, behind both the label and
    /// the checkbox.
    /// </summary>
    [Category("_Zafiro Sistemas")]
    public Color _ColorFondo
    {
      get { return this.BackColor; }
      set { this.BackColor = value; }
    }


    string columna;
    public string _Columna
    {
      get { return this.columna; }
      set { this.columna = value; }
    }



    /// <summary>
    /// Enables or disables only the checkbox; the label keeps its own Enabled state.
    /// </summary>
    [Category("_Zafiro Sistemas")]
    [Description("Devuelve o establece la disponibilidad de la caja de texto")]
    [DefaultValue(true)]
    public bool _Disponible
    {
      get { return check.Enabled; }
      set
      {
        check.Enabled = value;
      }
    }

    [Description("Obtiene o establece la ayuda contextual del control")]
    [Category("_Zafiro Sistemas")]
    [DefaultValue("")]
    string ayudaContextual;
    public string _AyudaContextual
    {
      get { return ayudaContextual; }
      set
      {
        // null is stored as "". Both branches hand the same text to both child controls, so the
        // checkbox and the label always carry the same help.
        if (value == null)
        {
          ayudaContextual = "";
          Funciones.Pantalla.AsociaAyudaContextual(check, ayudaContextual);
          Funciones.Pantalla.AsociaAyudaContextual(etiqueta, ayudaContextual);
        }
        else
        {
          ayudaContextual = value;
          Funciones.Pantalla.AsociaAyudaContextual(check, ayudaContextual);
          Funciones.Pantalla.AsociaAyudaContextual(etiqueta, ayudaContextual);
        }
      }
    }

    [Category("_Zafiro Sistemas")]
    [Description("Texto de la cabecera")]
    [DefaultValue("")]
    public string _Titulo
    {
      // The getter upper-cases again, so text placed in the label by other means, such as the
      // designer default, is also returned in upper case.
      get { return this.etiqueta.Text.ToUpper(); }
      set
      {
        if (value == null)
        {
          this.etiqueta.Text = "";
          // The label is AutoSize, so new text can change its width; redibuja then resizes the
          // control and re-centres the checkbox.
          redibuja();
        }
        else
        {
          this.etiqueta.Text = value.ToUpper();
          redibuja();
        }
      }
    }


    [Category("_Zafiro Sistemas")]
    [Description("Valor del campo")]
    [DefaultValue("")]
    public string _Valor
    {
      get
      {
        // Checked maps to "*" and unchecked to "". No third state is read.
        if (this.check.Checked)
        {
          return "*";
        }
        else
        {
          return "";
        }
      }
      set
      {
        // Only the exact string "*" checks the box. Any other value, including null, "" or "x",
        // unchecks it. A change of state raises CheckedChanged, so assigning _Valor in code also
        // fires __AlCambiarValor.
        if (value == "*")
        {
          this.check.Checked = true;
        }
        else
        {
          this.check.Checked = false;
        }

      }
    }

    #endregion

    #region Eventos

    /// <summary>
    /// Backing delegate for __AlCambiarValor. The custom add and remove accessors only combine
    /// handlers into it; lanzaAlCambiar invokes it.
    /// </summary>
    private EventHandler AlCambiarValor;
    [Description("Se produce al cambiar el valor del campo")]
    public event EventHandler __AlCambiarValor
    {
      add { AlCambiarValor += value; }
      remove { AlCambiarValor -= value; }
    }



    private EventHandler AlSalir;
    [Description("Se produce al salir del campo")]
    public event EventHandler __AlSalirDelCampo
    {
      add { AlSalir += value; }
      remove { AlSalir -= value; }
    }


    private EventHandler AlEntrar;
    [Description("Se produce al entrar al campo")]
    public event EventHandler __AlEntrarAlCampo
    {
      add { AlEntrar += value; }
      remove { AlEntrar -= value; }
    }


    #endregion

    #region Funciones

    protected virtual void lanzaAlCambiar(EventArgs e)
    {

      // The null check is needed because invoking a delegate with no subscribers throws
      // NullReferenceException. The method is protected virtual, so a subclass can change how the
      // event is raised.
      if (AlCambiarValor != null) AlCambiarValor(this, e);

    }

    protected virtual void lanzaAlSalir(EventArgs e)
    {
      if (AlSalir != null) AlSalir(this, e);
    }

    protected virtual void lanzaAlEntrar(EventArgs e)
    {
      if (AlEntrar != null) AlEntrar(this, e);
    }

    #endregion

    #region Rutinas

    private void redibuja()
    {
      // Worked example: with a label 50 wide, the checkbox goes to x = 50/2 - 6 = 19, y = 16.
      // Being 15 wide, it spans 19 to 34, close to centred under the label.
      check.Location = new Point(etiqueta.Width / 2 - 6, 16);
      // Setting Width or Height can raise Resize, which calls this method again. The second pass
      // assigns the same values, so the recursion stops.
      this.Width = etiqueta.Width;
      if (this.Height != 36)
      {
        this.Height = 36;
      }
    }

    #endregion

    private void EntradaCheck_Resize(object sender, EventArgs e)
    {

      // Any resize, including dragging the control in the designer, snaps it back to the label's
      // width and a height of 36.
      redibuja();


    }

    private void check_CheckedChanged(object sender, EventArgs e)
    {
      lanzaAlCambiar(e);
    }

    private void EntradaCheck_Leave(object sender, EventArgs e)
    {
      lanzaAlSalir(e);
    }

    private void EntradaCheck_Enter(object sender, EventArgs e)
    {
      lanzaAlEntrar(e);
    }
    [PermissionSetAttribute(SecurityAction.Demand, Name = "FullTrust")]
    public class ControlDesigner : System.Windows.Forms.Design.ControlDesigner
    {
      private DesignerActionListCollection actionList;

      public override DesignerActionListCollection ActionLists
      {
        get
        {
          // The action list is created once, on first request, and then reused.
          if (null == actionList)
          {
            actionList = new DesignerActionListCollection();
            actionList.Add(new ControlActionList(this.Component));
          }
          return actionList;
        }
      }
    }

    public class ControlActionList : DesignerActionList
    {
      private EntradaCheck componente;
      private DesignerActionUIService designerActionUISvc = null;

      public ControlActionList(IComponent component)
          : base(component)
      {
        // If the component is not an EntradaCheck, componente is null.
        componente = component as EntradaCheck;
        designerActionUISvc = GetService(typeof(DesignerActionUIService))
            as DesignerActionUIService;
      }
      public EntradaCheck.Tipo _Tipo
      {
        get { return componente._Tipo; }
        set
        {
          // Setting the value through the PropertyDescriptor, rather than on the control directly,
          // lets the designer record the change. Refresh then redraws the panel, so the Posición
          // and Tamaño lines are rebuilt.
          GetPropertyByName("_Tipo").SetValue(componente, value);
          designerActionUISvc.Refresh(Component);
        }
      }

      public string _AyudaContextual
      {
        get { return componente._AyudaContextual; }
        set
        {
          GetPropertyByName("_AyudaContextual").SetValue(componente, value);
          designerActionUISvc.Refresh(Component);
        }
      }

      public string _Titulo
      {
        get { return componente._Titulo; }
        set
        {
          GetPropertyByName("_Titulo").SetValue(componente, value);
          designerActionUISvc.Refresh(Component);
        }
      }
      public string _Valor
      {
        get { return componente._Valor; }
        set
        {
          GetPropertyByName("_Valor").SetValue(componente, value);
          designerActionUISvc.Refresh(Component);
        }
      }
      public Boolean _Disponible
      {
        get { return componente._Disponible; }
        set
        {
          GetPropertyByName("_Disponible").SetValue(componente, value);
          designerActionUISvc.Refresh(Component);
        }
      }

      private PropertyDescriptor GetPropertyByName(String propName)
      {
        PropertyDescriptor prop;
        // The names passed in are fixed strings and must match the control's public property names
        // exactly; otherwise an ArgumentException is thrown.
        prop = TypeDescriptor.GetProperties(componente)[propName];
        if (null == prop)
          throw new ArgumentException("Propiedad del componente no encontrada", propName);
        else
          return prop;
      }

      public override DesignerActionItemCollection GetSortedActionItems()
      {
        DesignerActionItemCollection items = new DesignerActionItemCollection();
        items.Add(new DesignerActionHeaderItem("Datos"));
        items.Add(new DesignerActionHeaderItem("Apariencia"));

        // Each property item is bound by name to the property of the same name on this action
        // list. The category string places the item under the header with the same text.
        items.Add(new DesignerActionPropertyItem("_Tipo",
            "Tipo:", "Datos", ""));

        items.Add(new DesignerActionPropertyItem("_Disponible",
            "Disponible", "Apariencia", ""));

        items.Add(new DesignerActionPropertyItem("_AyudaContextual",
            "Ayuda conte.:", "Apariencia", ""));

        items.Add(new DesignerActionPropertyItem("_Titulo",
            "Título:", "Apariencia", ""));

        items.Add(new DesignerActionPropertyItem("_Valor",
            "Valor", "Datos", ""));

        // Location and Size are read when the items are built, so these lines show the values as
        // of the last refresh.
        StringBuilder strb = new StringBuilder("Posición: ");
        strb.Append(componente.Location);

        StringBuilder strw = new StringBuilder("Tamaño: ");
        strw.Append(componente.Size);

        items.Add(new DesignerActionTextItem(strb.ToString(), "Información"));
        items.Add(new DesignerActionTextItem(strw.ToString(), "Información"));

        return items;
      }
    }
  }
  #endregion
}
