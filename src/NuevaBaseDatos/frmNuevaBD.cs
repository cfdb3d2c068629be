/*
 * Dialog that registers a new database: the user types a three-character upper-case name, an
 * optional file location and a host, and the save button appends a record for them to the database
 * configuration file. It then creates the matching .DAT file under DATOS if none exists and
 * closes. EsLocal, set by the caller, disables the host entry when the form loads.
 */
using System; 
using System.ComponentModel; 
using System.Drawing; 


using System.Windows.Forms; 


namespace Controles.NuevaBaseDatos
{
    public class frmNuevaBD : System.Windows.Forms.Form
    {
        Etiqueta etiqueta1;
        Datos datos1;
        Entrada DireccionIP;
        Boton boton1;
        Entrada Abreviatura;
        EntradaArchivo entradaArchivo1;
        private System.Windows.Forms.Label label1;
        Boton boton2;
        

		/// <summary>
		/// Read only in the Load handler, so it must be set before the form is shown.
		/// </summary>
		public bool EsLocal;
        #region "Codigo Diseñador">
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
                        this.entradaArchivo1 = new Controles.EntradaArchivo();
                        this.Abreviatura = new Controles.Entrada();
                        this.boton1 = new Controles.Boton();
                        this.DireccionIP = new Controles.Entrada();
                        this.datos1 = new Controles.Datos();
                        this.etiqueta1 = new Controles.Etiqueta();
                        this.label1 = new System.Windows.Forms.Label();
                        this.boton2 = new Controles.Boton();
                        this.SuspendLayout();
            // 
            // entradaArchivo1
            // 
                        this.entradaArchivo1._AnchoEntrada = 188;
                        this.entradaArchivo1._AyudaContextual = null;
                        this.entradaArchivo1._Columna = null;
                        this.entradaArchivo1._Enabled = true;
                        this.entradaArchivo1._ExtensionDescripcion = "Archivos Firebird";
                        this.entradaArchivo1._ExtensionTipo = "FDB";
                        this.entradaArchivo1._IndiceBarraDetalle = ((short)(0));
                        this.entradaArchivo1._TablaAncho = 0;
                        this.entradaArchivo1._TablaVisible = false;
                        this.entradaArchivo1._Tipo = Controles.EntradaArchivo.Tipo.MAESTRO;
                        this.entradaArchivo1._TipoApertura = Controles.EntradaArchivo.TipoApertura.GUARDAR;
                        this.entradaArchivo1._Titulo = "Ubicación física del archivo:";
                        this.entradaArchivo1.BackColor = System.Drawing.Color.LightSteelBlue;
                        this.entradaArchivo1.Location = new System.Drawing.Point(12, 223);
                        this.entradaArchivo1.Name = "entradaArchivo1";
                        this.entradaArchivo1.Size = new System.Drawing.Size(218, 37);
                        this.entradaArchivo1.TabIndex = 1;
            // 
            // Abreviatura
            // 
                        this.Abreviatura._Ancho = 0;
                        this.Abreviatura._AyudaContextual = null;
                        this.Abreviatura._Columna = "Nombre";
                        this.Abreviatura._Decimales = 0;
                        this.Abreviatura._IndiceBarraDetalle = ((short)(0));
                        this.Abreviatura._MaxCaracteres = 3;
                        this.Abreviatura._Mayusculas = true;
                        this.Abreviatura._Pdf = null;
                        this.Abreviatura._TablaAncho = 0;
                        this.Abreviatura._TablaVisible = false;
                        this.Abreviatura._TextoBloqueo = null;
                        this.Abreviatura._Tipo = Controles.Entrada.Tipo.MAESTRO;
                        this.Abreviatura._TipoDato = Controles.Entrada.TipoDato.TEXTO;
                        this.Abreviatura._Titulo = "NOMBRE";
                        this.Abreviatura._ValorPorDefecto = null;
                        this.Abreviatura.BackColor = System.Drawing.Color.LightSteelBlue;
                        this.Abreviatura.Location = new System.Drawing.Point(4, 32);
                        this.Abreviatura.Name = "Abreviatura";
                        this.Abreviatura.Size = new System.Drawing.Size(71, 36);
                        this.Abreviatura.TabIndex = 19;
            // 
            // boton1
            // 
                        this.boton1._AyudaContextual = null;
                        this.boton1._TextoBoton = "GUARDAR";
                        this.boton1._TipoBoton = Controles.Boton.Tipo.GUARDAR;
                        this.boton1.ForeColor = System.Drawing.Color.Navy;
                        this.boton1.Location = new System.Drawing.Point(4, 74);
                        this.boton1.Name = "boton1";
                        this.boton1.Size = new System.Drawing.Size(90, 45);
                        this.boton1.TabIndex = 18;
                        this.boton1.__AlPulsar += new System.EventHandler(this.boton1___AlPulsar);
            // 
            // DireccionIP
            // 
                        this.DireccionIP._Ancho = 0;
                        this.DireccionIP._AyudaContextual = null;
                        this.DireccionIP._Columna = "Nombre";
                        this.DireccionIP._Decimales = 0;
                        this.DireccionIP._IndiceBarraDetalle = ((short)(0));
                        this.DireccionIP._MaxCaracteres = 250;
                        this.DireccionIP._Pdf = null;
                        this.DireccionIP._TablaAncho = 0;
                        this.DireccionIP._TablaVisible = false;
                        this.DireccionIP._TextoBloqueo = null;
                        this.DireccionIP._Tipo = Controles.Entrada.Tipo.MAESTRO;
                        this.DireccionIP._TipoDato = Controles.Entrada.TipoDato.TEXTO;
                        this.DireccionIP._Titulo = "DIRECCIÓN IP / HOST:";
                        this.DireccionIP._ValorPorDefecto = null;
                        this.DireccionIP.BackColor = System.Drawing.Color.LightSteelBlue;
                        this.DireccionIP.Location = new System.Drawing.Point(12, 253);
                        this.DireccionIP.Name = "DireccionIP";
                        this.DireccionIP.Size = new System.Drawing.Size(218, 36);
                        this.DireccionIP.TabIndex = 17;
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
                        this.datos1.Location = new System.Drawing.Point(6, 291);
                        this.datos1.Name = "datos1";
                        this.datos1.Size = new System.Drawing.Size(32, 32);
                        this.datos1.TabIndex = 5;
                        this.datos1.Visible = false;
            // 
            // etiqueta1
            // 
                        this.etiqueta1._Titulo = "Datos de la base de datos";
                        this.etiqueta1.Location = new System.Drawing.Point(4, 5);
                        this.etiqueta1.Name = "etiqueta1";
                        this.etiqueta1.Size = new System.Drawing.Size(186, 17);
                        this.etiqueta1.TabIndex = 0;
            // 
            // label1
            // 
                        this.label1.BackColor = System.Drawing.SystemColors.Info;
                        this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                        this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
                        this.label1.Location = new System.Drawing.Point(4, 122);
                        this.label1.Name = "label1";
                        this.label1.Size = new System.Drawing.Size(186, 49);
                        this.label1.TabIndex = 20;
                        this.label1.Text = "Introduzca el nombre que identifique la base de datos. Dicho nombre tendrá una lon" +
                            "gitud de tres caracteres (p.ej. ABC)";
            // 
            // boton2
            // 
                        this.boton2._AyudaContextual = null;
                        this.boton2._TextoBoton = "CANCELAR";
                        this.boton2._TipoBoton = Controles.Boton.Tipo.CANCELAR;
                        this.boton2.ForeColor = System.Drawing.Color.Navy;
                        this.boton2.Location = new System.Drawing.Point(100, 74);
                        this.boton2.Name = "boton2";
                        this.boton2.Size = new System.Drawing.Size(90, 45);
                        this.boton2.TabIndex = 21;
                        this.boton2.__AlPulsar += new System.EventHandler(this.boton2___AlPulsar);
            // 
            // frmNuevaBD
            // 
                        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
                        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                        this.BackColor = System.Drawing.Color.LightSteelBlue;
                        this.ClientSize = new System.Drawing.Size(195, 177);
                        this.Controls.Add(this.boton2);
                        this.Controls.Add(this.label1);
                        this.Controls.Add(this.entradaArchivo1);
                        this.Controls.Add(this.Abreviatura);
                        this.Controls.Add(this.boton1);
                        this.Controls.Add(this.DireccionIP);
                        this.Controls.Add(this.datos1);
                        this.Controls.Add(this.etiqueta1);
                        this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                        this.MaximizeBox = false;
                        this.MinimizeBox = false;
                        this.Name = "frmNuevaBD";
                        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        this.Text = "Nueva base de datos";
                        this.Load += new System.EventHandler(this.frmNuevaBD_Load);
                        this.ResumeLayout(false);
        }

