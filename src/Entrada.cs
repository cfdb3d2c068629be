/*
 * Wraps a TextBox under a caption label and turns keystrokes into typed field values.
 * Caja_KeyPress filters characters by _TipoDato while typing, and Caja_Leave completes and
 * normalizes the text when focus leaves; only after that does it raise __AlSalir. Every read and
 * write of the value goes through _Valor, which pads decimals on write and strips time parts from
 * dates on read, so Caja.Text is the one piece of state they all share. InitializeComponent fixes
 * the layout and Entrada_Resize keeps it. The nested ControlDesigner and ControlActionList expose
 * a subset of the properties on a design-time smart-tag panel and write through property
 * descriptors.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using static Controles.Funciones;

namespace Controles
{
    /// <summary>
    /// The Designer attribute links the control to the nested ControlDesigner, which supplies the
    /// smart-tag panel built by ControlActionList.
    /// </summary>
    [Designer(typeof(Entrada.ControlDesigner))]
    [ToolboxBitmap(typeof(TextBox))]
	public class Entrada : System.Windows.Forms.UserControl
	{
        public event System.EventHandler __DespuesDeCargar;
        /// <summary>
        /// Raised from Caja_TextChanged with null EventArgs, so handlers must not use e. It fires
        /// for typed changes and also for text assigned through _Valor or by Caja_Leave.
        /// </summary>
        protected virtual void LanzaDespuesDeCargar(EventArgs e)
        {
            if (__DespuesDeCargar != null)
            {
                __DespuesDeCargar(this, e);
            }
        }

        public event System.EventHandler __AlSalir;
        /// <summary>
        /// Raised as the last step of Caja_Leave, after date completion and decimal padding, so
        /// handlers read the final value. e is always null here.
        /// </summary>
        protected virtual void LanzaAlSalir(EventArgs e)
        {
            if (__AlSalir != null)
            {
                __AlSalir(this, e);
            }
        }

        [Category("_Kestrel Software")]
		public Color _ColorFondo
		{
			get
			{
				return this.BackColor;
			}
			set
			{
				this.BackColor=value;
			}
		}

        /// <summary>
        /// The setter stores the caption upper-cased and the getter upper-cases it again, so any
        /// comparison against _Titulo sees upper-case text.
        /// </summary>
        [Category("_Kestrel Software"),
		Description("Devuelve o establece el título de la etiqueta"),
		DefaultValue("")]
		public string _Titulo
		{
			get
			{
				return etiqueta.Text.ToUpper();
			}
			set
			{
				etiqueta.Text=value.ToUpper();
			}
		}

        /// <summary>
        /// When true, Caja_Leave still inserts the slashes but skips the DateTime.Parse step. Day
        /// and month combinations that no calendar allows are then kept as typed instead of being
        /// cleared.
        /// </summary>
        [Category("_Kestrel Software"),DefaultValue(false),
        Description("Mediante este tipo de fecha no se realiza la validación completa de fechas. Por ejemplo, se permite un 31/02/1000")]
        public bool _EsFechaMedieval
        {
            get
            {
                return esFechaMedieval;
            }
            set
            {
                esFechaMedieval = value;
            }
        }

		/// <summary>
		/// Read only by Caja_Leave, and only for ENTERONEGATIVO fields that are left empty. Other
		/// data types ignore it.
		/// </summary>
		[Category("_Kestrel Software"),
        DefaultValue(""),
        Description("Devuelve o establece el valor por defecto del campo")]
        public string _ValorPorDefecto
        {
            get
            {
                return valorPorDefecto;
            }
            set
            {
                valorPorDefecto = value;
            }
        }

        [Category("_Kestrel Software")]
        public bool _TablaVisible
        {
            get
            {
                return tablaVisible;
            }
            set
            {
                tablaVisible = value;
            }
        }

        [Category("_Kestrel Software")]
        public int _TablaAncho
        {
            get
            {
                return tablaAncho;
            }
            set
            {
                tablaAncho = value;
            }
        }

		/// <summary>
		/// Linked component: every write to this control's _Valor also overwrites the linked
		/// component's _Valor with a file path built from the new value.
		/// </summary>
		public EntradaPDF _Pdf
		{
			get
			{
				return pdf;
			}
			set
			{
				pdf=value;
			}
		}

        [Category("_Kestrel Software"),
        DefaultValue(""),
        Description("Devuelve o establece el valor del campo")]
		public string _Valor
		{
			get
            {
                // For dates, reading the value also rewrites the text box. When that changes the
                // text, TextChanged fires and __DespuesDeCargar is raised from inside a getter.
                if (_TipoDato == TipoDato.FECHA)
                {
                    // "00:00:00" must be removed before "0:00:00". In the other order, the shorter
                    // pattern would match inside the longer one and leave a stray leading "0"
                    // behind.
                    Caja.Text = Caja.Text.Replace("00:00:00", "");
                    Caja.Text = Caja.Text.Replace("0:00:00", "");
                    // Keeps only the first 10 characters, the length of a "dd/mm/yyyy" date, which
                    // drops anything still trailing after the time removal.
                    if (Caja.Text.Length > 10)
                    {
                        Caja.Text = Caja.Text.Substring(0, 10);
                    }
                }
                return Caja.Text;
			}
			set
			{
                // Numeric values are rounded to _Decimales and zero-padded. With _Decimales 2 and
                // a culture that writes commas, "3,5" becomes "3,50" and "7" becomes "7,00". Null
                // and empty strings skip this block.
                if (_TipoDato == TipoDato.REAL || _TipoDato == TipoDato.MONEDA)
                {
                    if (value != null && value != "")
                    {
                        string texto = Convert.ToString(Math.Round(Convert.ToDouble(value), _Decimales));

                        if (texto.IndexOf(',') >= 0)
                        {
                            // longitud is the length needed to show exactly _Decimales digits
                            // after the comma. For "3,5" with 2 decimals: comma index 1 + 2 + 1 =
                            // 4, so one "0" is appended.
                            int longitud = texto.IndexOf(',') + _Decimales + 1;

                            if (texto.Length < longitud)
                            {
                                int rellenar = longitud - texto.Length;
                                for (int i = 0; i < rellenar; i++)
                                {
                                    texto = texto + "0";
                                }
                            }
                        }
                        else
                        {
                            // A whole-number result has no comma at all. The comma and the zeros
                            // are added only when decimals are wanted, so with _Decimales 0 "7"
                            // stays "7".
                            if (_Decimales > 0)
                            {
                                texto = texto + ",";
                                for (int i = 0; i < _Decimales; i++)
                                {
                                    texto = texto + "0";
                                }
                            }
                        }
                        value = texto;
                    }
                }

                if (_TipoDato == TipoDato.FECHA)
                {
                    // Null is written as an empty string, so the text box never receives null for
                    // dates.
                    if (value != null)
                    {
                        value = value.Replace("00:00:00", "");
                        value = value.Replace("0:00:00", "");
                        value = value.Trim();
                    }

                    if (value != null)
                    {
                        Caja.Text = value;
                    }
                    else
                    {
                        Caja.Text = "";
                    }
                }
                else
                {
                    Caja.Text = value;
                }

                // The path is rebuilt for every data type, including an empty value, from the
                // value as formatted above. For example, "123" gives the folder from
                // Archivos.LeeCarpetaImagenes followed by "\123.pdf".
                if (_Pdf != null)
                {
                    _Pdf._Valor = Archivos.LeeCarpetaImagenes() + "\\" + value + ".pdf";
                }
			}
		}

        [Category("_Kestrel Software"),
        DefaultValue(false),
        Description("Devuelve o establece si el campo es foco")]
        public bool _EsFoco
        {
            get
            {
                return esFoco;
            }
            set
            {
                esFoco = value;
            }
        }

        [Category("_Kestrel Software"),
        DefaultValue(false),
        Description("Devuelve o establece si el campo es un campo de bloqueo con algún valor")]
        public bool _EsCampoBloqueo
        {
            get
            {
                return esCampoBloqueo;
            }
            set
            {
                esCampoBloqueo = value;
            }
        }

        [Category("_Kestrel Software")]
        public int _IndiceBarraDetalle
        {
            get
            {
                return indiceBarraDetalle;
            }
            set
            {
                indiceBarraDetalle = value;
            }
        }

        [Category("_Kestrel Software")]
        public string _TextoBloqueo
        {
            get
            {
                return textoBloqueo;
            }
            set
            {
                textoBloqueo = value;
            }
        }

        [Category("_Kestrel Software"),
        DefaultValue(false),
        Description("Para los campos de unión entre maestro y detalle")]
        public bool _EsClaveDetalle
        {
            get
            {
                return esClaveDetalle;
            }
            set
            {
                esClaveDetalle = value;
            }
        }

        [Category("_Kestrel Software"),
        DefaultValue(false),
        Description("Devuelve o establece si el campo se escribe sólo en mayúsculas")]
       public bool _Mayusculas
       {
		   get
		   {
               return mayusculas;
		   }
		   // Only a true value changes Caja. Setting false updates the field but leaves the casing
		   // already applied. _Minusculas writes the same CharacterCasing property, so whichever
		   // of the two was last set true wins.
		   set
		   {
               mayusculas = value;
               if (mayusculas)
               {
                   Caja.CharacterCasing = CharacterCasing.Upper;
               }
		   }
       }

        [Category("_Kestrel Software"),
        DefaultValue(false),
        Description("Devuelve o establece si el campo se escribe sólo en minúsculas")]
        public bool _Minusculas
        {
		   get
		   {
		   		return minusculas;
		   }
		   set
		   {
		   		minusculas=value;
		   		if (minusculas)
		   		{
		   		 	Caja.CharacterCasing=CharacterCasing.Lower;
		   		}
		   }
		}

        [Category("_Kestrel Software"),
        DefaultValue(false),
        Description("Devuelve o establece si el campo se presenta como una contraseña")]
        public bool _EsPassword
        {
		   get
		   {
		   		return password;
		   }
		   // As with the casing flags, setting false does not clear a PasswordChar that was
		   // already applied.
		   set
		   {
		   		password=value;
		   		if (password)
		   		{
		   		 Caja.PasswordChar='*';
		   		}
		   }
		}

        /// <summary>
        /// Read by both the _Valor setter and Caja_Leave when rounding and padding REAL and MONEDA
        /// values.
        /// </summary>
        [Category("_Kestrel Software"),
        DefaultValue(false),
        Description("Devuelve o establece el número de decimales del campo")]
        public int _Decimales
		{
		   get
		   {
		   		return decimales;
		   }
		   set
		   {
		   		decimales=value;
		   }
		}

        /// <summary>
        /// Stored directly in Caja.MaxLength. Setting _TipoDato to FECHA also writes 10 there, so
        /// whichever assignment runs later wins.
        /// </summary>
        [Category("_Kestrel Software"),
        DefaultValue(0),
        Description("Devuelve o establece el número máximo de caracteres del campo")]
        public int _MaxCaracteres
		{
		   get
		   {
		   		return Caja.MaxLength;
		   }
		   set
		   {
		   		Caja.MaxLength=value;
		   }
		}

        [Category("_Kestrel Software"),
        DefaultValue(""),
        Description("Devuelve o establece la columna a la que se enlazará en la base de datos")]
        public string _Columna
		{
			get
			{
				return columna;
			}
			// Fills the caption from the column only while it is empty. For example, a column
			// "CODIGO" gives the caption "CODIGO:", and a caption set earlier is kept.
			set
			{
				columna=value;
				
				if (_Titulo=="")
				{
					_Titulo=columna+":";
				}
			}
		}

        public TipoDato _TipoDato
        {
		    get
		    {
		   	    return tipoDato;
		    }
		    // The effects are one-way. Numeric types right-align the box and FECHA sets a
		    // 10-character limit and a width of 65 that fit "dd/mm/yyyy". Switching to another
		    // type later does not undo them.
		    set
		    {
                tipoDato = value;

                if (tipoDato == TipoDato.ENTERO || tipoDato == TipoDato.REAL || tipoDato == TipoDato.MONEDA || tipoDato == TipoDato.ENTERONEGATIVO)
                {
                    Caja.TextAlign = HorizontalAlignment.Right;
                }

                if (tipoDato == TipoDato.FECHA)
                {
                    Caja.MaxLength = 10;
                    this.Width = 65;
                }
            }
		}

        public string _AyudaContextual
        {
            get
            {
                return ayudaContextual;
            }
            // The same help is attached to both the text box and the caption, so it applies
            // wherever the user points within the control.
            set
            {
            	ayudaContextual=value;
                Funciones.Pantalla.AsociaAyudaContextual(Caja, ayudaContextual);
                Funciones.Pantalla.AsociaAyudaContextual(etiqueta, ayudaContextual);
            }
        }

        /// <summary>
        /// Only the text box is disabled; the caption label keeps its state.
        /// </summary>
        [Category("_Kestrel Software"),
        DefaultValue(true),
        Description("Devuelve o establece la disponibilidad de la caja de texto")]
        public bool _Enabled
        {
        	get
        	{
        		return Caja.Enabled;
        	}
        	set
        	{
        		Caja.Enabled=value;
        	}
        }
		
        [Category("_Kestrel Software"),
        DefaultValue(false),
        Description("Devuelve o establece si el campo es clave en la base de datos")]		
		public bool _Obligatorio
        {
			get
			{
				return obligatorio;
			}
			set
			{
				obligatorio=value;
			}
		}

        public Tipo _Tipo
		{
			get
			{
				return tipo;
			}
			set
			{
				tipo=value;
			}
		}

        [Category("_Kestrel Software"),
        DefaultValue(false),
        Description("Devuelve o establece si el campo es clave en la base de datos")]
        public bool _CampoClave
		{
			get
			{
				return campoClave;
			}
			// The box is painted light yellow and the width set to 50 for either value. Caja_Enter
			// then skips the gray focus color, and Caja_Leave restores yellow rather than white.
			set
			{
				campoClave=value;
				Caja.BackColor=Color.LightYellow;
				this.Width=50;
			}
		}
	
        [Category("_Kestrel Software"),
        DefaultValue(false),
        Description("Devuelve o establece el ancho del control")]
        public int _Ancho
		{
			get
			{
				return ancho;
			}
			// Setting Width raises Resize, and Entrada_Resize then stretches both the box and the
			// caption to the new width.
			set
			{
				ancho=value;
				this.Width=ancho;
			}
		}

        [Category("_Kestrel Software"),
        DefaultValue(false),
        Description("Devuelve o establece si el campo es multilinea")]
        public bool _Multilinea
		{
			get
			{
				return multilinea;
			}
			// Multiline and scrollbars are applied at once, but Entrada_Resize reads the stored
			// flag. The height rule for multiline takes effect on the next resize.
			set
			{
				Caja.Multiline=value;
				
				if (value)
				{
					Caja.ScrollBars=ScrollBars.Vertical;
				}
				else
				{
					Caja.ScrollBars=ScrollBars.None;
				}
				
				multilinea=value;
			}
		}

		/// <summary>
		/// Caja_KeyPress has a filter branch for ENTERO, ENTERONEGATIVO, REAL, MONEDA and FECHA.
		/// TEXTO and MEMO have none, so every key reaches the box except Enter on a single-line
		/// field.
		/// </summary>
		public enum TipoDato
		{
			ENTERO,
			ENTERONEGATIVO,
			REAL,
			TEXTO,
			FECHA,
			MONEDA,
            MEMO
		}
		
		public enum Tipo
		{
			MAESTRO,
			DETALLE
		}

		/// <summary>
		/// Caja is the text box, and its Text is the only storage of the field value.
		/// </summary>
		private System.Windows.Forms.TextBox Caja;
        private bool esFechaMedieval;
        private string valorPorDefecto;
        private bool tablaVisible;
        private int tablaAncho;
        [Category("_Kestrel Software"),
        DefaultValue(""),
        Description("Devuelve o establece el control de tipo pdf asociado al campo entrada (deberá ser índice)")]
        private EntradaPDF pdf;
        private bool esFoco;
        private bool esCampoBloqueo;
        private int indiceBarraDetalle;
        private string textoBloqueo;
        private bool esClaveDetalle;
        private bool mayusculas;
        private bool minusculas;
        private bool password;
        private int decimales;
        private string columna;
        [Category("_Kestrel Software"),
        DefaultValue(TipoDato.TEXTO),
        Description("Devuelve o establece el tipo de datos a introducir")]
        private TipoDato tipoDato;
        [Category("_Kestrel Software"),
        DefaultValue(""),
        Description("Obtiene o establece la ayuda contextual del control")]
        private string ayudaContextual;
        private bool obligatorio;
        [Category("_Kestrel Software"),
        DefaultValue(Tipo.MAESTRO),
        Description("Devuelve o establece si pertenece a registros del MAESTRO o del DETALLE")]
        private Tipo tipo;
        private bool campoClave;
        private int ancho;
        private bool multilinea;
        /// <summary>
        /// etiqueta is the caption label drawn above the box.
        /// </summary>
        private System.Windows.Forms.Label etiqueta;

        private System.ComponentModel.IContainer components = null;

        public Entrada()
        {
            InitializeComponent();
        }

		/// <summary>
		/// Single-line controls are pinned to 36 pixels: a 16-pixel label plus a 20-pixel box
		/// placed at y 15. Setting Height raises Resize again, and the second pass finds 36 already
		/// and settles. Multiline boxes take the full height minus 16 for the caption.
		/// </summary>
		private void Entrada_Resize(object sender, System.EventArgs e)
		{
			if (_Multilinea)
			{
				Caja.Height=this.Height-16;
			}
			else
			{
				this.Height=36;
			}
			Caja.Width=this.Width;
			etiqueta.Width=this.Width;
		}

		/// <summary>
		/// Each data-type check below can overwrite e.Handled from an earlier one. Setting Handled
		/// to true swallows the key, and false lets the box insert it.
		/// </summary>
		private void Caja_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!_Multilinea)
			{
				// On single-line fields, Enter is swallowed and turned into a Tab so focus moves
				// to the next field. The zeroed KeyChar is then rejected by any data-type filter
				// that follows.
				if (e.KeyChar==Convert.ToChar(Keys.Return))
				{
					e.KeyChar=Convert.ToChar(0);
					e.Handled=true;
					SendKeys.Send("{TAB}");
				}
			}

            // Only Char.IsDigit characters and backspace pass for whole numbers; every other key
            // is swallowed.
            if (_TipoDato==TipoDato.ENTERO)
			{
				if (Char.IsDigit(e.KeyChar)||e.KeyChar==Convert.ToChar(Keys.Back)) 
				{
					e.Handled=false;
				}
				else
				{
					e.Handled=true;
				}
			}
			
			if (_TipoDato==TipoDato.REAL||_TipoDato==TipoDato.MONEDA)
			{
				// Accepts digits, comma (44), period (46) and backspace; anything else is
				// swallowed.
				if (Char.IsDigit(e.KeyChar)||e.KeyChar==Convert.ToChar(44)||e.KeyChar==Convert.ToChar(46)||e.KeyChar==Convert.ToChar(Keys.Back)) 
				{
                    // A period is rewritten to a comma. Because KeyChar is then no longer 45, the
                    // else branch below resets Handled to false and a comma is typed. Typing "3.5"
                    // therefore shows "3,5".
                    if (e.KeyChar == Convert.ToChar(46))
                    {
                        e.KeyChar = Convert.ToChar(44);
                        e.Handled=true;
                    }				

					if (e.KeyChar==Convert.ToChar(45))
					{
						if (_Valor.IndexOf('-',0)>=0)
						{
							e.Handled=true;
						}
						else
						{
							e.Handled=true;
							_Valor="-"+_Valor;
						}
					}
					else
					{
						e.Handled=false;
					}

				}
				else
				{
					e.Handled=true;
				}
			}

			if (_TipoDato==TipoDato.FECHA)
			{
				// Dates accept digits, "/" (47) and backspace, and the 10-character limit set by
				// _TipoDato caps the length. Caja_Leave later completes short forms.
				if(Char.IsDigit(e.KeyChar)||e.KeyChar==Convert.ToChar(47)||e.KeyChar==Convert.ToChar(Keys.Back)) 
				{
					if (e.KeyChar==Convert.ToChar(47))
					{
						e.Handled=false;
					}
						
					e.Handled=false;
				}
				else
				{
					e.Handled=true;
				}
			}

			if (_TipoDato==TipoDato.ENTERONEGATIVO)
			{
				if (Char.IsDigit(e.KeyChar)||e.KeyChar==Convert.ToChar(45)||e.KeyChar==Convert.ToChar(Keys.Back)) 
				{
					// The minus sign is never inserted at the caret. If the value has no "-", one
					// is prepended through _Valor, so "12" becomes "-12". A second minus is
					// swallowed.
					if (e.KeyChar==Convert.ToChar(45))
					{
						if (_Valor.IndexOf('-',0)>=0)
						{
							e.Handled=true;
						}
						else
						{
							e.Handled=true;
							_Valor="-"+_Valor;
						}
					}
				}
				else
				{
					e.Handled=true;
				}
			}

		}
		
		
        /// <summary>
        /// Runs when focus leaves the box. It restores the background, completes or normalizes the
        /// value by data type, and then raises __AlSalir.
        /// </summary>
        private void Caja_Leave(object sender, System.EventArgs e)
        {
            if (_CampoClave)
            {
                Caja.BackColor = Color.LightYellow;
            }
            else
            {
                Caja.BackColor = Color.White;
            }

            if (_TipoDato == TipoDato.ENTERONEGATIVO)
            {
                // A lone "-" becomes "0". An empty value takes _ValorPorDefecto when one is set.
                if (_Valor == "-")
                {
                    _Valor = "0";
                }

                if (_Valor == "")
                {
                    if (_ValorPorDefecto != null)
                    {
                        _Valor = _ValorPorDefecto;
                    }
                }
            }


            if (_TipoDato == TipoDato.FECHA)
            {
                try
                {
                    // The length checks run in sequence, so a value rebuilt by one branch can
                    // match a later one. Six digits "ddmmyy" become "dd/mm/20yy" (10 characters),
                    // which the length-10 branch then rebuilds again unchanged.
                    if (_Valor.Length == 6)
                    {
                        _Valor = _Valor.Substring(0, 2) + "/" + _Valor.Substring(2, 2) + "/20" + _Valor.Substring(4, 2);
                    }
                    // Four digits "ddmm" get slashes and the year returned by Fechas.AnoActual.
                    if (_Valor.Length == 4)
                    {
                        _Valor = _Valor.Substring(0, 2) + "/" + _Valor.Substring(2, 2) + "/" + Fechas.AnoActual().ToString();
                    }
                    // "dd/mm" with a slash at index 2 gets the year returned by Fechas.AnoActual
                    // appended.
                    if (_Valor.Length == 5 && _Valor.Substring(2, 1) == "/")
                    {
                        _Valor = _Valor.Substring(0, 2) + "/" + _Valor.Substring(3, 2) + "/" + Fechas.AnoActual().ToString();
                    }
                    // Eight digits "ddmmyyyy" become "dd/mm/yyyy" and then pass through the
                    // length-10 branch; "dd/mm/yy" with a separator at index 2 is parsed as typed.
                    if (_Valor.Length == 8 && Char.IsDigit(_Valor[2]))
                    {
                        _Valor = _Valor.Substring(0, 2) + "/" + _Valor.Substring(2, 2) + "/" + _Valor.Substring(4, 4);
                    }
                    // Takes characters 0-1, 3-4 and 6-9, so any separator typed in positions 2 and
                    // 5 is replaced by "/".
                    if (_Valor.Length == 10)
                    {
                        _Valor = _Valor.Substring(0, 2) + "/" + _Valor.Substring(3, 2) + "/" + _Valor.Substring(6, 4);
                    }

                    if (esFechaMedieval == false)
                    {

                        // Parsing validates the date in the current culture, and the first 10
                        // characters of the formatted result drop the time part. An empty value
                        // fails here and is caught below.
                        _Valor = Convert.ToString(DateTime.Parse(_Valor)).Substring(0, 10);
                    }
                }
                catch
                {
                    // Any failure, including a parse of an empty string, clears the value. The
                    // message is shown only when the user had typed something.
                    if (_Valor != "")
                    {
                        Funciones.Pantalla.MuestraMensaje("El formato de fecha no es el correcto (dd/mm/aaaa)");
                    }

                    _Valor = "";
                }

            }

            // Numeric values are padded again on leave. The result is written to Caja.Text
            // directly rather than through _Valor, so the linked _Pdf path is not recomputed here.
            if (_TipoDato == TipoDato.REAL || _TipoDato == TipoDato.MONEDA)
            {
                if (_Valor != null && _Valor != "")
                {
                    string texto = "";
                    try
                    {
                        texto = Convert.ToString(Math.Round(Convert.ToDouble(_Valor), _Decimales));
                    }
                    catch
                    {
                        // Text that does not convert becomes "0" and is then padded. With
                        // _Decimales 2 the box ends up showing "0,00".
                        texto = "0";
                    }

                    if (texto.IndexOf(',') >= 0)
                    {
                        int longitud = texto.IndexOf(',') + _Decimales + 1;

                        if (texto.Length < longitud)
                        {
                            int rellenar = longitud - texto.Length;
                            for (int i = 0; i < rellenar; i++)
                            {
                                texto = texto + "0";
                            }
                        }
                    }
                    else if (_Decimales > 0)
                    {
                        texto = texto + ",";
                        for (int i = 0; i < _Decimales; i++)
                        {
                            texto = texto + "0";
                        }
                    }
                    Caja.Text = texto;
                }

            }

            LanzaAlSalir(null);
        }

        private void Caja_TextChanged(object sender, System.EventArgs e)
        {
            // Forwards every text change, typed or programmatic, as __DespuesDeCargar.
            LanzaDespuesDeCargar(null);
        }

        private void Caja_Enter(object sender, System.EventArgs e)
        {
            // Focus is shown by a light gray background, except on key fields, which keep their
            // yellow.
            if (!_CampoClave)
            {
                Caja.BackColor = Color.LightGray;
            }
        }

        private void Caja_DoubleClick(object sender, System.EventArgs e)
        {
            // Double-clicking a date field opens the calendar modally with the current value. Any
            // Fecha other than "-1" is copied back through _Valor; "-1" leaves the field
            // unchanged.
            if (_TipoDato == TipoDato.FECHA)
            {
                Controles.Calendario.Calendario pantallaCalendario = new Controles.Calendario.Calendario();
                pantallaCalendario.Fecha = _Valor;

                pantallaCalendario.ShowDialog();

                if (pantallaCalendario.Fecha != "-1")
                {
                    _Valor = pantallaCalendario.Fecha;
                }
                pantallaCalendario.Dispose();
            }
        }

        /// <summary>
        /// Standard pattern: the designer container is released only on explicit disposal, and then
        /// the base class disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label occupies y 0 to 16 and the box starts at y 15 with a height of 20, giving the
        /// 36-pixel control height that Entrada_Resize enforces. All five Caja handlers are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.Caja = new System.Windows.Forms.TextBox();
            this.etiqueta = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Caja
            // 
            this.Caja.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Caja.Location = new System.Drawing.Point(0, 15);
            this.Caja.Name = "Caja";
            this.Caja.Size = new System.Drawing.Size(100, 20);
            this.Caja.TabIndex = 0;
            this.Caja.DoubleClick += new System.EventHandler(this.Caja_DoubleClick);
            this.Caja.TextChanged += new System.EventHandler(this.Caja_TextChanged);
            this.Caja.Leave += new System.EventHandler(this.Caja_Leave);
            this.Caja.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Caja_KeyPress);
            this.Caja.Enter += new System.EventHandler(this.Caja_Enter);
            // 
            // etiqueta
            // 
            this.etiqueta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etiqueta.ForeColor = System.Drawing.Color.Navy;
            this.etiqueta.Location = new System.Drawing.Point(0, 0);
            this.etiqueta.Name = "etiqueta";
            this.etiqueta.Size = new System.Drawing.Size(100, 16);
            this.etiqueta.TabIndex = 1;
            // 
            // Entrada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.Caja);
            this.Controls.Add(this.etiqueta);
            this.Name = "Entrada";
            this.Size = new System.Drawing.Size(100, 36);
            this.Resize += new System.EventHandler(this.Entrada_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Returns the smart-tag action list for Entrada. The FullTrust demand is the usual
        /// requirement on design-time code.
        /// </summary>
        [Designer(typeof(Entrada.ControlDesigner))]
        [PermissionSet(SecurityAction.Demand, Name="FullTrust")]
        public class ControlDesigner : System.Windows.Forms.Design.ControlDesigner
        {
            private DesignerActionListCollection actionList;

            public override DesignerActionListCollection ActionLists
            {
                // Built on first request and then cached, so the designer reuses one
                // ControlActionList per designer instance.
                get
                {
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
        /// Backs the smart-tag panel. Each proxy property reads the control directly but writes
        /// through a property descriptor, so the designer records the change as if it had been made
        /// in the property grid.
        /// </summary>
        public class ControlActionList : DesignerActionList
        {
            private Entrada componente;
            private DesignerActionUIService designerActionUISvc = null;

            /// <summary>
            /// Holds the component as an Entrada, and the UI service that Refresh is called on
            /// after every write.
            /// </summary>
            public ControlActionList(IComponent component) : base(component)
            {
                // Cast the component to an Entrada object.
                this.componente = component as Entrada;

                // Cache a reference to the DesignerActionUIService.
                this.designerActionUISvc = GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
            }

            #region Propiedades

            /// <summary>
            /// Every setter in this region follows the same pattern: write via GetPropertyByName,
            /// then refresh the panel. The name string must match an Entrada property exactly.
            /// </summary>
            public string _Columna
            {
                get
                {
                    return componente._Columna;
                }
                set
                {
                    GetPropertyByName("_Columna").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }

            public string _AyudaContextual
            {
                get
                {
                    return componente._AyudaContextual;
                }
                set
                {
                    GetPropertyByName("_AyudaContextual").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }

            public bool _Enabled
            {
                get
                {
                    return componente._Enabled;
                }
                set
                {
                    GetPropertyByName("_Enabled").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }

            public bool _CampoClave
            {
                get
                {
                    return componente._CampoClave;
                }
                set
                {
                    GetPropertyByName("_CampoClave").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }

            public bool _Multilinea
            {
                get
                {
                    return componente._Multilinea;
                }
                set
                {
                    GetPropertyByName("_Multilinea").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }

            public int _MaxCaracteres
            {
                get
                {
                    return componente._MaxCaracteres;
                }
                set
                {
                    GetPropertyByName("_MaxCaracteres").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }

            public int _Ancho
            {
                get
                {
                    return componente._Ancho;
                }
                set
                {
                    GetPropertyByName("_Ancho").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }

            public string _Titulo
            {
                get
                {
                    return componente._Titulo;
                }
                set
                {
                    GetPropertyByName("_Titulo").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }

            public string _ValorPorDefecto
            {
                get
                {
                    return componente._ValorPorDefecto;
                }
                set
                {
                    GetPropertyByName("_ValorPorDefecto").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }

            public EntradaPDF _Pdf
            {
                get
                {
                    return componente._Pdf;
                }
                set
                {
                    GetPropertyByName("_Pdf").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }

            public bool _Mayusculas
            {
                get
                {
                    return componente._Mayusculas;
                }
                set
                {
                    GetPropertyByName("_Mayusculas").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }

            public bool _Minusculas
            {
                get
                {
                    return componente._Minusculas;
                }
                set
                {
                    GetPropertyByName("_Minusculas").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }

            public int _Decimales
            {
                get
                {
                    return componente._Decimales;
                }
                set
                {
                    GetPropertyByName("_Decimales").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }

            public bool _EsPassword
            {
                get
                {
                    return componente._EsPassword;
                }
                set
                {
                    GetPropertyByName("_EsPassword").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }

            public string _Valor
            {
                get
                {
                    return componente._Valor;
                }
                set
                {
                    GetPropertyByName("_Valor").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }

            public Entrada.Tipo _Tipo
            {
                get
                {
                    return componente._Tipo;
                }
                set
                {
                    GetPropertyByName("_Tipo").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }

            public Entrada.TipoDato _TipoDato
            {
                get
                {
                    return componente._TipoDato;
                }
                set
                {
                    GetPropertyByName("_TipoDato").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }

            #endregion

            /// <summary>
            /// Looks up a public property of the component by name and throws ArgumentException
            /// when none matches, so a misspelled name fails on the first edit.
            /// </summary>
            private PropertyDescriptor GetPropertyByName(string propName)
            {
                PropertyDescriptor prop = TypeDescriptor.GetProperties(componente)[propName];
                if (null == prop) throw new ArgumentException("Propiedad del componente no encontrada", propName);
                return prop;
            }

            /// <summary>
            /// The panel groups items by category. The headers are added first so the groups appear
            /// as Apariencia, Datos, Otros datos and Enlace, followed by the Información texts.
            /// </summary>
            public override DesignerActionItemCollection GetSortedActionItems()
            {
                DesignerActionItemCollection items = new DesignerActionItemCollection();

                items.Add(new DesignerActionHeaderItem("Apariencia"));
                items.Add(new DesignerActionHeaderItem("Datos"));
                items.Add(new DesignerActionHeaderItem("Otros datos"));
                items.Add(new DesignerActionHeaderItem("Enlace"));

                items.Add(new DesignerActionPropertyItem("_Columna", "Columna BD:", "Datos", "Columna de acceso a la base de datos"));
                items.Add(new DesignerActionPropertyItem("_AyudaContextual", "Ayuda cont.:", "Otros datos", ""));
                items.Add(new DesignerActionPropertyItem("_Tipo", "Tipo:", "Datos", "Si es maestro o detalle"));
                items.Add(new DesignerActionPropertyItem("_TipoDato", "Tipo de dato:", "Datos",""));
                items.Add(new DesignerActionPropertyItem("_Enabled", "Disponibilidad:", "Apariencia",""));
                items.Add(new DesignerActionPropertyItem("_Ancho", "Ancho entrada:", "Apariencia",""));
                items.Add(new DesignerActionPropertyItem("_Titulo", "Título:", "Apariencia", ""));
                items.Add(new DesignerActionPropertyItem("_Mayusculas", "Mayúsculas","Apariencia", ""));
                items.Add(new DesignerActionPropertyItem("_Minusculas", "Minúsculas","Apariencia", ""));
                items.Add(new DesignerActionPropertyItem("_Valor", "Valor:", "Datos", ""));
                items.Add(new DesignerActionPropertyItem("_ValorPorDefecto", "Valor por defecto:", "Datos", ""));
                items.Add(new DesignerActionPropertyItem("_Pdf", "Componente PDF:", "Enlace", ""));
                items.Add(new DesignerActionPropertyItem("_EsPassword", "Es Password","Apariencia", ""));
                items.Add(new DesignerActionPropertyItem("_Decimales", "Nº Decimales:","Otros datos", ""));
                items.Add(new DesignerActionPropertyItem("_MaxCaracteres", "Nº Caracteres:","Apariencia", ""));
                items.Add(new DesignerActionPropertyItem("_CampoClave", "Campo clave","Datos", ""));
                items.Add(new DesignerActionPropertyItem("_Multilinea", "Multilinea", "Apariencia", ""));

                // Location and Size are read when the list is built, so they show values as of the
                // last panel refresh.
                StringBuilder posicion = new StringBuilder("Posición: ");
                posicion.Append(componente.Location);

                StringBuilder size = new StringBuilder("Tamaño: ");
                size.Append(componente.Size);

                items.Add(new DesignerActionTextItem(posicion.ToString(), "Información"));
                items.Add(new DesignerActionTextItem(size.ToString(), "Información"));

                return items;
            }
        }
	}
}
