using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using static Controles.Funciones;

using System.Data.OleDb;
using System.Data.SQLite;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

using Controles.Objetos;

namespace Controles.Listados
{
	/// <summary>
	/// Descripción breve de Listado.
	/// </summary>
	public class ControlListado : System.Windows.Forms.UserControl
	{
		#region Código privado

		#region Variables privadas
		#region Variables para las propiedades


		private System.Collections.Generic.List<objetoColumna> listacolumnas = new System.Collections.Generic.List<objetoColumna>();

		
		private string titulo = "";

		
		private string primeralinea = "";

		
		private string segundalinea = "";

		
		private string pieinforme = "";

		
		private bool muestrafecha = true;

		
		private bool muestrapagina = true;

		
		private bool esHorizontal = false;

		
		private bool esProporcional = false;
		#endregion
		#endregion

		#region Propiedades privadas

		#endregion
		#endregion
		private System.ComponentModel.IContainer components = null;

		

		#region Código público

		#region Propiedades públicas

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public System.Collections.Generic.List<objetoColumna> _ListaColumnas
		{
			get
			{
				return listacolumnas;
			}
			set
			{
				listacolumnas=value;
			}
		}


		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public string _Titulo
		{
			get
			{
				return titulo;
			}
			set
			{
				titulo=value;
			}
		}

		
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public string _PrimeraLinea
		{
			get
			{
				return primeralinea;
			}
			set
			{
				primeralinea=value;
			}
		}

		
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public string _SegundaLinea
		{
			get
			{
				return segundalinea;
			}
			set
			{
				segundalinea=value;
			}
		}

		
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public string _PieInforme
		{
			get
			{
				return pieinforme;
			}
			set
			{
				pieinforme=value;
			}
		}

		
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public bool _MuestraFecha
		{
			get
			{
				return muestrafecha;
			}
			set
			{
				muestrafecha=value;
			}
		}

		
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public bool _MuestraPagina
		{
			get
			{
				return muestrapagina;
			}
			set
			{
				muestrapagina=value;
			}
		}

		
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public bool _EsHorizontal
		{
			get
			{
				return esHorizontal;
			}
			set
			{
				esHorizontal=value;
			}
		}


		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public bool _EsProporcional
		{
			get
			{
				return esProporcional;
			}
			set
			{
				esProporcional=value;
			}
		}
		#endregion

		#region Inicio

		/// <summary>
		/// Constructor del control de listado
		/// </summary>
		public ControlListado()
		{
			//Establecer la configuración
			InitializeComponent();
		}
		#endregion


		#region Procedimientos propios

		#region Mostrar listado

