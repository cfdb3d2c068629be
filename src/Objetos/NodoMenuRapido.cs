/*
 * Holds one quick-menu entry: two title strings, a text code and an integer kind. Each value sits
 * in a private field behind a read/write property, and the class is marked serializable.
 */
using System;

namespace Controles.Objetos
{
	[Serializable]
	public class NodoMenuRapido
	{
		private string tituloMenu;
		private string tituloVentana;
		private string ficha;
		private int tipo;
		/// <summary>
		/// Assigns through the properties, which store each value as given with no checks.
		/// </summary>
		public NodoMenuRapido(string _tituloMenu,string _tituloVentana,string _ficha,int _tipo)
		{
			Tipo = _tipo;
			TituloMenu = _tituloMenu;
			TituloVentana = _tituloVentana;
			Ficha = _ficha;
		}
		public string TituloMenu
		{
			set { tituloMenu = value; }
			get { return tituloMenu; }
		}
		public string TituloVentana
		{
			set { tituloVentana = value; }
			get { return tituloVentana; }
		}
		public string Ficha
		{
			set { ficha = value; }
			get { return ficha; }
		}
		public int Tipo
		{
			set { tipo = value; }
			get { return tipo;}
		}

	}
}
