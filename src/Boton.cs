/*
 * A user control that wraps one Button, picks its icon from an embedded image list by a Tipo
 * value, and forwards the button's click as the control's own events. _TextoBoton, _TipoBoton and
 * _AyudaContextual write straight through to the inner button, so they only work after
 * InitializeComponent has created it. A click on the button raises EventoClick and then
 * __AlPulsar, with the Boton as sender. Resizing the control stretches the button to fill it. The
 * nested ControlDesigner gives the designer a smart-tag panel, ControlActionList, which edits
 * those three properties and shows the control's position and size.
 */
using System;
using System.Windows.Forms.Design; 
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Permissions;
using System.Text;

namespace Controles
{
	/// <summary>
	/// Designer links the nested ControlDesigner so its action list appears in the designer;
	/// DefaultEvent makes __AlPulsar the event whose handler is created on double-click.
	/// </summary>
	[Designer(typeof(Boton.ControlDesigner))]
	[DefaultEvent("__AlPulsar")] 
 
	/// <summary>
	/// Controlador de usuario. Es como un botón, pero con algunas ventajas:
	/// Por defecto se asocia al evento click. 
	/// Su forma permite asociar iconos, así es más amigable.
	/// </summary>
	public class Boton : System.Windows.Forms.UserControl{
		/// <summary>
		/// Inner button that carries the text, the icon and the click; it always sits at 0,0 and is
		/// sized to the control.
		/// </summary>
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// Icons loaded from the resource stream in InitializeComponent; image indices 0 to 34 line
		/// up with the declaration order of Tipo.
		/// </summary>
		public System.Windows.Forms.ImageList imageList1;
		
		
		/// <summary>
		///Evento de usuario asociado al clik en el control, en desuso 
		/// </summary>
		[Obsolete("Utilice el evento __AlPulsar")]
		public event System.EventHandler EventoClick;

		/// <summary>
		///Evento de usuario asociado al clik en el control 
		/// </summary>
		[Description("Se produce al pulsar sobre el ratón")]
		public event System.EventHandler __AlPulsar;
		
		//text del boton
		string textoBoton;
		/// <summary>
		///Texto a asociar al control 
		/// </summary>
		[Category("_Nimbora Software")]
		[Description("Texto del botón")]
		[DefaultValue("")]
		public string _TextoBoton{
			get{return textoBoton;}
			// The value goes to button1.Text at once, so the displayed text and the stored text
			// never differ.
			set{
				this.textoBoton=value;
				this.button1.Text=this.textoBoton;
			} 			
		}
		/// <summary>
		/// Set in the constructor to the same ImageList instance as imageList1.
		/// </summary>
		public ImageList ListaImagenes;
		
