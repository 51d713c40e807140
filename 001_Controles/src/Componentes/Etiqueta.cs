using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Controles.Componentes
{
    /// <summary>
    /// Franja de título de las pantallas.
    /// </summary>
    [ToolboxBitmap(typeof(Label))]
    public partial class Etiqueta : UserControl
    {
        public Etiqueta()
        {
            InitializeComponent();
        }

        [Category("_FenveVan"), Description("Texto de la cabecera"), DefaultValue("")]
        public string _Titulo
        {
            get { return this._Etiqueta.Text; }
            set { this._Etiqueta.Text = value; }
        }

        /// <summary>
        /// Color del control; se ve en la franja que deja libre la etiqueta bajo el título.
        /// </summary>
        [Category("_FenveVan")]
        public Color _ColorFondo
        {
            get { return this.BackColor; }
            set { this.BackColor = value; }
        }
    }
}
