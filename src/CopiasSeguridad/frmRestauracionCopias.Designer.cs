using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SQLite;
using CrystalDecisions.CrystalReports.Engine;

namespace Controles.CopiasSeguridad
{
	/// <summary>
	/// Descripción breve de frmRestauracionCopias.
	/// </summary>
	public class frmRestauracionCopias : System.Windows.Forms.Form
	{

		#region Código propio

		/// <summary>
		/// La copia es en base de datos local o no.
		/// </summary>
		public bool EsLocal; 
		#endregion
		private Controles.Etiqueta etiqueta1;
		private Controles.Datos datos1;
		private Controles.Boton boton1;
		private Controles.EntradaArchivo ArchivoDestino;
		private Controles.EntradaConsulta ArchivoOrigen;

		private System.ComponentModel.IContainer components = null;

		#region Constructores
		public frmRestauracionCopias()
		{
			// El Diseñador de Windows Forms requiere esta llamada.
			InitializeComponent();

		}
		#endregion

		private void boton1___AlPulsar(object sender, EventArgs e)
		{
			//Nombre fichero base de datos
			String fichero = VariablesGlobales.ArchivoBaseDatos;

			//Pedir confirmación al usuario
			bool cancelar = !(Funciones.Pantalla.MuestraMensajeSiNo("Está seguro de querer restaurar la copia sobre su base de datos '" + fichero + "'?"));
			if (cancelar == true)
			{
				//Cancelar
				Funciones.Pantalla.MuestraMensaje("Restauración cancelada por el usuario");
				Close();
				return;
			}
			
			//Copiar el archivo origen en el destino
			cancelar = !(Funciones.Archivos.CopiarArchivo(ArchivoDestino._Valor, Funciones.Archivos.DirectorioAplicacion() + "\\DATOS\\" + fichero + ".DAT"));
			
			//Comprobación de error en la copia
			if (cancelar == true) return;

			Funciones.Pantalla.MuestraMensaje("RESTAURACIÓN REALIZADA CORRECTAMENTE. LA APLICACIÓN SE REINICIARÁ.");
			Close();
			System.Windows.Forms.Application.Restart();
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		

		#region Código generado por el Diseñador de componentes
		/// <summary>
		/// Método necesario para la compatibilidad con el Diseñador.
		/// No se puede modificar el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.ArchivoOrigen = new Controles.EntradaConsulta();
			this.ArchivoDestino = new Controles.EntradaArchivo();
			this.boton1 = new Controles.Boton();
			this.datos1 = new Controles.Datos();
			this.etiqueta1 = new Controles.Etiqueta();
			this.SuspendLayout();
			// 
			// ArchivoOrigen
			// 
			this.ArchivoOrigen._AnchoEntrada = 40;
			this.ArchivoOrigen._AsociadoHijo = null;
			this.ArchivoOrigen._AsociadoPadre = null;
			this.ArchivoOrigen._AyudaContextual = null;
			this.ArchivoOrigen._CampoAsociado = null;
			this.ArchivoOrigen._Columna = null;
			this.ArchivoOrigen._ComponenteDatos = null;
			this.ArchivoOrigen._Consulta = null;
			this.ArchivoOrigen._Numerico = false;
			this.ArchivoOrigen._NombreTablaLectura = null;
			this.ArchivoOrigen._TablaVisible = false;
			this.ArchivoOrigen._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
			this.ArchivoOrigen._Titulo = "ARCHIVO DESTINO:";
			this.ArchivoOrigen._Valor = "0";
			this.ArchivoOrigen._ValorPorDefecto = null;
			this.ArchivoOrigen._ValorSalida = "   ";
			this.ArchivoOrigen._VisibleSalida = true;
			this.ArchivoOrigen.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ArchivoOrigen.Location = new System.Drawing.Point(4, 71);
			this.ArchivoOrigen.Name = "ArchivoOrigen";
			this.ArchivoOrigen.Size = new System.Drawing.Size(218, 36);
			this.ArchivoOrigen.TabIndex = 20;
			this.ArchivoOrigen.Visible = false;
			// 
			// ArchivoDestino
			// 
			this.ArchivoDestino._AnchoEntrada = 188;
			this.ArchivoDestino._AyudaContextual = null;
			this.ArchivoDestino._Columna = null;
			this.ArchivoDestino._Enabled = true;
			this.ArchivoDestino._ExtensionDescripcion = "Archivo DAT";
			this.ArchivoDestino._ExtensionTipo = "DAT";
			this.ArchivoDestino._TablaAncho = 0;
			this.ArchivoDestino._TablaVisible = false;
			this.ArchivoDestino._Tipo = Controles.EntradaArchivo.Tipo.MAESTRO;
			this.ArchivoDestino._TipoApertura = Controles.EntradaArchivo.TipoApertura.ABRIR;
			this.ArchivoDestino._Titulo = "Archivo origen:";
			this.ArchivoDestino.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ArchivoDestino.Location = new System.Drawing.Point(4, 28);
			this.ArchivoDestino.Name = "ArchivoDestino";
			this.ArchivoDestino.Size = new System.Drawing.Size(218, 37);
			this.ArchivoDestino.TabIndex = 1;
			// 
			// boton1
			// 
			this.boton1._AyudaContextual = null;
			this.boton1._TextoBoton = "Restaurar copia";
			this.boton1._TipoBoton = Controles.Boton.Tipo.GUARDAR;
			this.boton1.ForeColor = System.Drawing.Color.Navy;
			this.boton1.Location = new System.Drawing.Point(128, 71);
			this.boton1.Name = "boton1";
			this.boton1.Size = new System.Drawing.Size(94, 45);
			this.boton1.TabIndex = 18;
			this.boton1.__AlPulsar += new EventHandler(this.boton1___AlPulsar);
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
			this.datos1._Tabla = null;
			this.datos1._TablaDetalle = null;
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
			this.etiqueta1._Titulo = "Datos de la restauración";
			this.etiqueta1.Location = new System.Drawing.Point(4, 5);
			this.etiqueta1.Name = "etiqueta1";
			this.etiqueta1.Size = new System.Drawing.Size(218, 17);
			this.etiqueta1.TabIndex = 0;
			// 
			// frmRestauracionCopias
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(230, 124);
			this.Controls.Add(this.ArchivoOrigen);
			this.Controls.Add(this.ArchivoDestino);
			this.Controls.Add(this.boton1);
			this.Controls.Add(this.datos1);
			this.Controls.Add(this.etiqueta1);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmRestauracionCopias";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Restaurar copia de seguridad";
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
