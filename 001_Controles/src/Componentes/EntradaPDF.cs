using System.Windows.Forms;

namespace Controles.Componentes
{
    /// <summary>
    /// Icono de documento PDF ligado a una Entrada: la Entrada pone en _Valor la ruta del PDF que
    /// corresponde a su valor.
    /// </summary>
    public class EntradaPDF : PictureBox
    {
        public string _Valor { get; set; }
    }
}
