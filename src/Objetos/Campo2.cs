/*
 * A serializable description of a data column: its name, whether it is indexed, a type from the
 * nested Tipo enum, and a size. The constructor assigns all four through the properties, and none
 * of them is validated.
 */
using System;

namespace Controles.Objetos
{
    [Serializable]
    public class Campo2
    {
        private string nombre;
        private Boolean indice;
        private Tipo tipodato;
        private int tamano;

        public Campo2(string _nombre, Boolean _indice, Campo2.Tipo _tipodato, int _tamano)
        {
            this.Nombre = _nombre;
            this.Indice = _indice;
            this.TipoDato = _tipodato;
            this.Tamano = _tamano;
        }
        public string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }
        public bool Indice
        {
            get { return indice; }
            set { indice = value; }
        }

        public Tipo TipoDato
        {
            get { return tipodato; }
            set { tipodato = value; }
        }

        public int Tamano
        {
            get { return tamano; }
            set { tamano = value; }
        }

        /// <summary>
        /// The member order sets the underlying integer values, from ENTERO = 0 through IMAGEN = 6.
        /// </summary>
        public enum Tipo
        {
            ENTERO, REAL, TEXTO, FECHA, CARACTER, MEMO, IMAGEN
        }
    }
}
