using System;
using System.Collections.Generic;

namespace Controles.Objetos
{
    // Datos de la aplicación arrancada
    public class Aplicacion
    {
        public string NombreCorto { get; set; }
        public string NombreLargo { get; set; }
        public string Version { get; set; }
    }

    // Estructura de la base de datos de la aplicación
    public class BaseDatos
    {
        public List<Tabla> Tablas { get; set; } = new List<Tabla>();
    }

    // Registro que se inserta por defecto al crear la base de datos
    public class DatoDefecto
    {
        public string Tabla { get; set; }
        public int Codigo { get; set; }
        public string Nombre { get; set; }
        public string Bloqueado { get; set; }
    }

    // Nodo del menú de la aplicación
    public class NodoMenu
    {
    }

    // Columna de detalle de un mantenimiento maestro-detalle
    public class oColumnaDetalle
    {
    }

    // Fila de un listado genérico (hasta 10 columnas)
    [Serializable]
    public class oColumna
    {
        private readonly string[] valores = new string[10];

        public oColumna(params string[] columnas)
        {
            Array.Copy(columnas, valores, Math.Min(columnas.Length, valores.Length));
        }

        public string Columna1 { get { return valores[0]; } }
        public string Columna2 { get { return valores[1]; } }
        public string Columna3 { get { return valores[2]; } }
        public string Columna4 { get { return valores[3]; } }
        public string Columna5 { get { return valores[4]; } }
        public string Columna6 { get { return valores[5]; } }
        public string Columna7 { get { return valores[6]; } }
        public string Columna8 { get { return valores[7]; } }
        public string Columna9 { get { return valores[8]; } }
        public string Columna10 { get { return valores[9]; } }
    }
}
