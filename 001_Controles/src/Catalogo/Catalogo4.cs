using System.Windows.Forms;

namespace Controles.Catalogo
{
    public partial class Catalogo4 : UserControl
    {
        /// <summary>
        /// Icons for Pantalla.CargaImagen codes 751-1000: code c is Lista.Images[c - 751].
        /// </summary>
        public Catalogo4()
        {
            InitializeComponent();
        }
    }
}
