/*
 * User control that only exposes Lista, an image list of named icons.
 */
using System.Windows.Forms;

namespace Controles.Catalogo
{
    public partial class Catalogo2 : UserControl
    {
        public Catalogo2()
        {
            InitializeComponent();
        }
    }
}
