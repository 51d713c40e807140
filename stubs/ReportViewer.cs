// Stand-in for the report viewer control (Microsoft.Reporting.WinForms), which can't be had here:
// it draws no report layout. It keeps the report path, data sources and parameters it is given,
// shows the title parameter and the rows of the first data source in a grid, with the fields that
// the report definition declares, and exports those rows as tab-separated text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly Label etiquetaTitulo;
        private readonly DataGridView tabla;

        public ReportViewer()
        {
            tabla = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
            etiquetaTitulo = new Label { Dock = DockStyle.Top, Height = 30, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(Font.FontFamily, 12F, FontStyle.Bold) };
            Controls.Add(tabla);
            Controls.Add(etiquetaTitulo);
        }

        public LocalReport LocalReport { get; private set; } = new LocalReport();
        public bool ShowStopButton { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool ShowPromptAreaButton { get; set; }
        public bool ShowPrintButton { get; set; }
        public bool ShowParameterPrompts { get; set; }
        public bool ShowFindControls { get; set; }
        public bool ShowExportButton { get; set; }
        public bool ShowDocumentMapButton { get; set; }
        public bool ShowCredentialPrompts { get; set; }
        public bool ShowBackButton { get; set; }
        public int ZoomPercent { get; set; } = 100;

        public void Reset()
        {
            LocalReport = new LocalReport();
            RefreshReport();
        }

        public void RefreshReport()
        {
            etiquetaTitulo.Text = LocalReport.Parametro("Parametro_Titulo");
            tabla.Rows.Clear();
            tabla.Columns.Clear();
            List<string[]> filas = LocalReport.Filas();
            if (filas.Count == 0)
                return;
            foreach (string columna in filas[0])
                tabla.Columns.Add(columna, columna);
            for (int i = 1; i < filas.Count; i++)
                tabla.Rows.Add(filas[i]);
        }

        // Nothing is printed here.
        public DialogResult PrintDialog()
        {
            // The library's PrintDialog opens the print dialog and returns the user's choice; this
            // stub opens nothing and always returns Cancel.
            return DialogResult.Cancel;
        }
    }

    public class LocalReport
    {
        private readonly Dictionary<string, string> parametros = new Dictionary<string, string>();

        public List<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();
        public string ReportPath { get; set; }
        public bool EnableExternalImages { get; set; }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter parametro in parameters)
                parametros[parametro.Name] = parametro.Value;
        }

        /// <summary>
        /// The library's LocalReport.Render produces the requested format, such as PDF or Excel.
        /// This stub ignores format and deviceInfo and always returns UTF-8 tab-separated text
        /// built from Filas, with no streams or warnings.
        /// </summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
            out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            mimeType = "text/plain";
            encoding = "utf-8";
            fileNameExtension = "txt";
            streams = new string[0];
            warnings = new Warning[0];
            StringBuilder texto = new StringBuilder();
            foreach (string[] fila in Filas())
                texto.AppendLine(string.Join("\t", fila));
            return Encoding.UTF8.GetBytes(texto.ToString());
        }

        internal string Parametro(string nombre)
        {
            string valor;
            return parametros.TryGetValue(nombre, out valor) ? valor : string.Empty;
        }

        // A header line of property names, then one line per object of the first data source. Where
        // the definition file exists, only the properties it declares as fields.
        internal List<string[]> Filas()
        {
            List<string[]> filas = new List<string[]>();
            IEnumerable datos = DataSources.Count > 0 ? DataSources[0].Value as IEnumerable : null;
            if (datos == null)
                return filas;
            PropertyInfo[] propiedades = null;
            List<string> campos = File.Exists(ReportPath ?? string.Empty)
                ? Regex.Matches(File.ReadAllText(ReportPath), "<Field Name=\"(\\w+)\">").Cast<Match>().Select(m => m.Groups[1].Value).ToList()
                : null;
            foreach (object dato in datos)
            {
                if (dato == null)
                    continue;
                if (propiedades == null)
                {
                    propiedades = dato.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                        .Where(p => p.GetIndexParameters().Length == 0 && (campos == null || campos.Contains(p.Name, StringComparer.OrdinalIgnoreCase))).ToArray();
                    filas.Add(propiedades.Select(p => p.Name).ToArray());
                }
                filas.Add(propiedades.Select(p => Convert.ToString(p.GetValue(dato, null))
                    .Replace("\t", " ").Replace("\r", " ").Replace("\n", " ")).ToArray());
            }
            return filas;
        }
    }

    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Empty in this stub; the library's Warning carries details such as Message and Severity.
    /// </summary>
    public class Warning
    {
    }
}
