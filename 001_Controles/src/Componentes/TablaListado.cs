using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Controles.Componentes
{
    /// <summary>
    /// Rejilla de registros de una pantalla de datos. Controles.Datos le asigna como DataSource el
    /// BindingSource de la tabla maestro (_Tabla) o de cada detalle (_TablaDetalle*), así que muestra
    /// esas filas y su fila actual es la del BindingSource que comparte con las entradas.
    /// </summary>
    [ToolboxBitmap(typeof(DataGridView))]
    public class TablaListado : DataGridView
    {
        public enum TipoTabla
        {
            MAESTRO,
            DETALLE
        }

        [Category("_FenveVan"), Description("Control de datos que liga la tabla")]
        public Datos _Datos { get; set; }

        [Category("_FenveVan"), Description("Formulario que contiene la tabla")]
        public Form _Formulario { get; set; }

        [Category("_FenveVan"), Description("Índice de la barra detalle a la que pertenece la tabla")]
        public int _IndiceBarraDetalle { get; set; }

        [Category("_FenveVan"), Description("Tipo de acceso a datos (MAESTRO / DETALLE)")]
        public TipoTabla _Tipo { get; set; }

        [Category("_FenveVan"), Description("Título de la tabla")]
        public string _Titulo { get; set; }
    }
}
