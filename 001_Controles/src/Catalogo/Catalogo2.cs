using System.Windows.Forms;

namespace Controles.Catalogo
{
    public partial class Catalogo2 : UserControl
    {
        /// <summary>
        /// Icons for Pantalla.CargaImagen codes 251-500: code c is Lista.Images[c - 251].
        /// </summary>
        public Catalogo2()
        {
            InitializeComponent();
        }
    }
}