		/// <summary>
		/// Each member's position equals the image index it selects, e.g. CORREO is the seventeenth
		/// member and selects index 16, "evolution-1.4.png"; a new member needs a matching image
		/// and a matching test in _TipoBoton.
		/// </summary>
		public enum Tipo{
			PROCESO,
			BORRADO,
			GUARDAR,
			ACEPTAR,
			CANCELAR,
			EDITAR,
			COPIARPEGAR,
			CORTARPEGAR,
			VER,
			ZIP,
			PDF,
			BMP,
			INTERNET,
			CALCULADORA,
			DOC,
			BASURA,
			CORREO,
			IMPRESORA,
			DISCODURO,
			CASA,
			BOMBILLA,
			INFORMACION,
			RELOJ,
			CALENDARIO,
			CARPETILLA,
			USUARIOS,
			PLANIFICACION,
			APAGAR,
			MONITOR,
			CAJA,
			CARPETA,
			LAPIZ,
			RAR,
			TXT,
			USB		
		}
		/// <summary>
		/// Starts as PROCESO, the enum's zero value, which matches the initial ImageKey "kded.png"
		/// at index 0.
		/// </summary>
		Tipo tipoBoton;
		/// <summary>
		///Tipo del botón, textos e iconos 
		/// </summary>
		[Description("Tipo de icono del botón")]
		[Category("_Nimbora Software")]
		[DefaultValue(Tipo.PROCESO)]
		public Tipo _TipoBoton{
			get{ return tipoBoton; }
			set{
				tipoBoton = value;
				
				// Independent tests, of which at most one matches: for Tipo.PDF only that test
				// passes and ImageIndex becomes 10 ("acroread.png"); an integer cast outside the
				// enum matches none and leaves the current image in place.
				if (tipoBoton==Tipo.PROCESO)
					button1.ImageIndex  = 0;
				if (tipoBoton==Tipo.BORRADO)
					button1.ImageIndex  = 1;
				if (tipoBoton==Tipo.GUARDAR)
					button1.ImageIndex  = 2;
				if (tipoBoton==Tipo.ACEPTAR)
					button1.ImageIndex  = 3;
				if (tipoBoton==Tipo.CANCELAR)
					button1.ImageIndex  = 4;
				if (tipoBoton==Tipo.EDITAR)
					button1.ImageIndex  = 5;
				if (tipoBoton==Tipo.COPIARPEGAR)
					button1.ImageIndex  = 6;
				if (tipoBoton==Tipo.CORTARPEGAR)
					button1.ImageIndex  = 7;
				if (tipoBoton==Tipo.VER)
					button1.ImageIndex  = 8;
				if (tipoBoton==Tipo.ZIP)
					button1.ImageIndex  = 9;
				if (tipoBoton==Tipo.PDF)
					button1.ImageIndex  = 10;
				if (tipoBoton==Tipo.BMP)
					button1.ImageIndex  = 11;
				if (tipoBoton==Tipo.INTERNET)
					button1.ImageIndex  = 12;
				if (tipoBoton==Tipo.CALCULADORA)
					button1.ImageIndex  = 13;
				if (tipoBoton==Tipo.DOC)
					button1.ImageIndex  = 14;
				if (tipoBoton==Tipo.BASURA)
					button1.ImageIndex  = 15;
				if (tipoBoton==Tipo.CORREO)
					button1.ImageIndex  = 16;
				if (tipoBoton==Tipo.IMPRESORA)
					button1.ImageIndex  = 17;
				if (tipoBoton==Tipo.DISCODURO)
					button1.ImageIndex  = 18;
				if (tipoBoton==Tipo.CASA)
					button1.ImageIndex  = 19;
				if (tipoBoton==Tipo.BOMBILLA)
					button1.ImageIndex  = 20;
				if (tipoBoton==Tipo.INFORMACION)
					button1.ImageIndex  = 21;
				if (tipoBoton==Tipo.RELOJ)
					button1.ImageIndex  = 22;
				if (tipoBoton==Tipo.CALENDARIO)
					button1.ImageIndex  = 23;
				if (tipoBoton==Tipo.CARPETILLA)
					button1.ImageIndex  = 24;
				if (tipoBoton==Tipo.USUARIOS)
					button1.ImageIndex  = 25;
				if (tipoBoton==Tipo.PLANIFICACION)
					button1.ImageIndex  = 26;
				if (tipoBoton==Tipo.APAGAR)
					button1.ImageIndex  = 27;
				if (tipoBoton==Tipo.MONITOR)
					button1.ImageIndex  = 28;
				if (tipoBoton==Tipo.CAJA)
					button1.ImageIndex  = 29;
				if (tipoBoton==Tipo.CARPETA)
					button1.ImageIndex  = 30;
				if (tipoBoton==Tipo.LAPIZ)
					button1.ImageIndex  = 31;
				if (tipoBoton==Tipo.RAR)
					button1.ImageIndex  = 32;
				if (tipoBoton==Tipo.TXT)
					button1.ImageIndex  = 33;
				if (tipoBoton==Tipo.USB)
					button1.ImageIndex  = 34;
			}
		}
		// ayuda contextual
		[Category("_Nimbora Software")]
		[Description("Obtiene o establece la ayuda contextual del control")]
		[DefaultValue("")]
		string ayudaContextual;
		/// <summary>
		/// The help text is stored and then attached through
		/// Funciones.Pantalla.AsociaAyudaContextual to the inner button, not to the user control
		/// itself.
		/// </summary>
		public string _AyudaContextual{
			set{ 	
				ayudaContextual = value;
				Funciones.Pantalla.AsociaAyudaContextual(button1,ayudaContextual); 
			} 
			get{ return ayudaContextual; } 
		}
		
		
		/// <summary>
		/// Obligatoria. Variable del diseñador.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		
		/// <summary>
		/// Constructor del control
		/// </summary>
		public Boton(){
			// InitializeComponent must run first: it creates imageList1 and button1, which
			// ListaImagenes and every property setter depend on.
			InitializeComponent();
			ListaImagenes=imageList1;
		}
		
