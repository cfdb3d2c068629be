/*
 * User control that shows an image chosen by a numeric code and re-raises clicks on its picture as
 * its own __AlHacerClick event.
 */
using System;

namespace Controles
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Icono : System.Windows.Forms.UserControl
    {
        private int codigo;

        public Icono()
        {
            InitializeComponent();
        }

        public event EventHandler __AlHacerClick;

        protected virtual void LanzaAlHacerClick(EventArgs e)
        {
            // With no subscribers nothing is raised.
            if (__AlHacerClick != null)
                __AlHacerClick(this, e);
        }

        public int _Codigo
        {
            get { return codigo; }
            set
            {
                codigo = value;
                // Each set reloads the picture at once through CargaImagen.
                pic.Image = Funciones.Pantalla.CargaImagen(codigo);
            }
        }

        private void pic_Click(Object sender, EventArgs e)
        {
            // Handlers receive null as their event arguments.
            LanzaAlHacerClick(null);
        }
    }
}
