/*
 * Holds a table's name, record count and list of Campo2 fields. The parameterless constructor
 * leaves Campos null, so AñadirCampo creates the list on first use, while the named constructor
 * creates it up front.
 */
using System;
using System.Collections.Generic;

namespace Controles.Objetos
{
    public class Tabla
    {
        #region Constructores
        public Tabla()
        {

        }
        public Tabla(string _nombre)
        {
            Nombre = _nombre;
            Campos = new List<Campo2>();
        }

        public void AñadirCampo(Campo2 _campo)
        {
            if (Campos == null) Campos = new List<Campo2>();
            Campos.Add(_campo);
        }
        #endregion

        #region Atributos
        private string nombre;
        private Int32 numeroRegistros;
        private List<Campo2> campos;

        #endregion

        #region Propiedades
        public string Nombre { get { return nombre; } set { nombre = value; } }
        /// <summary>
        /// Only stored here; nothing in this class counts records.
        /// </summary>
        public int NumeroRegistros { get { return numeroRegistros; } set { numeroRegistros = value; } }
        public List<Campo2> Campos { get { return campos; } set { campos = value; } }
        #endregion
    }
}
