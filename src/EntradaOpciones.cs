using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Controles
{
    // Entrada de un valor elegido entre varias opciones
    [ToolboxBitmap(typeof(ComboBox))]
    public class EntradaOpciones : UserControl
    {
        private readonly Label etiqueta = new Label();
        private readonly ComboBox opciones = new ComboBox();

        public EntradaOpciones()
        {
            etiqueta.Dock = DockStyle.Left;
            etiqueta.Width = 100;
            etiqueta.TextAlign = ContentAlignment.MiddleLeft;
            opciones.Dock = DockStyle.Fill;
            opciones.DropDownStyle = ComboBoxStyle.DropDownList;
            Controls.Add(opciones);
            Controls.Add(etiqueta);
            Size = new Size(250, 21);
        }

        public enum Tipo
        {
            MAESTRO, DETALLE
        }

        [Category("_Zafiro Sistemas")]
        [DefaultValue(Tipo.MAESTRO)]
        public Tipo _Tipo { get; set; }

        [Category("_Zafiro Sistemas")]
        public int _IndiceBarraDetalle { get; set; }

        [Category("_Zafiro Sistemas")]
        public string _Columna { get; set; }

        [Category("_Zafiro Sistemas")]
        public string _Titulo
        {
            get { return etiqueta.Text; }
            set { etiqueta.Text = value; }
        }

        [Category("_Zafiro Sistemas")]
        [Description("Opciones que se pueden elegir")]
        public string[] _Opciones
        {
            get
            {
                string[] lista = new string[opciones.Items.Count];
                opciones.Items.CopyTo(lista, 0);
                return lista;
            }
            set
            {
                opciones.Items.Clear();
                opciones.Items.AddRange(value);
            }
        }

        [Category("_Zafiro Sistemas")]
        [Bindable(true)]
        public string _Valor
        {
            get { return opciones.SelectedItem == null ? "" : opciones.SelectedItem.ToString(); }
            set { opciones.SelectedItem = string.IsNullOrEmpty(value) ? null : value; }
        }
    }
}
