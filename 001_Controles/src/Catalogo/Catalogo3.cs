using System.Windows.Forms;

namespace Controles.Catalogo
{
    public partial class Catalogo3 : UserControl
    {
        /// <summary>
        /// Icons for Pantalla.CargaImagen codes 501-750: code c is Lista.Images[c - 501].
        /// </summary>
        public Catalogo3()
        {
            InitializeComponent();
        }
    }
}
