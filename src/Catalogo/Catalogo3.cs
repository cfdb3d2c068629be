/*
 * Holds an ImageList of named icons, loaded from the control's resources at construction, for
 * other screens to share.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Controles.Catalogo {
    public partial class Catalogo3 : UserControl {
        private System.ComponentModel.IContainer components = null;

        public Catalogo3() {
            InitializeComponent();
        }
    }
}
