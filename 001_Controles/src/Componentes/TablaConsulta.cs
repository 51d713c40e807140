using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Controles.Componentes
{
    /// <summary>
    /// Rejilla de sólo consulta (históricos, existencias); se lee por [columna, fila].
    /// </summary>
    [ToolboxBitmap(typeof(DataGridView))]
    public class TablaConsulta : DataGridView
    {
        [Category("_FenveVan"), Description("Título de la tabla")]
        public string _Titulo { get; set; }
    }
}
