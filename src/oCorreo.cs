/*
 * Carries the data of one e-mail message: receiver name and address, subject, body, Usuario,
 * Contrasena and a Resultado text. Every property reads and writes its field with no checks.
 */
namespace Controles
{
    public class oCorreo
    {
        private string nombreReceptor;

        public string NombreReceptor
        {
            get { return nombreReceptor; }
            set { nombreReceptor = value; }
        }
        private string correoReceptor;

        public string CorreoReceptor
        {
            get { return correoReceptor; }
            set { correoReceptor = value; }
        }
        private string cuerpoMensaje;

        public string CuerpoMensaje
        {
            get { return cuerpoMensaje; }
            set { cuerpoMensaje = value; }
        }
        private string asuntoMensaje;

        public string AsuntoMensaje
        {
            get { return asuntoMensaje; }
            set { asuntoMensaje = value; }
        }

        private string usuario;

        public string Usuario
        {
            get { return usuario; }
            set { usuario = value; }
        }
        private string contrasena;

        public string Contrasena
        {
            get { return contrasena; }
            set { contrasena = value; }
        }
        private string resultado;

        public string Resultado
        {
            get { return resultado; }
            set { resultado = value; }
        }

        /// <summary>
        /// Sets only the receiver address, subject and body; NombreReceptor, Usuario, Contrasena
        /// and Resultado stay null until assigned through their properties. Null arguments are
        /// stored as given.
        /// </summary>
        public oCorreo(string nCorreoReceptor,string nAsuntoMensaje,string nCuerpoMensaje)
        {
                correoReceptor=nCorreoReceptor;
                asuntoMensaje=nAsuntoMensaje;
                cuerpoMensaje= nCuerpoMensaje;
        }      
    }
}
