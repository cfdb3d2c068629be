using System;

namespace Controles.Objetos
{
    /// <summary>
    /// Objeto que representa cada columna presente en una tabla
    /// </summary>
    [Serializable]
    public class campoFormulario
    {
        // Definición de propiedades
        private int orden;
        private int numeroDecimales;
        private string tabla;
        private bool esCaracter;
        private bool esFechaEntera;
        private bool esVisible;
        private bool esRelacionado;
        private bool esRelacionadoNoVisible;
        private Entrada.TipoDato tipo;
        private string columna;
        private bool esIndice;
        private string cabecera;
        private int ancho;

        /// <summary>
        /// Constructor que carga los datos principales de la columna (no se recomienda su uso).
        /// </summary>
        /// <param name="_orden">Orden de la columna en la busqueda de registros</param>
        /// <param name="_columna">Nombre de la columna (t001_aaaaa)</param>
        public campoFormulario(int _orden, string _columna)
        {
            Orden = _orden;
            Columna = _columna;
            this.numeroDecimales = 0;
        }

        /// <summary>
        /// Constructor que carga los datos principales de la columna muy recomendable.
        /// </summary>
        /// <param name="_orden">Orden de la columna en la busqueda de registros</param>
        /// <param name="_columna">Nombre de la columna (t001_aaaaa)</param>
        /// <param name="_cabecera">Cabecera de la columna</param>
        /// <param name="_ancho">Ancho de la columna en la busqueda de los datos</param>
        public campoFormulario(int _orden, string _columna, string _cabecera, int _ancho)
        {
            Orden = _orden;
            Columna = _columna;
            Cabecera = _cabecera;
            Ancho = _ancho;
            this.numeroDecimales = 0;
        }

        /// <summary>
        /// Constructor que carga los datos principales de la columna recomendable.
        /// </summary>
        /// <param name="_orden">Orden de la columna en la busqueda de registros</param>
        /// <param name="_columna">Nombre de la columna (t001_aaaaa)</param>
        /// <param name="_cabecera">Cabecera de la columna configurada</param>
        /// <param name="_ancho">Ancho de la columna en la busqueda.</param>
        /// <param name="_tipo">Tipo de dato que representa.</param>
        /// <param name="_esindice">Si es columna que es indice del registro principal de la tabla</param>
        /// <param name="_escaracter">Si es columna que es caracter</param>
        /// <param name="_tabla">Tablas que usa el campo.</param>
        public campoFormulario(int _orden, string _columna, string _cabecera, int _ancho, Entrada.TipoDato _tipo, bool _esindice, bool _escaracter, string _tabla)
        {
            Orden = _orden;
            Columna = _columna;
            Cabecera = _cabecera;
            Ancho = _ancho;
            Tipo = _tipo;
            EsIndice = _esindice;
            EsCaracter = _escaracter;
            Tabla = _tabla;
            this.numeroDecimales = 0;
        }
        public static int ordenarPorCodigo(campoFormulario P1, campoFormulario P2)
        {
            return P1.orden.CompareTo(P2.orden);
        }


        // Propiedades ================================================================================================

        public int Orden { get => orden; set => orden = value; }
        public int NumeroDecimales { get => numeroDecimales; set => numeroDecimales = value; }
        public string Tabla { get => tabla; set => tabla = value; }
        public bool EsCaracter { get => esCaracter; set => esCaracter = value; }
        public bool EsFechaEntera { get => esFechaEntera; set => esFechaEntera = value; }
        public bool EsVisible { get => esVisible; set => esVisible = value; }
        public bool EsRelacionado { get => esRelacionado; set => esRelacionado = value; }
        public bool EsRelacionadoNoVisible { get => esRelacionadoNoVisible; set => esRelacionadoNoVisible = value; }
        public Entrada.TipoDato Tipo { get => tipo; set => tipo = value; }
        public string Columna { get => columna; set => columna = value; }
        public bool EsIndice { get => esIndice; set => esIndice = value; }
        public string Cabecera { get => cabecera; set => cabecera = value; }
        public int Ancho { get => ancho; set => ancho = value; }
    }
    /// <summary>
    /// Objeto que representa los datos presentes en un mensaje.
    /// </summary>
    public class oMensaje
    {
        private int id;
        private string espanol;
        private string ingles;
        private string italiano;
        private string frances;
        private string aleman;
        private string catalan;
        private string gallego;
        private string portugues;
        private string euskera;

        public oMensaje()
        {
        }

        public oMensaje(int _id, string _espanol)
        {
            Id = _id;
            Espanol = _espanol;
        }

        public oMensaje(int _id, string _espanol, string _ingles)
        {
            Id = _id;
            Espanol = _espanol;
            Ingles = _ingles;
        }

        public oMensaje(int _id, string _espanol, string _ingles, string _frances)
        {
            Id = _id;
            Espanol = _espanol;
            Ingles = _ingles;
            Frances = _frances;
        }
        public oMensaje(int _id, string _espanol, string _ingles, string _frances, string _italiano, string _aleman,  string _portugues,  string _catalan, string _gallego, string _euskera)
        {
            Id = _id;
            Espanol = _espanol;
            Ingles = _ingles;
            Frances = _frances;
            Italiano = _italiano;
            Aleman = _aleman;
            Portugues = _portugues;
            Catalan = _catalan;
            Euskera = _euskera;
            Gallego = _gallego;
        }

        // Propiedades ================================================================================================

        public int Id { get => id; set => id = value; }
        public string Espanol { get => espanol; set => espanol = value; }
        public string Ingles { get => ingles; set => ingles = value; }
        public string Italiano { get => italiano; set => italiano = value; }
        public string Frances { get => frances; set => frances = value; }
        public string Aleman { get => aleman; set => aleman = value; }
        public string Catalan { get => catalan; set => catalan = value; }
        public string Gallego { get => gallego; set => gallego = value; }
        public string Portugues { get => portugues; set => portugues = value; }
        public string Euskera { get => euskera; set => euskera = value; }
    }

}