		public void MuestraListado()
		{
			//Obtener el informe a visualizar
			ListadoGenerico informe = new ListadoGenerico();
			
			//Lista con los datos devuelto por la consulta
			System.Collections.Generic.List<oColumna> datos = new System.Collections.Generic.List<oColumna>();

			
			//Obtener los tipos de las columnas desde la base de datos
			foreach (objetoColumna unaColumna in _ListaColumnas)
			{
				//Asignar el tipo a la columna
				unaColumna.Tipo = Funciones.Datos.TipoDato(unaColumna.Tabla, unaColumna.Columna);
			}
			
			//Obtener la tabla donde están los datos
			String Tabla = _ListaColumnas[0].Tabla;
			
			
			//Lista de columnas del informe
			System.Collections.Generic.List<objetoColumna> columnas = new System.Collections.Generic.List<objetoColumna>();

			
			//Crear 10 objetos genéricos como máximo
			columnas.Add(new objetoColumna("", "", "", 0));
			columnas.Add(new objetoColumna("", "", "", 0));
			columnas.Add(new objetoColumna("", "", "", 0));
			columnas.Add(new objetoColumna("", "", "", 0));
			columnas.Add(new objetoColumna("", "", "", 0));
			columnas.Add(new objetoColumna("", "", "", 0));
			columnas.Add(new objetoColumna("", "", "", 0));
			columnas.Add(new objetoColumna("", "", "", 0));
			columnas.Add(new objetoColumna("", "", "", 0));
			columnas.Add(new objetoColumna("", "", "", 0));

			
			//Número de columnas del informe
			int Numero = _ListaColumnas.Count;
			
			//Generar la cadena de consulta
			String COMANDO = "SELECT ";
			String Joins = "";
			String Lista = "";
			
			//Agregar las columnas a consultar
			foreach (objetoColumna unaColumna in _ListaColumnas)
			{
				//Aquí se agregan,
				if (Lista == "")
				{
					Lista = Lista + unaColumna.Tabla + "." + unaColumna.Columna;
				}
				else
				{
					//sólo si hay más:
					//Comprobar que no es una referencia externa
					if ((unaColumna.TablaExterna == "") || (unaColumna.TablaExterna == null))
					{
						//Agregar tal cual sin hacer join
						Lista = Lista + "," + unaColumna.Tabla + "." + unaColumna.Columna;
					}
					else
					{
						//Agregar la columna de la tabla externa
						Lista = Lista + "," + unaColumna.TablaExterna + "." + unaColumna.ColumnaExterna;

						//Es una referencia externa
						Joins = Joins + " LEFT JOIN " + unaColumna.TablaExterna + " ON " + unaColumna.Tabla + "." + unaColumna.Columna + "=" + unaColumna.TablaExterna + ".ID";
					}
				}
			}

			//Agregar la tabla y los Joins
			String Origen = " FROM " + Tabla;
			
			//Sumar para consulta
			COMANDO = COMANDO + Lista + Origen + Joins;
			
			
			//Establecer conexión con la base de datos
			SQLiteConnection mAcceso1 = new SQLiteConnection(VariablesGlobales.CadenaConexion);
			using (mAcceso1)
			{
				//Abrir la conexión
				mAcceso1.Open();
				
				//Ejecutar la consulta SQL
				SQLiteCommand mComando = new SQLiteCommand(COMANDO, mAcceso1);
				
				//Capturar los datos a mostrar
				SQLiteDataReader lector = mComando.ExecuteReader();
				
				//Leer los datos al sistema
				while (lector.Read())
				{
					//Dependiendo del número de columnas
					switch (Numero)
					{
						case 1:
                            //Agregar columna de datos
                            datos.Add(new oColumna(Convert.ToString(lector[0]))
								);
							break;
						case 2:
							//Agregar columna de datos
							datos.Add(new oColumna(Convert.ToString(lector[0]), Convert.ToString(lector[1]))
								);
							break;
						case 3:
							//Agregar columna de datos
							datos.Add(new oColumna(Convert.ToString(lector[0]), Convert.ToString(lector[1]), Convert.ToString(lector[2]))
								);
							break;
						case 4:
							//Agregar columna de datos
							datos.Add(new oColumna(Convert.ToString(lector[0]), Convert.ToString(lector[1]), Convert.ToString(lector[2]),Convert.ToString(lector[3]))
								);
							break;
						case 5:
							//Agregar columna de datos
							datos.Add(new oColumna(Convert.ToString(lector[0]), Convert.ToString(lector[1]), Convert.ToString(lector[2]), Convert.ToString(lector[3]), Convert.ToString(lector[4]))
								);
							break;
						case 6:
							//Agregar columna de datos
							datos.Add(new oColumna(Convert.ToString(lector[0]), Convert.ToString(lector[1]), Convert.ToString(lector[2]), Convert.ToString(lector[3]), Convert.ToString(lector[4]),Convert.ToString(lector[5]))
								);
							break;
						case 7:
							//Agregar columna de datos
							datos.Add(new oColumna(Convert.ToString(lector[0]), Convert.ToString(lector[1]), Convert.ToString(lector[2]), Convert.ToString(lector[3]), Convert.ToString(lector[4]),Convert.ToString(lector[5]),Convert.ToString(lector[6]))
								);
							break;
						case 8:
							//Agregar columna de datos
							datos.Add(new oColumna(Convert.ToString(lector[0]), Convert.ToString(lector[1]), Convert.ToString(lector[2]), Convert.ToString(lector[3]), Convert.ToString(lector[4]),Convert.ToString(lector[5]),Convert.ToString(lector[6]),Convert.ToString(lector[7]))
								);
							break;
						case 9:
							//Agregar columna de datos
							datos.Add(new oColumna(Convert.ToString(lector[0]), Convert.ToString(lector[1]), Convert.ToString(lector[2]), Convert.ToString(lector[3]), Convert.ToString(lector[4]),Convert.ToString(lector[5]),Convert.ToString(lector[6]),Convert.ToString(lector[7]),Convert.ToString(lector[8]))
								);
							break;
						case 10:
							//Agregar columna de datos
							datos.Add(new oColumna(Convert.ToString(lector[0]), Convert.ToString(lector[1]), Convert.ToString(lector[2]), Convert.ToString(lector[3]), Convert.ToString(lector[4]),Convert.ToString(lector[5]),Convert.ToString(lector[6]),Convert.ToString(lector[7]),Convert.ToString(lector[8]),Convert.ToString(lector[9]))
								);
							break;
					}//Fin AGREGAR DATO

				}//Fin del bucle de lectura

				//Cerrar la conexión con la base de datos si procede
				lector.Close();
				mComando.Dispose();
				mAcceso1.Close();
				mAcceso1.Dispose();
			}//Fin de la conexión
				
				

			//Asignar las columnas que van a aparecer en el listado
			for (int i=0; i < Numero; i++)
			{
				//Recorrer la lista de columnas hasta el número máximo
				for (int j = 0; j < columnas.Count; j++)
				{
					if (i == j)
					{
						columnas[i].Tabla = _ListaColumnas[i].Tabla;
						columnas[i].Columna = _ListaColumnas[i].Columna;
						columnas[i].Cabecera = _ListaColumnas[i].Cabecera;
						columnas[i].Anchura = _ListaColumnas[i].Anchura;
						columnas[i].Tipo = _ListaColumnas[i].Tipo;
					}
				}
			}

			//Columna para la posición
			int posicion = 0;
			
			//Espaciado entre columnas
			int espacio = 100;

			//Ajustar las posiciones de los campos de detalle
			foreach (ReportObject unObjeto in informe.Section3.ReportObjects)
			{
				//Obtener el número de columna
				int numero = -1;
				if (unObjeto.Name.Trim().Length == 9)
				{
					numero = Valoraciones.Valorar(unObjeto.Name.Substring(7, 1));
				}
				else
				{
					numero = Valoraciones.Valorar(unObjeto.Name.Substring(7, 2));
				}
				
				//Procesar sólo el campo que aporta datos
				if (numero > -1)
				{
					unObjeto.Width = columnas[numero - 1].Anchura;
					
					unObjeto.Left = posicion;

					
					//Preparar la posición para la próxima columna
					posicion = posicion + unObjeto.Width + espacio;
					
					//Por tipos de dato
					switch (columnas[numero - 1].Tipo)
					{
						case "ENTERO":
							//Alineado a la izquierda
							unObjeto.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
							break;
						case "REAL":
							//Alineado a la derecha
							unObjeto.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
							break;
					}
					
				}

			}//Fin de la optimización

			//Ajustar las posiciones de los campos de cabecera
			posicion = 0;
			foreach (ReportObject unObjeto in informe.Section2.ReportObjects)
			{
				//Obtener el número de columna
				int numero = -1;
				if (unObjeto.Name.Trim().Length == 10)
				{
					numero = Valoraciones.Valorar(unObjeto.Name.Substring(8, 1));
				}
				else
				{
					numero = Valoraciones.Valorar(unObjeto.Name.Substring(8, 2));
				}
				
				//Procesar sólo el campo que aporta datos
				if (numero > -1)
				{
					unObjeto.Width = columnas[numero - 1].Anchura;
					
					unObjeto.Left = posicion;

					
					//Preparar la posición para la próxima columna
					posicion = posicion + unObjeto.Width + espacio;
					
					//Por tipos de dato
					switch (columnas[numero - 1].Tipo)
					{
						case "ENTERO":
							//Alineado a la izquierda
							unObjeto.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
							break;
						case "REAL":
							//Alineado a la derecha
							unObjeto.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
							break;
					}
					
				}

			}//Fin de la optimización 				

			
			//Refrescar la aplicación
			System.Windows.Forms.Application.DoEvents();
			
			//Visualizar un formulario de espera
			frmVisibilidad VENTANA = new frmVisibilidad();
			VENTANA.Show();
			//Refrescar la aplicación
			System.Windows.Forms.Application.DoEvents();
			
			
			//Agregar los datos
			informe.SetDataSource(datos);
			
			//Recorrer los títulos de columnas
			for (int i = 0; i < 10; i++)
			{
				informe.ParameterFields["Cabecera" + (i+1).ToString()].CurrentValues.Add(
					Funciones.Informes.Parametro(columnas[i].Cabecera)
					);
			}
			
			//Visualizar el informe en pantalla
			frmVisorInforme mver = new frmVisorInforme();
			mver.Visor.ReportSource = informe;
			
			//Cerrar el formulario de espera
			VENTANA.Close();
			
			mver.ShowDialog();
			mver.Dispose();
		}//Fin MOSTRAR LISTADO

		#endregion

		#endregion
		#endregion


		#region Código Generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar 
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
		#endregion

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
	}
}
