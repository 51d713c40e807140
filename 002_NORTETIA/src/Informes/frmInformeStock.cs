/*
 * Builds a stock report from the choices made in this window: ordering field and direction, report
 * type, grouping and filters for date, product, warehouse and family. The constructor replaces the
 * designer captions with dictionary texts. On load, InicializaPantalla rebuilds the combo lists
 * with family options added, and only then are the default selections made. Pressing the button
 * runs GenerarInforme, which creates one row per warehouse and product with its stock at the
 * chosen date and sorts the rows. It then sends them to the report as they are, or merges them
 * first into one total per product. Changing the report type resets the grouping choice and turns
 * it on or off.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Controles;
using NORTETIA.Objetos;
using Controles.Pantallas;

namespace NORTETIA.Informes
{
    public partial class frmInformeStock : Form
    {
        /// <summary>
        /// Sets each caption and combo list from the dictionary. The lists built here have five
        /// ordering entries and three grouping entries, and the load handler replaces them before
        /// any selection is made.
        /// </summary>
        public frmInformeStock()
        {
            InitializeComponent();

            Visible = false;

            // Inicializo los textos...
            etiqueta.Text = IDIOMAS.Diccionario.CampoDeOrdenacion;
            CampoOrdenacion.Items.Clear();
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.CodigoProducto);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.NombreProducto);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.CodigoAlmacen);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.NombreAlmacen);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.Cantidad);
            label1.Text = IDIOMAS.Diccionario.SentidoDeOrdenacion;
            SentidoOrdenacion.Items.Clear();
            SentidoOrdenacion.Items.Add(IDIOMAS.Diccionario.Ascendente);
            SentidoOrdenacion.Items.Add(IDIOMAS.Diccionario.Descendente);
            label2.Text = IDIOMAS.Diccionario.CampoDeAgrupacion;
            CampoAgrupacion.Items.Clear();
            CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.SinAgrupar);
            CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.Almacen);
            CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.Producto);
            agrupacion2._Titulo = IDIOMAS.Diccionario.Agrupacion;
            agrupacion2.Text = IDIOMAS.Diccionario.Agrupacion;
            boton1._TextoBoton = IDIOMAS.Diccionario.VerElInforme;
            agrupacion1._Titulo = IDIOMAS.Diccionario.Ordenacion;
            agrupacion1.Text = IDIOMAS.Diccionario.Ordenacion;
            Almacen._Titulo = IDIOMAS.Diccionario.Almacen;
            Producto._Titulo = IDIOMAS.Diccionario.Producto;
            Desde._Titulo = IDIOMAS.Diccionario.Fecha;
            etiqueta1._Titulo = IDIOMAS.Diccionario.ParametrizacionDelInforme;
            agrupacion3._Titulo = IDIOMAS.Diccionario.Filtrado;
            TipoInforme.Items.Clear();
            TipoInforme.Items.Add(IDIOMAS.Diccionario.Detallado);
            TipoInforme.Items.Add(IDIOMAS.Diccionario.Totalizado);
            label4.Text = IDIOMAS.Diccionario.TipoDeInforme;
            ddlFamilia._Titulo = IDIOMAS.Diccionario.Familia;
            Text = IDIOMAS.Diccionario.AccesoAlInformeDeExistenciasDeProducto;
        }

        private void frmBasicoDatos_Load(object sender, EventArgs e)
        {
            // Must run before the SelectedIndex assignments below, because clearing Items drops
            // any selection. It sets the seven ordering entries and four grouping entries whose
            // indexes GenerarInforme's switches depend on.
            InicializaPantalla();

            TipoInforme.SelectedIndex = 0;
            // The handler ignores its arguments, so null sender and args are accepted. With index
            // 0, the detailed report, it leaves grouping enabled and set to no grouping.
            TipoInforme_SelectedIndexChanged(null, null);
            CampoOrdenacion.SelectedIndex = 0;
            SentidoOrdenacion.SelectedIndex = 0;
            CampoAgrupacion.SelectedIndex = 0;

            // Aplicamos el estilo gráfico y el cabezal...
            Controles.Eventos.AplicaEstilos(this, null);

            // Inicializo el valor por defecto de 'DESDE'
            Desde._Valor = Controles.Funciones.Fechas.FechaHoy();

            // Si no usamos familias no ponemos el campo de familia visible
            if (Controles.Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARFAMILIAS")=="*")
            {
                // Only the filter is hidden here. GenerarInforme repeats the same parameter check
                // to drop the family column from the report.
                ddlFamilia.Visible = false;
            }
        }

        /// <summary>
        /// The position of each entry is its meaning. CampoOrdenacion indexes 0 to 6 match the sort
        /// switch in GenerarInforme: product code, product name, warehouse code, warehouse name,
        /// quantity, family code and family name. CampoAgrupacion indexes 1 to 3 match the
        /// AlmacenTexto, ProductoTexto and FamiliaTexto grouping fields. Adding or reordering
        /// entries means changing both places together.
        /// </summary>
        private void InicializaPantalla()
        {
            CampoOrdenacion.Items.Clear();
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.CodigoProducto);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.NombreProducto);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.CodigoAlmacen);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.NombreAlmacen);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.Cantidad);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.CodigoFamilia);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.NombreFamilia);

            SentidoOrdenacion.Items.Clear();
            SentidoOrdenacion.Items.Add(IDIOMAS.Diccionario.Ascendente);
            SentidoOrdenacion.Items.Add(IDIOMAS.Diccionario.Descendente);

            CampoAgrupacion.Items.Clear();
            CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.SinAgrupar);
            CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.CodigoAlmacen);
            CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.Producto);
            CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.Familia);
        }

        private void GenerarInforme()
        {
            // The progress window stays open while the data loads. Each DoEvents call lets it
            // paint the new message and percentage before the next blocking load starts.
            frmVisibilidad frm = new frmVisibilidad(true);
            frm.Show();
            Application.DoEvents();

            frm.ActualizarMensaje(IDIOMAS.Diccionario.CargandoProductos, 20);
            Application.DoEvents();

            List<oExistencia> Datos = new List<oExistencia>();
            oExistencia temp;
            int p;
            // Both dates are turned into integers once, outside the row loop, so every stock
            // lookup reuses them.
            int hoy = Controles.Funciones.Fechas.FormatoFecha(Controles.Funciones.Fechas.FechaHoy());
            int desde = Controles.Funciones.Fechas.FormatoFecha(Desde._Valor);

            // The product list is narrowed by the family filter value before the single-product
            // filter below is applied.
            List<oProducto> Productos = FuncionesComunes.DevuelveProductos(false,Controles.Funciones.Valoraciones.Valorar(ddlFamilia._Valor));
            // The product filter, when one is chosen, leaves only that product in the list.
            int producto = Controles.Funciones.Valoraciones.Valorar(Producto._Valor);
            if (producto > 0)
            {
                // Walks the list backwards so that RemoveAt never shifts an unvisited product into
                // the current index, where it would be skipped.
                for (int i = Productos.Count - 1; i >= 0; i--)
                {
                    if (Productos[i].Codigo != producto)
                        Productos.RemoveAt(i);
                }
            }

            frm.ActualizarMensaje(IDIOMAS.Diccionario.CargandoAlmacenes, 40);
            Application.DoEvents();

            // The warehouse filter value decides which warehouses are returned for the report.
            List<oAlmacen> Almacenes = FuncionesComunes.DevuelveAlmacenes(Controles.Funciones.Valoraciones.Valorar(Almacen._Valor));

            frm.ActualizarMensaje(IDIOMAS.Diccionario.CargandoExistencias, 50);
            Application.DoEvents();

            // Every warehouse and product pair gets a row, whatever its stock value. For example,
            // 3 warehouses and 10 products give 30 rows and 30 stock lookups.
            for (int i = 0; i < Almacenes.Count; i++)
            {
                for (int j = 0; j < Productos.Count; j++)
                {
                    temp = new oExistencia();
                    temp.AlmacenTexto = Almacenes[i].Nombre;
                    temp.Almacen = Almacenes[i].Codigo;
                    temp.Producto = Productos[j].Codigo;
                    // Stock is read at the chosen date when that date converted to a positive
                    // number, and at today's date otherwise.
                    p = hoy;
                    if (desde > 0)
                    {
                        p = desde;
                    }
                    temp.Existencias = FuncionesComunes.DevuelveExistenciasProductoAlmacen(Productos[j].Codigo, Almacenes[i].Codigo, p);
                    temp.ProductoTexto = Productos[j].Nombre;
                    temp.Familia = Productos[j].Familia;
                    temp.FamiliaTexto = Productos[j].FamiliaNombre;
                    Datos.Add(temp);
                }
            }

            frm.ActualizarMensaje(IDIOMAS.Diccionario.OrdenandoYFiltrandoDatos, 80);
            Application.DoEvents();

            // Ordenamos la fuente de datos...
            int Campo = CampoOrdenacion.SelectedIndex;
            string Sentido = Funciones.CadenaVacia();
            // Sentido becomes exactly "ASC" when the first direction entry is selected and "DESC"
            // for any other index, including no selection.
            Sentido = Funciones.Concatenar(Sentido,(SentidoOrdenacion.SelectedIndex==0?"ASC":"DESC"));
            Comparison<oExistencia> cp = null;
            // The case numbers are CampoOrdenacion indexes from InicializaPantalla. An index with
            // no case, such as -1 when nothing is selected, leaves cp null. The rows then keep
            // their build order: warehouse by warehouse, with products in list order inside each
            // one.
            switch (Campo)
            {
                case 0:
                    if (Sentido == "ASC")
                        cp = new Comparison<oExistencia>(oExistencia.OrdenaPorCodigoProductoAscendente);
                    else
                        cp = new Comparison<oExistencia>(oExistencia.OrdenaPorCodigoProductoDescendente);
                    break;
                case 1:
                    if (Sentido == "ASC")
                        cp = new Comparison<oExistencia>(oExistencia.OrdenaPorNombreProductoAscendente);
                    else
                        cp = new Comparison<oExistencia>(oExistencia.OrdenaPorNombreProductoDescendente);
                    break;
                case 2:
                    if (Sentido == "ASC")
                        cp = new Comparison<oExistencia>(oExistencia.OrdenaPorCodigoAlmacenAscendente);
                    else
                        cp = new Comparison<oExistencia>(oExistencia.OrdenaPorCodigoAlmacenDescendente);
                    break;
                case 3:
                    if (Sentido == "ASC")
                        cp = new Comparison<oExistencia>(oExistencia.OrdenaPorNombreAlmacenAscendente);
                    else
                        cp = new Comparison<oExistencia>(oExistencia.OrdenaPorNombreAlmacenDescendente);
                    break;
                case 4:
                    if (Sentido == "ASC")
                        cp = new Comparison<oExistencia>(oExistencia.OrdenaPorCantidadAscendente);
                    else
                        cp = new Comparison<oExistencia>(oExistencia.OrdenaPorCantidadDescendente);
                    break;
                case 5:
                    if (Sentido == "ASC")
                        cp = new Comparison<oExistencia>(oExistencia.OrdenaPorCodigoFamiliaAscendente);
                    else
                        cp = new Comparison<oExistencia>(oExistencia.OrdenaPorCodigoFamiliaDescendente);
                    break;
                case 6:
                    if (Sentido == "ASC")
                        cp = new Comparison<oExistencia>(oExistencia.OrdenaPorNombreFamiliaAscendente);
                    else
                        cp = new Comparison<oExistencia>(oExistencia.OrdenaPorNombreFamiliaDescendente);
                    break;
            }
            if (cp!=null) Datos.Sort(cp);

            // Construimos la agrupación...
            string agrupado = "";
            // Grouping is used only for the detailed report. For totals, and for index 0, which
            // means no grouping, agrupado stays empty. The strings are oExistencia property names
            // passed to the report.
            if (TipoInforme.SelectedIndex == 0)
            {
                switch (CampoAgrupacion.SelectedIndex)
                {
                    case 1:// Almacén
                        agrupado = "AlmacenTexto";
                        break;
                    case 2:// Producto
                        agrupado = "ProductoTexto";
                        break;
                    case 3:// Familia
                        agrupado = "FamiliaTexto";
                        break;
                }
            }

            // Construimos la lista de campos a no tener en cuenta
            // en el informe
            List<string> Ocultar = new List<string>();
            // Same parameter check as in the load handler: when families are switched off, the
            // family name column is left out of the report.
            if (Controles.Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARFAMILIAS") == "*")
            {
                Ocultar.Add("FamiliaTexto");
            }

            // Generamos el informe...
            if (TipoInforme.SelectedIndex != 1) // Detallado...
            {
                Controles.Funciones.Informes.AbreInformeMS(Datos, 25, agrupado, Ocultar);
            }
            else // Totalizado...
            {
                List<oExistencia> Totales = new List<oExistencia>();
                bool encontrado;
                // Totals are keyed by product code only, so warehouses merge. The first row met
                // for each product is itself added to Totales and accumulates the stock of the
                // later rows. For example, 5 in one warehouse and 3 in another give 8 on that row.
                // The totals keep the sorted order of each product's first row. A total belongs to
                // no warehouse, so the warehouse column is left out of the report.
                foreach (oExistencia item in Datos)
                {
                    encontrado = false;
                    foreach(oExistencia item2 in Totales)
                    {
                        if (item.Producto == item2.Producto)
                        {
                            encontrado = true;
                            item2.Existencias += item.Existencias;
                        }
                    }
                    if (!encontrado)
                    {
                        Totales.Add(item);
                    }
                }
                Ocultar.Add("AlmacenTexto");
                Controles.Funciones.Informes.AbreInformeMS(Totales, 25, agrupado, Ocultar);
            }


            // The progress window is closed only after the report call has returned.
            frm.Close();
        }

        private void boton1___AlPulsar(object sender, EventArgs e)
        {
            GenerarInforme();
        }

        /// <summary>
        /// Every change of report type resets grouping to no grouping. The grouping list is enabled
        /// only for the detailed report, which matches GenerarInforme ignoring grouping for totals.
        /// </summary>
        private void TipoInforme_SelectedIndexChanged(object sender, EventArgs e)
        {
            CampoAgrupacion.SelectedIndex = 0;
            CampoAgrupacion.Enabled = (TipoInforme.SelectedIndex == 0);
        }


    }
}
