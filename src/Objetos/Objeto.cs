/*
 * Plain holder pairing a numeric code with a name; neither property checks its value.
 */
using System;

namespace Controles.Objetos
{
    public class Objeto
    {
        int codigo;

        public int Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }
        String nombre;

        public String Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }
    }
}
