using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Controles
{
    // Rejilla de registros de un mantenimiento: enlazada al origen de Datos, mueve el registro al seleccionar una fila
    public class TablaListado : DataGridView
    {
        public enum TipoTabla
        {
            MAESTRO, DETALLE
        }

        [Category("_Zafiro Sistemas")]
        public TipoTabla _Tipo { get; set; }

        [Category("_Zafiro Sistemas")]
        public int _IndiceBarraDetalle { get; set; }

        [Category("_Zafiro Sistemas")]
        public string _Titulo { get; set; }

        [Category("_Zafiro Sistemas")]
        public Form _Formulario { get; set; }

        // Buscar: lleva el foco a la rejilla para elegir el registro
        public void button2_Click(object sender, EventArgs e)
        {
            Focus();
        }
    }
}
