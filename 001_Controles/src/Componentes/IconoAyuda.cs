using System.ComponentModel;
using System.Windows.Forms;

namespace Controles.Componentes
{
    /// <summary>
    /// Icono de ayuda de las entradas: al pasar el ratón muestra _Mensaje.
    /// </summary>
    public partial class IconoAyuda : UserControl
    {
        private string mensaje;

        public IconoAyuda()
        {
            InitializeComponent();
        }

        [Category("_FenveVan"), DefaultValue(null), Description("Texto de ayuda que muestra el icono")]
        public string _Mensaje
        {
            get { return this.mensaje; }
            set
            {
                this.mensaje = value;
                this.toolTip1.SetToolTip(this.pic, value);
            }
        }
    }
}
