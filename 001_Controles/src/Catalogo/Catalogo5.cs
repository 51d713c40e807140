/*
 * User control holding only the public image list Lista, loaded from resources.
 */
using System.Windows.Forms;

namespace Controles.Catalogo
{
    public partial class Catalogo5 : UserControl
    {
        public Catalogo5()
        {
            InitializeComponent();
        }
    }
}