		/// <summary>
		/// Libera los recursos utilizados por el control.
		/// </summary>
		protected override void Dispose(bool disposing){
			// components owns imageList1 (it was built with the container), so disposing it
			// releases the image list.
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Builds the image list from resources with keys at indices 0 to 34, then a 90x45 button
		/// matching the control's size, with the icon on top and the text below. It wires Click to
		/// button1_Click and the control's Resize to Boton_Resize.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Boton));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "kded.png");
			this.imageList1.Images.SetKeyName(1, "edittrash.png");
			this.imageList1.Images.SetKeyName(2, "save_all.png");
			this.imageList1.Images.SetKeyName(3, "apply.png");
			this.imageList1.Images.SetKeyName(4, "button_cancel.png");
			this.imageList1.Images.SetKeyName(5, "edit.png");
			this.imageList1.Images.SetKeyName(6, "editcopy.png");
			this.imageList1.Images.SetKeyName(7, "editcut.png");
			this.imageList1.Images.SetKeyName(8, "filefind.png");
			this.imageList1.Images.SetKeyName(9, "zip.png");
			this.imageList1.Images.SetKeyName(10, "acroread.png");
			this.imageList1.Images.SetKeyName(11, "bmp.png");
			this.imageList1.Images.SetKeyName(12, "browser.png");
			this.imageList1.Images.SetKeyName(13, "calc.png");
			this.imageList1.Images.SetKeyName(14, "documents.png");
			this.imageList1.Images.SetKeyName(15, "edittrash.png");
			this.imageList1.Images.SetKeyName(16, "evolution-1.4.png");
			this.imageList1.Images.SetKeyName(17, "fileprint.png");
			this.imageList1.Images.SetKeyName(18, "hd.png");
			this.imageList1.Images.SetKeyName(19, "home.png");
			this.imageList1.Images.SetKeyName(20, "idea.png");
			this.imageList1.Images.SetKeyName(21, "info.png");
			this.imageList1.Images.SetKeyName(22, "kalarm.png");
			this.imageList1.Images.SetKeyName(23, "karbon.png");
			this.imageList1.Images.SetKeyName(24, "klipper.png");
			this.imageList1.Images.SetKeyName(25, "kontact_contacts.png");
			this.imageList1.Images.SetKeyName(26, "kontact_date.png");
			this.imageList1.Images.SetKeyName(27, "logout.png");
			this.imageList1.Images.SetKeyName(28, "mymac.png");
			this.imageList1.Images.SetKeyName(29, "package.png");
			this.imageList1.Images.SetKeyName(30, "package_wordprocessing.png");
			this.imageList1.Images.SetKeyName(31, "pencil.png");
			this.imageList1.Images.SetKeyName(32, "rar.png");
			this.imageList1.Images.SetKeyName(33, "txt.png");
			this.imageList1.Images.SetKeyName(34, "usb.png");
			// 
			// button1
			// 
			this.button1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.button1.ImageKey = "kded.png";
			this.button1.ImageList = this.imageList1;
			this.button1.Location = new System.Drawing.Point(0, 0);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(90, 45);
			this.button1.TabIndex = 0;
			this.button1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// Boton
			// 
			this.Controls.Add(this.button1);
			this.ForeColor = System.Drawing.Color.Navy;
			this.Name = "Boton";
			this.Size = new System.Drawing.Size(90, 45);
			this.Resize += new System.EventHandler(this.Boton_Resize);
			this.ResumeLayout(false);
		}
		
		
		
		#region Codigo generado
		
		
		/// <summary>
		/// Método que lanza el evento EventoClick, se le pasa como parámetros
		/// el EventArgs proporcionado por el evento Click del botón.
		/// </summary>
		protected virtual void lanzaEvento(System.EventArgs e){
			
			// The null check avoids an exception when nobody has subscribed.
			if (EventoClick != null)
				EventoClick(this, e);
		}
		
		/// <summary>
		/// Método que lanza el evento __AlPulsar, se le pasa como parámetros
		/// el EventArgs proporcionado por el evento Click del botón.
		/// </summary>
		protected virtual void lanzaAlPulsar(System.EventArgs e){
			
			if (__AlPulsar != null)
				__AlPulsar(this, e);
		}
		
		#endregion

		
		#region estilo vs
		
