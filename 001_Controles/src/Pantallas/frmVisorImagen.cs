using System.Windows.Forms;
using IDIOMAS;

namespace Controles.Pantallas
{
    /// <summary>
    /// Shows the image the caller puts in pictureBox2, scaled to the window.
    /// </summary>
    public partial class frmVisorImagen : Form
    {
        public frmVisorImagen()
        {
            InitializeComponent();
            Text = Diccionario.VisorDeImagenes;
        }

        void frmVisorImagen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }
    }
}
