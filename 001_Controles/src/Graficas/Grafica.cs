/*
 * A user control that draws one chart from parallel lists of labels and values, with a text label
 * covering it until the chart first paints. CargaGrafica resets the chart to a single titled
 * series, and AnadeSerie adds more series beside it, each with its own Tipos style. When the chart
 * library cannot be built, chart1 stays null, the label shows a no-data message for good, and both
 * loading methods return at once.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Controles;
using System.Windows.Forms.DataVisualization.Charting;
using IDIOMAS;

namespace Controles.Graficas
{
    public partial class Grafica : UserControl
    {
        public Grafica()
        {
            try
            {
                InitializeComponent();
            }
            catch (System.NotImplementedException)
            {
                // Mono's chart library is a shell whose members throw: the label stays in place of
                // the chart, and CargaGrafica and AnadeSerie draw nothing.
                chart1 = null;
                // InitializeComponent adds its controls only at its end, so after the throw the
                // label is docked and added here to fill the whole control.
                label1.Dock = DockStyle.Fill;
                Controls.Add(label1);
            }
            // Diccionario text replaces the designer's fixed Spanish text; with a working chart it
            // reads as the loading word plus "...", which PostPaint hides later.
            this.label1.Text = chart1 == null ? Diccionario.NoHayDatosDisponiblesParaMostrar : Funciones.Concatenar(Diccionario.Cargando, "...");
        }

        public List<string> Cabeceras = new List<string>();
        public List<double> Valores = new List<double>();
        public enum Tipos
        {
            LINEAS,
            LINEASSUAVIZADA,
            BARRAS,
            COLUMNAS,
            AREA,
            AREASUAVIZADA,
            CIRCULAR,
            DONUT,
        }
        public Tipos TipoGrafica { get; set; }

        /// <summary>
        /// Clears every series and title first, so each call replaces the whole chart; the new
        /// series is always index 0, and TituloSerie is both its name and its legend text.
        /// </summary>
        public void CargaGrafica(Tipos tipo, string Titulo, string TituloSerie, List<string> cabeceras, List<double> valores)
        {
            if (chart1 == null)
                return;
            chart1.Series.Clear();
            chart1.Titles.Clear();
            chart1.Titles.Add(new Title(Titulo)); // Mono's chart library has no Add(string)
            chart1.Series.Add(TituloSerie);
            chart1.Series[0].LegendText = TituloSerie;

            // Each Tipos value picks one SeriesChartType, e.g. LINEASSUAVIZADA gives Spline and
            // DONUT gives Doughnut; a value outside the enum leaves the series' default type.
            switch (tipo)
            {
                case Tipos.LINEAS:
                    chart1.Series[0].ChartType = SeriesChartType.Line;
                    break;
                case Tipos.LINEASSUAVIZADA:
                    chart1.Series[0].ChartType = SeriesChartType.Spline;
                    break;
                case Tipos.BARRAS:
                    chart1.Series[0].ChartType = SeriesChartType.Bar;
                    break;
                case Tipos.COLUMNAS:
                    chart1.Series[0].ChartType = SeriesChartType.Column;
                    break;
                case Tipos.AREA:
                    chart1.Series[0].ChartType = SeriesChartType.Area;
                    break;
                case Tipos.AREASUAVIZADA:
                    chart1.Series[0].ChartType = SeriesChartType.SplineArea;
                    break;
                case Tipos.CIRCULAR:
                    chart1.Series[0].ChartType = SeriesChartType.Pie;
                    break;
                case Tipos.DONUT:
                    chart1.Series[0].ChartType = SeriesChartType.Doughnut;
                    break;
            }

            chart1.Series[0].Points.Clear();
            // Points pair up by position: cabeceras ["Ene", "Feb"] with valores [10, 20] gives the
            // points (Ene, 10) and (Feb, 20).
            chart1.Series[0].Points.DataBindXY(cabeceras, valores);

            
        }

        /// <summary>
        /// Adds a series after those already on the chart without clearing them; indice is the
        /// count before the add, so the first call after CargaGrafica fills index 1.
        /// </summary>
        public void AnadeSerie(Tipos tipo, string NombreSerie, List<string> cabeceras, List<double> valores)
        {
            if (chart1 == null)
                return;
            int indice = chart1.Series.Count;

            chart1.Series.Add(NombreSerie);
            chart1.Series[indice].LegendText = NombreSerie;

            switch (tipo)
            {
                case Tipos.LINEAS:
                    chart1.Series[indice].ChartType = SeriesChartType.Line;
                    break;
                case Tipos.LINEASSUAVIZADA:
                    chart1.Series[indice].ChartType = SeriesChartType.Spline;
                    break;
                case Tipos.BARRAS:
                    chart1.Series[indice].ChartType = SeriesChartType.Bar;
                    break;
                case Tipos.COLUMNAS:
                    chart1.Series[indice].ChartType = SeriesChartType.Column;
                    break;
                case Tipos.AREA:
                    chart1.Series[indice].ChartType = SeriesChartType.Area;
                    break;
                case Tipos.AREASUAVIZADA:
                    chart1.Series[indice].ChartType = SeriesChartType.SplineArea;
                    break;
                case Tipos.CIRCULAR:
                    chart1.Series[indice].ChartType = SeriesChartType.Pie;
                    break;
                case Tipos.DONUT:
                    chart1.Series[indice].ChartType = SeriesChartType.Doughnut;
                    break;
            }

            chart1.Series[indice].Points.Clear();
            chart1.Series[indice].Points.DataBindXY(cabeceras, valores);
        }

        /// <summary>
        /// Runs after each chart paint, so the loading label disappears once the chart has drawn.
        /// </summary>
        private void chart1_PostPaint(object sender, ChartPaintEventArgs e)
        {
            label1.Visible = false;
        }
    }
}
