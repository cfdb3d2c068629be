/*
 * Describes one column of a listing: its table, column, header text, width and data type, plus an
 * optional external table and column to join. The listing control fills Tipo from the database,
 * builds its SELECT from these values, then sizes and aligns the report fields with Anchura and
 * Tipo.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using CrystalDecisions;

using CrystalDecisions.CrystalReports.Engine;

using Controles;

namespace Controles.Objetos
{
	/// <summary>
	/// Descripción breve de Objetos.
	/// </summary>
	[Serializable]
	public class objetoColumna
	{
		#region Código privado
		private string ftabla;
		private string fcolumna;
		private string fcabecera;
		private int fanchura;
		private string ftipo;
		#endregion

		#region Código público
		public objetoColumna(
			string _tabla,
			string _columna,
			string _cabecera,
			int _anchura
			)
		{			
			//Tabla de la columna
			Tabla = _tabla;
			
			//Columna a mostrar
			Columna = _columna;
			
			//Cabecera de la columna
			Cabecera = _cabecera;
			
			//Anchura de la columna
			Anchura = _anchura;
		}
		#region Definición de propiedades

		public string Tabla
		{
			get
			{
				return ftabla;
			}
			set
			{
				ftabla=value;
			}
		}

		public string Columna
		{
			get
			{
				return fcolumna;
			}
			set
			{
				fcolumna=value;
			}
		}

		public string Cabecera
		{
			get
			{
				return fcabecera;
			}
			set
			{
				fcabecera=value;
			}
		}

		public int Anchura
		{
			get
			{
				return fanchura;
			}
			set
			{
				fanchura=value;
			}
		}

		/// <summary>
		/// When non-empty on any column but the first, the listing selects
		/// TablaExterna.ColumnaExterna and LEFT JOINs on Tabla.Columna = TablaExterna.ID.
		/// </summary>
		public string TablaExterna { get; set; }

		public string ColumnaExterna { get; set; }

		/// <summary>
		/// Not set by the constructor, so it stays null until assigned; "ENTERO" aligns left and
		/// "REAL" aligns right.
		/// </summary>
		public string Tipo
		{
			get
			{
				return ftipo;
			}
			set
			{
				ftipo = value;
			}
		}
		#endregion
		#endregion
	}//Fin de clase

}
