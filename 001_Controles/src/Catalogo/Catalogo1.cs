using System.Windows.Forms;

namespace Controles.Catalogo
{
    public partial class Catalogo1 : UserControl
    {
        /// <summary>
        /// Icons for Pantalla.CargaImagen codes 1-250: code c is Lista.Images[c - 1].
        /// </summary>
        public Catalogo1()
        {
            InitializeComponent();
        }
    }
}
