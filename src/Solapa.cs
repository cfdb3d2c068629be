using System.Windows.Forms;

namespace Controles
{
    // Solapa de un mantenimiento: Datos recorre sus páginas tabPage1..tabPage9
    public class Solapa : TabControl
    {
    }
}