		/// <summary>
		/// Designer that supplies the smart-tag action list; the list is built on first request and
		/// cached.
		/// </summary>
		[PermissionSet(SecurityAction.Demand, Name="FullTrust")]
			public class ControlDesigner : System.Windows.Forms.Design.ControlDesigner {
		    DesignerActionListCollection actionList;
		
		    public override DesignerActionListCollection ActionLists
		    {
		        get
		        {
		            // After the first call the same collection is returned, so ControlActionList
		            // is created once per designer.
		            if (null == actionList)            
		            {
		                actionList = new DesignerActionListCollection();
		                actionList.Add(new ControlActionList(this.Component));
		            }
		            return actionList;
		        }
		    }            
		}
		
		/// <summary>
		/// Smart-tag panel for Boton: each setter goes through the property descriptor, so the
		/// designer sees a normal component change, and then refreshes the panel.
		/// </summary>
		public class ControlActionList : DesignerActionList {    
		    private Boton componente = null;
		    private DesignerActionUIService designerActionUISvc = null;
		
		    public ControlActionList(IComponent component) : base(component) {
		        // The cast uses as, so a component that is not a Boton leaves componente null.
		        this.componente = component as Boton;        
		        this.designerActionUISvc = GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;        
		    }
		
		    public string _TextoBoton{
		        get{ return componente._TextoBoton; }
		        set{
		            GetPropertyByName("_TextoBoton").SetValue(componente, value);                        
		            designerActionUISvc.Refresh(Component);
		        }
		    }
		    
		   public string _AyudaContextual{
		        get{ return componente._AyudaContextual; }
		        set{
		            GetPropertyByName("_AyudaContextual").SetValue(componente, value);                        
		            designerActionUISvc.Refresh(Component);
		        }
		    }
		
		
		    public Boton.Tipo _TipoBoton{
		        get{ return componente._TipoBoton; }
		        set{
		            GetPropertyByName("_TipoBoton").SetValue(componente, value);
		            designerActionUISvc.Refresh(Component);
		        }
		    }
		   
		   
		    /// <summary>
		    /// Looks the property up by name on the component; a name with no matching public
		    /// property on Boton throws ArgumentException.
		    /// </summary>
		    private PropertyDescriptor GetPropertyByName(string propName) {
		        PropertyDescriptor prop;
		        prop = TypeDescriptor.GetProperties(componente)[propName];      
		        if (null == prop)
		            throw new ArgumentException("Propiedad del componente no encontrado!", propName);
		        else
		            return prop;
		    }
		
		    /// <summary>
		    /// Adds both headers first; the three properties go under "Apariencia". The two text
		    /// items under "Información" capture Location and Size when the panel is built, e.g.
		    /// "Posición: {X=0,Y=0}" and "Tamaño: {Width=90, Height=45}".
		    /// </summary>
		    public override DesignerActionItemCollection GetSortedActionItems() {
		        DesignerActionItemCollection items = new DesignerActionItemCollection();
		        
		        items.Add(new DesignerActionHeaderItem("Apariencia"));
		        items.Add(new DesignerActionHeaderItem("Información"));
		
		        items.Add(new DesignerActionPropertyItem("_TextoBoton", "Texto:", "Apariencia", "Texto del botón"));
		        items.Add(new DesignerActionPropertyItem("_TipoBoton", "Tipo:", "Apariencia", "Tipo de icono del botón"));
		        items.Add(new DesignerActionPropertyItem("_AyudaContextual", "Ayuda cont.:", "Apariencia", "Obtiene o establece la ayuda contextual del control"));
		
		        StringBuilder sb1 = new StringBuilder("Posición: ");        
		        sb1.Append(this.componente.Location);
		        StringBuilder sb2 = new StringBuilder("Tamaño: ");        
		        sb2.Append(this.componente.Size);
		        
		        items.Add(new DesignerActionTextItem(sb1.ToString(), "Información"));
		        items.Add(new DesignerActionTextItem(sb2.ToString(), "Información"));
		        return items;
		    }
		}
		
		#endregion
		
		
		
		/// <summary>
		/// Raises the obsolete event before __AlPulsar with the same EventArgs, so existing
		/// EventoClick handlers still run.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e){
			lanzaEvento(e);
			lanzaAlPulsar(e);
		}
		
		void Boton_Resize(object sender, System.EventArgs e)
		{
			// Keeps the inner button covering the whole control at any size; its location stays at
			// 0,0.
			button1.Height = Height;
			button1.Width = Width;
		}
	}
}
