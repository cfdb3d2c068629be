/*
 * Holds process-wide settings and data for the running application as public static fields that
 * other code assigns and reads. Nothing here guards concurrent access. DatosAplicacion builds a
 * new Aplicacion from Funciones.Aplicacion on every call.
 */
using System;
using System.Collections.Generic;
using Controles.Objetos;

namespace Controles
{
	/// <summary>
	/// Description of VariablesGlobales.
	/// </summary>
	public class VariablesGlobales
	{
		public static string ConexionRemotaServidor = "Data Source=db.example;Initial Catalog=<database>;User ID=<user>;Password=<password>";
		/// <summary>
		/// Stays null until other code assigns it; it is separate from ConexionRemotaServidor.
		/// </summary>
		public static string CadenaConexion;
		
		/// <summary>
		/// Starts as true; the remaining fields start at false, 0 or null until set.
		/// </summary>
		public static bool EnDesarrollo = true;
		public static bool EsDemo;
		public static bool SePermiteInformes;
		public static int CodigoPrograma;
		public static bool TieneControlUsuarios;
		public static bool TieneControlBasesDatos;
		public static bool TieneComprarAhora;

		// datos de la aplicación arrancada
		public static Controles.Objetos.BaseDatos Estructura;
		public static string Usuario;
		public static List<DatoDefecto> DatosDefecto;
		public static List<Parametro> Parametros;
		public static List<Controles.Objetos.NodoMenu> EstructuraMenu;
		public static string ArchivoBaseDatos;
		public static List<oMensaje> Mensajes;
		public static bool TieneManualPDF;
		public static string AbreviaturaAplicacion;

		/// <summary>
		/// Returns a new object on each call, with no caching.
		/// </summary>
		public static Aplicacion DatosAplicacion(){
			Aplicacion a = new Aplicacion();
			a.NombreCorto = Controles.Funciones.Aplicacion.NombreCortoAplicacion();
			a.NombreLargo = Controles.Funciones.Aplicacion.NombreAplicacion();
			a.Version = Controles.Funciones.Aplicacion.NumeroVersion();
			
			return a;
		}
		
		/// <summary>
		/// Empty; every member is static, so an instance holds nothing.
		/// </summary>
		public VariablesGlobales()
		{
		}
	}
	
}
