using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Controles.Componentes
{
    /// <summary>
    /// Icono de documento PDF ligado a una Entrada: la Entrada pone en _Valor la ruta del PDF que
    /// corresponde a su valor y un clic abre ese archivo si existe.
    /// </summary>
    [ToolboxBitmap(typeof(PictureBox))]
    public class EntradaPDF : PictureBox
    {
        public EntradaPDF()
        {
            this.Image = Properties.Resources.file_pdf;
            this.SizeMode = PictureBoxSizeMode.StretchImage;
            this.Size = new Size(32, 32);
            this.Cursor = Cursors.Hand;
        }

        [Category("_FenveVan"), DefaultValue(null), Description("Ruta del archivo PDF")]
        public string _Valor { get; set; }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            if (!string.IsNullOrEmpty(this._Valor) && File.Exists(this._Valor))
                System.Diagnostics.Process.Start(this._Valor);
        }
    }
}