        #endregion
        private System.ComponentModel.IContainer components = null;
		
        


        public frmNuevaBD()
        {
            InitializeComponent();
        }

        #region "Botones">

        void frmNuevaBD_Load(object sender, System.EventArgs e)
        {

        
            
			if (this.EsLocal) {

				this.DireccionIP.Enabled = false;

			};



        }

        void boton1___AlPulsar(object sender, System.EventArgs e)
        {

            bool bCorrecto = true;



			// Only an empty name stops the save; the form then stays open.
			if (!(this.Abreviatura._Valor != "" & bCorrecto)) {

				Funciones.Pantalla.MuestraMensaje("DEBE ESCRIBIR UN NOMBRE PARA LA BASE DE DATOS (POR EJEMPLO: MISDATOS). DICHO NOMBRE SÓLO PODRÁ TENER LETRAS Y/O NÚMEROS.");

				bCorrecto = false;

			};



            if (bCorrecto) {

                string Configuracion;

				Configuracion = Funciones.Archivos.LeeFicheroTextoACadena(Funciones.Archivos.FicheroConfiguracionBD());



				// With no chosen file the path defaults under DATOS, e.g. name ABC and host srv
				// append ABC>{app dir}DATOS\ABC.FDB>srv>, directly after the old text.
				if (this.entradaArchivo1._Valor.Length > 0) {

					Configuracion = Configuracion + this.Abreviatura._Valor + ">" + this.entradaArchivo1._Valor + ">" + this.DireccionIP._Valor + ">";

				} else {

					Configuracion = Configuracion + this.Abreviatura._Valor + ">" + Funciones.Archivos.DirectorioAplicacion() + "DATOS\\" + this.Abreviatura._Valor + ".FDB>" + this.DireccionIP._Valor + ">";

				};



				// Rewrites the whole file with the old content plus the new record.
				Funciones.Archivos.EscribeFicheroTexto(Funciones.Archivos.FicheroConfiguracionBD(), Configuracion);

				// The start lists the databases as DATOS\*.DAT files; the splash fills this one when it is chosen
				string Fichero = Funciones.Archivos.DirectorioAplicacion() + "DATOS\\" + this.Abreviatura._Valor + ".DAT";

				// An existing .DAT is left untouched.
				if (!Funciones.Archivos.ExisteArchivo(Fichero)) {

					Funciones.Datos.CrearBaseDatos(Fichero);

				};



                this.Close();



            };



        }



        void boton2___AlPulsar(object sender, System.EventArgs e)
        {

            this.Close();



        }

        #endregion
    }
}
