using System;

namespace Controles.Objetos
{
    /// <summary>
    /// Estructura que sirve como parámetro en la clase Datos
    /// </summary>
    [Serializable()]
    public class Parametro
    {
        private string campo;
        private string valor;

        public Parametro(string _campo, string _valor)
        {
            Campo = _campo;
            Valor = _valor;
        }

        public string Campo { get { return campo; } set { campo = value; } }
        public string Valor { get { return valor; } set { valor = value; } }
    }
}
