using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Controles.Componentes
{
    /// <summary>
    /// Rejilla de registros de una pantalla de datos. Controles.Datos le asigna como DataSource el
    /// BindingSource de la tabla maestro (_Tabla) o de cada detalle (_TablaDetalle*), así que muestra
    /// esas filas y su fila actual es la del BindingSource que comparte con las entradas. De sus
    /// columnas sólo se ven las de las entradas que tienen _TablaVisible.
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

        // Datos vuelve a ligar la tabla (y crea de nuevo sus columnas) en cada carga, y la pantalla
        // puede cambiar _TablaVisible en su Load, después de la primera: se aplica en los dos casos.
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            this.AplicaEntradas();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            this.AplicaEntradas();
        }

        /// <summary>
        /// Cada columna se muestra si la entrada ligada a ella (la de su _Columna, con el _Tipo e
        /// _IndiceBarraDetalle de la tabla) tiene _TablaVisible; _TablaAncho le da su ancho si pasa de
        /// 0 y _TablaIzquierda, _TablaCentrado, _TablaDerecha y _TablaNegrita el formato de sus celdas.
        /// </summary>
        private void AplicaEntradas()
        {
            if (this._Datos == null) return;
            System.Collections.Generic.List<Control> entradas = this._Datos.RecorreFormulario();
            foreach (DataGridViewColumn columna in this.Columns)
            {
                columna.Visible = false;
                foreach (Control entrada in entradas)
                {
                    if (Funciones.AMayusculas(Convert.ToString(Propiedad(entrada, "_Columna"))) == Funciones.AMayusculas(columna.DataPropertyName) &&
                        Convert.ToString(Propiedad(entrada, "_Tipo")) == this._Tipo.ToString() && (int)Propiedad(entrada, "_IndiceBarraDetalle") == this._IndiceBarraDetalle)
                    {
                        columna.Visible = Equals(Propiedad(entrada, "_TablaVisible"), true);
                        if (Convert.ToInt32(Propiedad(entrada, "_TablaAncho")) > 0) columna.Width = Convert.ToInt32(Propiedad(entrada, "_TablaAncho"));
                        if (Equals(Propiedad(entrada, "_TablaIzquierda"), true)) columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        if (Equals(Propiedad(entrada, "_TablaCentrado"), true)) columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        if (Equals(Propiedad(entrada, "_TablaDerecha"), true)) columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        if (Equals(Propiedad(entrada, "_TablaNegrita"), true)) columna.DefaultCellStyle.Font = new Font(this.DefaultCellStyle.Font, FontStyle.Bold);
                    }
                }
            }
        }

        /// <summary>
        /// Valor de una propiedad de la entrada por su nombre (Entrada, EntradaConsulta y EntradaCheck
        /// no comparten tipo); null si ese tipo de entrada no la tiene.
        /// </summary>
        private static object Propiedad(Control entrada, string nombre)
        {
            PropertyDescriptor propiedad = TypeDescriptor.GetProperties(entrada)[nombre];
            return propiedad == null ? null : propiedad.GetValue(entrada);
        }
    }
}
