/*
 * Plain data holders with no logic, and every value is a string. obasedatos carries a database's
 * abbreviation, name and IP. The serializable _oLog records one log entry as user, date, time,
 * table and operation.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

namespace Controles.Objetos
{
    // Clase OBaseDatos
    public class obasedatos
    {
        private string abreviatura;
        private string nombre;
        private string ip;

        public string Abreviatura
        {
            get { return abreviatura; }
            set { abreviatura = value; }
        }

        public string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }

        public string IP
        {
            get { return ip; }
            set { ip = value; }
        }

        /// <summary>
        /// Leaves all three properties null until they are set.
        /// </summary>
        public obasedatos()
        {

        }
    }

    // Clase Log
    [Serializable]
    public class _oLog
    {
        /// <summary>
        /// None of these fields is marked NonSerialized, so binary serialization of a _oLog writes
        /// all five.
        /// </summary>
        string usuario;
        /// <summary>
        /// Date and time are separate strings with no format checked, so any text is accepted.
        /// </summary>
        string fecha;
        string hora;
        string tabla;
        string operacion;
                
        public _oLog()
        {
        }

        public string Usuario
        {
            get { return usuario; }
            set { usuario = value; }
        }

        public string Fecha
        {
            set { fecha = value; }
            get { return fecha; }
        }

        public string Hora
        {
            set { hora = value; }
            get { return hora; }
        }

        public string Tabla
        {
            set { tabla = value; }
            get { return tabla; }
        }

        public string Operacion
        {
            set { operacion = value; }
            get { return operacion; }
        }
    }
}
