/*
 * Collects the sorting, grouping, date-range and filter choices for the adjustments report and
 * turns them into a query and a report call. The constructor sets translated captions from
 * Diccionario, and the Load handler then rebuilds the combo lists with their full set of entries
 * and picks the first entry in each. The list positions are meaningful, because GenerarInforme
 * maps each selected index to a SQL column or grouping property. The button handler only delegates
 * to GenerarInforme. Two PARAMETROS flags hide the responsible and family filters on load and drop
 * their columns from the report.
 */
using Controles;
using Controles.Componentes;
using IDIOMAS;
using NORTETIA.Objetos;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NORTETIA.Ajustes
{
    public partial class frmInformeAjustes : Form
    {
        public frmInformeAjustes()
        {
            InitializeComponent();
            etiqueta.Text = Diccionario.CampoDeOrdenacion;
            label1.Text = Diccionario.SentidoDeOrdenacion;
            label2.Text = Diccionario.CampoDeAgrupacion;
            Text = Diccionario.AccesoAlInformeDeAjustes;
            agrupacion4._Titulo = Diccionario.Filtros;
            agrupacion4.Text = Diccionario.Filtros;
            ddlResponsable._Titulo = Diccionario.Responsable;
            agrupacion3._Titulo = Diccionario.Fechas;
            Hasta._Titulo = Diccionario.Hasta;
            agrupacion3.Text = Diccionario.Fechas;
            ddlFamilia._Titulo = Diccionario.Familia;
            etiqueta1._Titulo = Diccionario.ParametrizacionDelInforme;
            agrupacion2.Text = Diccionario.Agrupacion;
            Desde._Titulo = Diccionario.Desde;
            boton1._TextoBoton = Diccionario.VerElInforme;
            agrupacion1._Titulo = Diccionario.Ordenacion;
            ddlProducto._Titulo = Diccionario.Producto;
            agrupacion1.Text = Diccionario.Ordenacion;
            ddlAlmacen._Titulo = Diccionario.Almacen;

            // These lists are cleared and refilled again by InicializaPantalla when the form
            // loads, so the entries that finally appear on screen are the ones built there.
            CampoAgrupacion.Items.Clear();
            CampoAgrupacion.Items.Add(Diccionario.SinAgrupar);
            CampoAgrupacion.Items.Add(Diccionario.Fecha);
            CampoAgrupacion.Items.Add(Diccionario.Producto);
            CampoAgrupacion.Items.Add(Diccionario.Almacen);

            SentidoOrdenacion.Items.Clear();
            SentidoOrdenacion.Items.Add(Diccionario.Ascendente);
            SentidoOrdenacion.Items.Add(Diccionario.Descendente);

            CampoOrdenacion.Items.Clear();
            CampoOrdenacion.Items.Add(Diccionario.Id);
            CampoOrdenacion.Items.Add(Diccionario.Fecha);
            CampoOrdenacion.Items.Add(Diccionario.CodigoProducto);
            CampoOrdenacion.Items.Add(Diccionario.NombreProducto);
            CampoOrdenacion.Items.Add(Diccionario.CodigoAlmacen);
            CampoOrdenacion.Items.Add(Diccionario.NombreAlmacen);
            CampoOrdenacion.Items.Add(Diccionario.Cantidad);
        }

        private void frmBasicoDatos_Load(object sender, System.EventArgs e)
        {
            // Styles are applied first. The combo lists are then rebuilt, and only after that are
            // the selections set, since clearing Items also clears the selected index.
            Eventos.AplicaEstilos(this, null);
            InicializaPantalla();

            CampoOrdenacion.SelectedIndex = 0;
            SentidoOrdenacion.SelectedIndex = 0;
            CampoAgrupacion.SelectedIndex = 0;
            // When field NOUSARRESPONSABLES of PARAMETROS row "1" holds "*", the responsible
            // filter is hidden. GenerarInforme reads the same flag to drop that column from the
            // report.
            if (Controles.Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARRESPONSABLES") == "*")
            {
                ddlResponsable.Visible = false;
            }
            if (Controles.Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARFAMILIAS") == "*")
            {
                ddlFamilia.Visible = false;
            }
        }

        /// <summary>
        /// The order of items in each list must match the case numbers in GenerarInforme. Inserting
        /// an entry in the middle shifts every later index onto the wrong SQL column or grouping
        /// property.
        /// </summary>
        private void InicializaPantalla()
        {
            CampoOrdenacion.Items.Clear();
            CampoOrdenacion.Items.Add(Diccionario.Id);
            CampoOrdenacion.Items.Add(Diccionario.Fecha);
            CampoOrdenacion.Items.Add(Diccionario.CodigoProducto);
            CampoOrdenacion.Items.Add(Diccionario.NombreProducto);
            CampoOrdenacion.Items.Add(Diccionario.CodigoAlmacen);
            CampoOrdenacion.Items.Add(Diccionario.NombreAlmacen);
            CampoOrdenacion.Items.Add(Diccionario.Cantidad);
            CampoOrdenacion.Items.Add(Diccionario.CodigoResponsable);
            CampoOrdenacion.Items.Add(Diccionario.NombreResponsable);
            CampoOrdenacion.Items.Add(Diccionario.CodigoFamilia);
            CampoOrdenacion.Items.Add(Diccionario.NombreFamilia);

            SentidoOrdenacion.Items.Clear();
            SentidoOrdenacion.Items.Add(Diccionario.Ascendente);
            SentidoOrdenacion.Items.Add(Diccionario.Descendente);

            CampoAgrupacion.Items.Clear();
            CampoAgrupacion.Items.Add(Diccionario.SinAgrupar);
            CampoAgrupacion.Items.Add(Diccionario.Fecha);
            CampoAgrupacion.Items.Add(Diccionario.Producto);
            CampoAgrupacion.Items.Add(Diccionario.Almacen);
            CampoAgrupacion.Items.Add(Diccionario.Responsable);
            CampoAgrupacion.Items.Add(Diccionario.Familia);
        }

        /// <summary>
        /// Builds an ORDER BY fragment and a grouping column from the combo indexes. It then
        /// fetches the filtered adjustments and opens the report, excluding the columns of disabled
        /// features.
        /// </summary>
        private void GenerarInforme()
        {
            string Orden = Controles.Funciones.CadenaVacia();
            // Index 10 selects FAMILIAS.NOMBRE. Index 5 with Descendente selected yields
            // "ALMACENES.NOMBRE DESC". An index with no matching case, such as -1 when nothing is
            // selected, leaves Orden empty.
            switch (CampoOrdenacion.SelectedIndex)
            {
                case 0:
                    Orden = "AJUSTES.ID";
                    break;
                case 1:
                    Orden = "AJUSTES.FECHA";
                    break;
                case 2:
                    Orden = "AJUSTES.PRODUCTO";
                    break;
                case 3:
                    Orden = "PRODUCTOS.NOMBRE";
                    break;
                case 4:
                    Orden = "AJUSTES.ALMACEN";
                    break;
                case 5:
                    Orden = "ALMACENES.NOMBRE";
                    break;
                case 6:
                    Orden = "AJUSTES.CANTIDAD";
                    break;
                case 7:
                    Orden = "AJUSTES.RESPONSABLE";
                    break;
                case 8:
                    Orden = "RESPONSABLES.NOMBRE";
                    break;
                case 9:
                    Orden = "PRODUCTOS.FAMILIA";
                    break;
                case 10:
                    Orden = "FAMILIAS.NOMBRE";
                    break;
            }
            // A direction is appended only when a column was chosen, so an empty Orden is passed
            // on as an empty string.
            if (Orden != Controles.Funciones.CadenaVacia())
            {
                Orden = Controles.Funciones.Concatenar(Orden, (SentidoOrdenacion.SelectedIndex == 0) ? " ASC" : " DESC");
            }
            // Each filter value goes through Valorar and each date through FormatoFecha before
            // being passed in, together with the ORDER BY text built above.
            List<oAjuste> Resultado = FuncionesComunes.DevuelveAjustes(0, Controles.Funciones.Valoraciones.Valorar(ddlAlmacen._Valor), Controles.Funciones.Fechas.FormatoFecha(Desde._Valor), Controles.Funciones.Fechas.FormatoFecha(Hasta._Valor), Controles.Funciones.Valoraciones.Valorar(ddlProducto._Valor), Orden, Controles.Funciones.Valoraciones.Valorar(ddlResponsable._Valor), Controles.Funciones.Valoraciones.Valorar(ddlFamilia._Valor));
            string Columna = Controles.Funciones.CadenaVacia();
            // Index 0 (no grouping) has no case, so Columna stays empty. The other names are
            // properties of oAjuste used to group the rows.
            switch (CampoAgrupacion.SelectedIndex)
            {
                case 1:
                    Columna = "FechaTexto";
                    break;
                case 2:
                    Columna = "ProductoTexto";
                    break;
                case 3:
                    Columna = "AlmacenTexto";
                    break;
                case 4:
                    Columna = "ResponsableTexto";
                    break;
                case 5:
                    Columna = "FamiliaTexto";
                    break;

            }
            // These checks read the same flags used in the Load handler, so a filter that is
            // hidden on screen also has its column left out of the report.
            List<string> Excluir = new List<string>();
            if (Controles.Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARRESPONSABLES") == "*")
            {
                Excluir.Add("ResponsableTexto");
            }
            if (Controles.Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARFAMILIAS") == "*")
            {
                Excluir.Add("FamiliaTexto");
            }
            Controles.Funciones.Informes.AbreInformeMS(Resultado, 5, Columna, Excluir);
        }

        /// <summary>
        /// Fires when the "view report" button is pressed. Every choice is read at that moment, so
        /// the report always reflects the current state of the form.
        /// </summary>
        private void boton1___AlPulsar(object sender, System.EventArgs e)
        {
            GenerarInforme();
        }

    }
}
