/*
 * Builds and shows local reports in a WinForms window, with its own side buttons to print, export
 * to Word, Excel or PDF, and close. One Carga overload writes a complete RDL definition from a
 * column list and the public properties of a data type. It saves that definition to the given path
 * and loads it into the viewer. The other two loaders open an existing definition file and bind
 * the data under a caller-given data source name. Exportar renders whatever the viewer holds and
 * writes it where the user chooses, and Exporta chains the simple Carga, a PDF export and Close.
 * Apaisado is set by the generating Carga and read by the Load handler to size the window, so that
 * Carga must run before the form is first shown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Reflection;
using System.IO;
using System.Diagnostics;
using Controles.Objetos;
using ReportDataSource = Microsoft.Reporting.WinForms.ReportDataSource;
using ReportParameter = Microsoft.Reporting.WinForms.ReportParameter;

namespace Controles.Pantallas
{
  /// <summary>
  /// Pantalla que se encarga de visualizar los listados e informes del sistema dependiendo de una colección de datos, nombre de clase y ruta del informe
  /// presentandoles los parámetros de informe.
  /// </summary>
  public class frmInformeReportViewer : Form
  {
    #pragma warning disable 1591
    /// <summary>
    /// Designer container handed to Dispose below; the controls it would track are the panels,
    /// buttons, label and viewer declared after it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private Panel panel1;
    private Button botPdf;
    private Button botExcel;
    private Button botImprimir;
    private Button botWord;
    private Panel panel2;
    /// <summary>
    /// The only report host in the form. Every loader resets and refills its LocalReport, and the
    /// print and export buttons render whatever LocalReport it holds at that moment.
    /// </summary>
    private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
    private Button botonCerrar;
    /// <summary>
    /// Full-size notice that only Exporta switches on. It was added to panel2 before reportViewer1,
    /// so it lies in front of the viewer in z-order while visible.
    /// </summary>
    private Label lblMensaje;
    #pragma warning restore 1591

    /// <summary>
    /// Propiedad que indica si la pantalla de visualización del informe se abre en posición apaisada y no en posición vertical.
    /// </summary>
    public bool Apaisado;

    /// <summary>
    /// Método que libera los recursos utilizados por el formulario.
    /// </summary>
    /// <param name="disposing">Boolean.</param>
    protected override void Dispose(bool disposing)
    {
      // Only the designer container is disposed here. base.Dispose then disposes the form and the
      // controls it contains, the report viewer included.
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    #pragma warning disable 1591
    /// <summary>
    /// Designer layout. A left panel stacks five 76x66 buttons at 65-pixel steps from the top:
    /// print, Excel, PDF, Word, close. A filling panel holds the viewer and the hidden export
    /// notice, both docked to fill it. KeyPreview is switched on here, which the Escape handler at
    /// the end depends on. The fixed captions written here are replaced by dictionary texts in the
    /// constructor.
    /// </summary>
    private void InitializeComponent()
    {
      this.panel1 = new Panel();
      this.botonCerrar = new Button();
      this.botWord = new Button();
      this.botPdf = new Button();
      this.botExcel = new Button();
      this.botImprimir = new Button();
      this.panel2 = new Panel();
      this.lblMensaje = new Label();
      this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
      this.panel1.SuspendLayout();
      this.panel2.SuspendLayout();
      SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.LightSteelBlue;
      this.panel1.Controls.Add(this.botonCerrar);
      this.panel1.Controls.Add(this.botWord);
      this.panel1.Controls.Add(this.botPdf);
      this.panel1.Controls.Add(this.botExcel);
      this.panel1.Controls.Add(this.botImprimir);
      this.panel1.Dock = DockStyle.Left;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(82, 690);
      this.panel1.TabIndex = 7;
      // 
      // botonCerrar
      // 
      this.botonCerrar.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.botonCerrar.Image = Controles.Properties.Resources.cancel;
      this.botonCerrar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.botonCerrar.Location = new System.Drawing.Point(3, 264);
      this.botonCerrar.Name = "botonCerrar";
      this.botonCerrar.Size = new System.Drawing.Size(76, 66);
      this.botonCerrar.TabIndex = 9;
      this.botonCerrar.Text = "CERRAR";
      this.botonCerrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.botonCerrar.UseVisualStyleBackColor = true;
      this.botonCerrar.Click += new System.EventHandler(this.botonCerrar_Click);
      // 
      // botWord
      // 
      this.botWord.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.botWord.Image = Controles.Properties.Resources.file_doc;
      this.botWord.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.botWord.Location = new System.Drawing.Point(3, 199);
      this.botWord.Name = "botWord";
      this.botWord.Size = new System.Drawing.Size(76, 66);
      this.botWord.TabIndex = 8;
      this.botWord.Text = "A WORD";
      this.botWord.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.botWord.UseVisualStyleBackColor = true;
      this.botWord.Click += new System.EventHandler(this.botWord_Click);
      // 
      // botPdf
      // 
      this.botPdf.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.botPdf.Image = Controles.Properties.Resources.file_pdf;
      this.botPdf.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.botPdf.Location = new System.Drawing.Point(3, 134);
      this.botPdf.Name = "botPdf";
      this.botPdf.Size = new System.Drawing.Size(76, 66);
      this.botPdf.TabIndex = 7;
      this.botPdf.Text = "A PDF";
      this.botPdf.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.botPdf.UseVisualStyleBackColor = true;
      this.botPdf.Click += new System.EventHandler(this.botPdf_Click);
      // 
      // botExcel
      // 
      this.botExcel.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.botExcel.Image = Controles.Properties.Resources.file_xls;
      this.botExcel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.botExcel.Location = new System.Drawing.Point(3, 69);
      this.botExcel.Name = "botExcel";
      this.botExcel.Size = new System.Drawing.Size(76, 66);
      this.botExcel.TabIndex = 6;
      this.botExcel.Text = "A EXCEL";
      this.botExcel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.botExcel.UseVisualStyleBackColor = true;
      this.botExcel.Click += new System.EventHandler(this.botExcel_Click);
      // 
      // botImprimir
      // 
      this.botImprimir.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.botImprimir.Image = Controles.Properties.Resources.printer1;
      this.botImprimir.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.botImprimir.Location = new System.Drawing.Point(3, 4);
      this.botImprimir.Name = "botImprimir";
      this.botImprimir.Size = new System.Drawing.Size(76, 66);
      this.botImprimir.TabIndex = 3;
      this.botImprimir.Text = "IMPRIMIR...";
      this.botImprimir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.botImprimir.UseVisualStyleBackColor = true;
      this.botImprimir.Click += new System.EventHandler(this.botImprimir_Click);
      // 
      // panel2
      // 
      this.panel2.BackColor = System.Drawing.SystemColors.ActiveBorder;
      this.panel2.Controls.Add(this.lblMensaje);
      this.panel2.Controls.Add(this.reportViewer1);
      this.panel2.Dock = DockStyle.Fill;
      this.panel2.Location = new System.Drawing.Point(82, 0);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(637, 690);
      this.panel2.TabIndex = 8;
      // 
      // lblMensaje
      // 
      this.lblMensaje.Dock = DockStyle.Fill;
      this.lblMensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.lblMensaje.Location = new System.Drawing.Point(0, 0);
      this.lblMensaje.Name = "lblMensaje";
      this.lblMensaje.Size = new System.Drawing.Size(637, 690);
      this.lblMensaje.TabIndex = 3;
      this.lblMensaje.Text = "EXPORTANDO EL FICHERO...";
      this.lblMensaje.TextAlign = ContentAlignment.MiddleCenter;
      this.lblMensaje.Visible = false;
      // 
      // reportViewer1
      // 
      this.reportViewer1.Dock = DockStyle.Fill;
      this.reportViewer1.Location = new System.Drawing.Point(0, 0);
      this.reportViewer1.Name = "reportViewer1";
      this.reportViewer1.Size = new System.Drawing.Size(637, 690);
      this.reportViewer1.TabIndex = 2;
      // 
      // frmInformeReportViewer
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(719, 690);
      this.Controls.Add(this.panel2);
      this.Controls.Add(this.panel1);
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmInformeReportViewer";
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "VISOR DE INFORMES Y LISTADOS";
      this.Load += new System.EventHandler(this.frmInformeReportViewer_Load);
      this.KeyDown += new KeyEventHandler(this.frmInformeReportViewer_KeyDown);
      this.panel1.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      ResumeLayout(false);
    }
    #pragma warning restore 1591

    /// <summary>
    /// Constructor del formulario <see cref="frmInformeReportViewer"/>.
    /// </summary>
    public frmInformeReportViewer()
    {
      // Must run first, because every line below writes to controls that InitializeComponent
      // creates.
      InitializeComponent();
      // Keeps the notice hidden, so the viewer shows until Exporta turns the notice on.
      this.lblMensaje.Visible = false;

      // Each caption is taken from IDIOMAS.Diccionario and overwrites the designer text, so the
      // window follows the active language. The print caption and the export notice get a trailing
      // "..." through Concatenar.
      this.botonCerrar.Text = IDIOMAS.Diccionario.Cerrar;
      this.botWord.Text = IDIOMAS.Diccionario.AWord;
      this.botPdf.Text = IDIOMAS.Diccionario.APdf;
      this.botExcel.Text = IDIOMAS.Diccionario.AExcel;
      this.botImprimir.Text = Funciones.Concatenar(IDIOMAS.Diccionario.Imprimir, "...");
      this.lblMensaje.Text = Funciones.Concatenar(IDIOMAS.Diccionario.ExportandoElFichero, "...");
      this.Text = IDIOMAS.Diccionario.VisorDeInformesYListados;
    }

    /// <summary>
    /// Método que realiza la exportación del informe pasado por parámetros a través de una colección de datos, el nombre de la clase de los datos, la
    /// ruta del informe y el título del mismo a un fichero PDF sin mostrar por pantalla nada.
    /// </summary>
    /// <param name="Datos">Colección de datos IEnumerable.</param>
    /// <param name="nombreclase">Nombre de la clase o tipo de datos a visualizar.</param>
    /// <param name="ruta">Ruta donde se encuentra el informe a mostrar.</param>
    /// <param name="tituloinforme">Título del informe.</param>
    /// <param name="parametrosadicionales">Colección opcional de parámetros de tipo clave-valor que son mandados adicionalmente al sistema de carga
    /// del informe.</param>
    public void Exporta(IEnumerable Datos, string nombreclase, string ruta, string tituloinforme, Dictionary<string, string> parametrosadicionales)
    {
      // Carga catches and reports its own errors, so a failed load does not stop Exportar from
      // running. This catch only sees errors from the label, Exportar or Close. Exportar still
      // opens its save dialog, so the user picks the PDF file name even on this path.
      try
      {
        //Activamos la etiqueta de exportando para dar información del proceso al usuario
        this.lblMensaje.Visible = true;

        // The data, the definition and its parameters are loaded as Carga does for a report shown
        // on screen.
        Carga(Datos, nombreclase, ruta, tituloinforme, parametrosadicionales);

        //Ejecutamos la función de exportar el informe co la extension definida.
        Exportar("PDF");
        // The form closes once Exportar returns, whether or not the user chose a file, because
        // Exportar returns no result.
        this.Close();

      }
      catch (Exception error)
      {
        // The error is logged under this method's name and also shown to the user. If the failure
        // came before Close, the form stays open with the notice still visible.
        Funciones.Log.InsertarError("frmInformeReportViewer.Exporta", error.Message);
        Funciones.Pantalla.MuestraMensaje(Funciones.Concatenar("Error: ", error.Message));
      }
    }

    /// <summary>
    /// Método que carga el informe pasado por parámetros a través de una colección de datos, el nombre de la clase de los datos, la
    /// ruta del informe, el título del mismo, una colección de parámetros de tipo clave-valor opcional, una lista con las columnas disponibles y la
    /// columna de agrupación del informe para el posicionamiento de las cabeceras de los datos mostrados.
    /// </summary>
    /// <param name="Datos"> Colección de datos IEnumerable</param>
    /// <param name="myObjectType">Tipo de objeto a generar en el informe.</param>
    /// <param name="ruta">Ruta donde se encuentra el informe a mostrar.</param>
    /// <param name="tituloinforme">Título del informe.</param>
    /// <param name="parametrosadicionales">Colección de parámetros opcionales adicionales de tipo clave-valor que son cargados en pantalla.</param>
    /// <param name="Columnas">Lista de columnas del objeto <see cref="oColumnaListado"/> con la definición de las columnas a mostrar en el informe.</param>
    /// <param name="esApaisado">Boolean que indica si el informe se mostrará en orientación apaisada o vertical.</param>
    /// <param name="Agrupacion">Cadena de definición del tipo de agrupación a generar en el informe.</param>
    public void Carga(IEnumerable Datos, Type myObjectType, string ruta, string tituloinforme, Dictionary<string,
      string> parametrosadicionales, List<oColumnaListado> Columnas, bool esApaisado, string Agrupacion)
    {
      // Works in stages. It marks the grouping column and drops its code twin, rescales widths,
      // splits the type name and gives columns roles by key. It then appends the RDL text part by
      // part: parameters, fields, group headers and footers, detail row, header row, column
      // widths, table footer, title boxes and page footer. Finally it writes the text to ruta and
      // loads it with the same binding steps as the other loaders. Any exception along the way
      // goes to the catch at the end.
      try
      {
        // Target total of the table's column widths: 15.5 in portrait and 24.2 in landscape. These
        // are the same figures the definition later writes as the table width in cm.
        double milimetrosancho;
        string grupoorden;
        //Purgamos los datos según el grupo de agrupación estipulado
        Apaisado = esApaisado;

        //Calculamos los milimetros dependiendo de la orientación
        milimetrosancho = 15.5;
        if (Apaisado)
        {
          // Landscape target; Apaisado, assigned just above, also drives the window width in the
          // Load handler.
          milimetrosancho = 24.2;
        }

        // grupoorden ends as the grouping name in upper case with every "TEXTO" removed. It stays
        // empty when no column name matches Agrupacion.
        grupoorden = Funciones.CadenaVacia();
        // The column objects are the caller's own and are changed in place, so any "a" key already
        // on them is cleared first. Then only the column whose name equals Agrupacion, ignoring
        // case, is marked.
        foreach (oColumnaListado ColActual in Columnas)
        {
          if (ColActual.Clave == "a")
          {
            ColActual.Clave = Funciones.CadenaVacia();
          }
          // A null Agrupacion throws here and ends in the catch at the bottom. An empty string
          // matches no named column, so the report then has no groups.
          if (Agrupacion.ToUpper() == ColActual.Nombre.ToUpper())
          {
            ColActual.Clave = "a";
            // Example: Agrupacion "ClienteTexto" marks that column and sets grupoorden to
            // "CLIENTE", the name of its code counterpart.
            grupoorden = Agrupacion.ToUpper().Trim().Replace("TEXTO", "");
          }
        }

        // Builds a list without the column named grupoorden unless that column is the marked one.
        // In the example, a "Cliente" column is dropped and "ClienteTexto" stays. When grupoorden
        // is empty, every column with a non-empty name is kept.
        List<oColumnaListado> DatosCopia = new List<oColumnaListado>();
        foreach (oColumnaListado ColActual in Columnas)
        {
          if (grupoorden.ToUpper() != ColActual.Nombre.ToUpper() || ColActual.Clave == "a")
          {
            DatosCopia.Add(ColActual);
          }
        }
        // Only this local parameter now refers to the filtered list, so the caller's list keeps
        // all its columns. Their Clave and Ancho values are still changed through the shared
        // objects.
        Columnas = DatosCopia;
        //Recuperamos el total de los anchos
        double anchostotales = 0;
        // The grouping column is left out of the total because it becomes a group caption, not a
        // table column.
        foreach (oColumnaListado ColActual in Columnas)
        {
          if (ColActual.Clave != "a")
          {
            anchostotales += ColActual.Ancho;
          }
        }

        //Ajustamos el ancho de las columnas si no se ajustan a los milimetros
        if (anchostotales != milimetrosancho && anchostotales > 0)
        {
          // Every width, the grouping column's included, is multiplied so the table columns add up
          // to the target. Example: widths 3, 4 and 5 in portrait give 15.5 / 12 ≈ 1.2917 and
          // about 3.875, 5.167 and 6.458 before RedondearImporte rounds them. A zero total skips
          // this step, and zero widths later take the computed default.
          double division = milimetrosancho / anchostotales;
          foreach (oColumnaListado ColActual in Columnas)
          {
            ColActual.Ancho = Funciones.Valoraciones.RedondearImporte(ColActual.Ancho * division);
          }
        }
        //El siguiente proceso es para generar los datosets del reporte y el tráfico de la DataTable de forma
        //automáticamente para informes que tipo listado
        int contsets = 1, contclaves = 0;

        // The type's FullName is cut at its first two dots. Example: "Ns.Acceso.Tipo" gives
        // ModuloAcceso "Ns", ClaseModuloAcceso "Acceso" and ModuloTipoGenerico "Tipo". Any further
        // dots stay in the last part. With fewer than two dots, one IndexOf returns -1 and a
        // Substring below throws.
        int primerpunto = myObjectType.FullName.IndexOf(".", 0, StringComparison.Ordinal);
        int segundopunto = myObjectType.FullName.IndexOf(".", primerpunto + 1, StringComparison.Ordinal);
        // All public properties of the type. Only those whose name matches a column, ignoring case
        // through AMayusculas, take part in the report.
        PropertyInfo[] properties = myObjectType.GetProperties();
        
        string ModuloAcceso = myObjectType.FullName.Substring(0, primerpunto),
          ClaseModuloAcceso = myObjectType.FullName.Substring(primerpunto + 1, segundopunto - primerpunto - 1),
          ModuloTipoGenerico = myObjectType.FullName.Substring(segundopunto + 1, myObjectType.FullName.Length - segundopunto - 1);

        // Roles filled by the next loop. colorigenes is the field counted in group footers.
        // colagrupamiento and coldescrip are the first grouping field and its caption, and
        // colorigenesclave2 and coldescrip2 are the second. colorigenesclave is summed in group
        // footers, colorigenesclave1 in the table footer. An empty colagrupamiento means no
        // groups, and an empty sum role means no Sum cells.
        string colorigenes = Funciones.CadenaVacia(), colorigenesclave = Funciones.CadenaVacia(),
          colorigenesclave1 = Funciones.CadenaVacia(),
          colagrupamiento = Funciones.CadenaVacia(), colorigenesclave2 = Funciones.CadenaVacia(),
          coldescrip = Funciones.CadenaVacia(), coldescrip2 = Funciones.CadenaVacia();

        // Walks properties in declaration order and pairs each with the first column of the same
        // name. If two columns share a key, the later property overwrites the role. Keys: "*" is
        // the count source, "a" or "a1" the first group and "a2" the second group. "S" and "C" are
        // summed in both group and table footers, and "s" only in group footers. Any other key
        // gives no role.
        for (int j = 0; j < properties.Length; j++)
        {
          bool enc = false;
          for (int i = 0; i < Columnas.Count; i++)
          {
            if (!enc && Funciones.AMayusculas(Columnas[i].Nombre) == Funciones.AMayusculas(properties[j].Name))
            {
              switch (Columnas[i].Clave)
              {
                case "*":
                  //Totalizado PIE uno
                  colorigenes = properties[j].Name;
                  break;
                case "a":
                case "a1":
                  //Agrupaciones
                  colagrupamiento = properties[j].Name;
                  coldescrip = Columnas[i].Titulo;
                  break;
                case "a2":
                  //Agrupaciones
                  colorigenesclave2 = properties[j].Name;
                  coldescrip2 = Columnas[i].Titulo;
                  break;
                case "S":
                case "C":
                  colorigenesclave = properties[j].Name;
                  colorigenesclave1 = properties[j].Name;

                  break;
                case "s":
                  colorigenesclave = properties[j].Name;
                  break;
              }
              // enc stops a second column with the same name from taking a role for this property.
              enc = true;
            }
          }
        }

        // The definition is one string in the RDL schema named on the Report element. Page size
        // follows the orientation: 21 x 29.7 cm portrait or 29.7 x 21 cm landscape, with 2.5 cm
        // margins. The four parameters declared here are the ones filled by name near the end, so
        // those names must stay in step.
        string strReportDef;
        //Voy a escribir los datos de cabecera del informe
        strReportDef = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + Environment.NewLine +
                       "<Report xmlns=\"http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition\" " +
                       "xmlns:rd=\"http://schemas.microsoft.com/SQLServer/reporting/reportdesigner\">" +
                       Environment.NewLine +
                       "  <DataSources>" + Environment.NewLine +
                       "    <DataSource Name=\"DummyDataSource\">" + Environment.NewLine +
                       "      <rd:DataSourceID>c1edbfcd-26b5-47ba-ae60-69ecc960b120</rd:DataSourceID>" + Environment.NewLine +
                       "      <ConnectionProperties>" + Environment.NewLine +
                       "        <DataProvider>SQL</DataProvider>" + Environment.NewLine +
                       "        <ConnectString />" + Environment.NewLine +
                       "      </ConnectionProperties>" + Environment.NewLine +
                       "    </DataSource>" + Environment.NewLine +
                       "  </DataSources>" + Environment.NewLine +
                       (!esApaisado ? "  <InteractiveHeight>29.7cm</InteractiveHeight>" : "  <InteractiveHeight>21cm</InteractiveHeight>") +
                       Environment.NewLine +

                       "  <ReportParameters>" + Environment.NewLine +
                       "    <ReportParameter Name=\"Parametro_Titulo\">" + Environment.NewLine +
                       "     <DataType>String</DataType>" + Environment.NewLine +
                       "      <AllowBlank>true</AllowBlank>" + Environment.NewLine +
                       "      <Prompt>Report_Parameter_0</Prompt>" + Environment.NewLine +
                       "    </ReportParameter>" + Environment.NewLine +
                       "    <ReportParameter Name=\"Parametro_SubTitulo\">" + Environment.NewLine +
                       "      <DataType>String</DataType>" + Environment.NewLine +
                       "      <AllowBlank>true</AllowBlank>" + Environment.NewLine +
                       "      <Prompt>Report_Parameter_1</Prompt>" + Environment.NewLine +
                       "    </ReportParameter>" + Environment.NewLine +
                       "    <ReportParameter Name=\"Parametro_Pie\">" + Environment.NewLine +
                       "      <DataType>String</DataType>" + Environment.NewLine +
                       "      <AllowBlank>true</AllowBlank>" + Environment.NewLine +
                       "      <Prompt>Report_Parameter_2</Prompt>" + Environment.NewLine +
                       "    </ReportParameter>" + Environment.NewLine +
                       "    <ReportParameter Name=\"Parametro_Fecha\">" + Environment.NewLine +
                       "      <DataType>String</DataType>" + Environment.NewLine +
                       "      <AllowBlank>true</AllowBlank>" + Environment.NewLine +
                       "      <Prompt>Report_Parameter_3</Prompt>" + Environment.NewLine +
                       "    </ReportParameter>" + Environment.NewLine;
        //Si tiene parámetros adicionales se definen
        int contreport = 3;
        // Each extra key is declared as a String parameter that allows a blank. Prompt numbers
        // continue after the fixed four, so the first extra key gets Report_Parameter_4.
        if (parametrosadicionales != null && parametrosadicionales.Count > 0)
        {
          foreach (string key in parametrosadicionales.Keys)
          {
            contreport++;
            strReportDef = Funciones.Concatenar(strReportDef, 
              "    <ReportParameter Name=\"", key.Trim(), "\">", Environment.NewLine, 
              "      <DataType>String</DataType>", Environment.NewLine, 
              "      <AllowBlank>true</AllowBlank>", Environment.NewLine, 
              "      <Prompt>Report_Parameter_", Convert.ToString(contreport), "</Prompt>", Environment.NewLine, 
              "    </ReportParameter>", Environment.NewLine);
          }
        }
        // The DataSet name joins the three type-name parts with underscores, e.g.
        // "Ns_Acceso_Tipo". The ReportDataSource created after the file is written uses the same
        // name, and that match is how Datos reaches the table.
        strReportDef = Funciones.Concatenar(strReportDef,
          "  </ReportParameters>", Environment.NewLine,
          "  <rd:DrawGrid>true</rd:DrawGrid>", Environment.NewLine,
          (!esApaisado ? "  <InteractiveWidth>21cm</InteractiveWidth>" : "  <InteractiveWidth>29.7cm</InteractiveWidth>"), Environment.NewLine,
          "  <rd:GridSpacing>0.25cm</rd:GridSpacing>", Environment.NewLine,
          "  <rd:SnapToGrid>true</rd:SnapToGrid>", Environment.NewLine,
          "  <RightMargin>2.5cm</RightMargin>", Environment.NewLine,
          "  <LeftMargin>2.5cm</LeftMargin>", Environment.NewLine,
          "  <BottomMargin>2.5cm</BottomMargin>", Environment.NewLine,
          "  <rd:ReportID>8c509de0-d912-46ec-bdf1-a873dea718a4</rd:ReportID>", Environment.NewLine,
          (!esApaisado ? "  <PageWidth>21cm</PageWidth>" : "  <PageWidth>29.7cm</PageWidth>"), Environment.NewLine,
          "  <DataSets>", Environment.NewLine,
          "    <DataSet Name=\"", ModuloAcceso, "_", ClaseModuloAcceso, "_", ModuloTipoGenerico, "\">", Environment.NewLine,
          "      <Fields>", Environment.NewLine);
        //Inserto las columnas en el dataset
        for (int j = 0; j < Columnas.Count; j++)
        {
          // Adds one Field per column whose name matches a property, in column order, named and
          // typed from the property. A column matching no property adds nothing here or in any
          // cell loop.
          bool enc = false;
          for (int i = 0; i < properties.Length; i++)
          {
            if (!enc && Funciones.AMayusculas(Columnas[j].Nombre) == Funciones.AMayusculas(properties[i].Name))
            {
              strReportDef += "        <Field Name=\"" + properties[i].Name + "\">" + Environment.NewLine +
                              "          <DataField>" + properties[i].Name + "</DataField>" + Environment.NewLine +
                              "          <rd:TypeName>" + properties[i].PropertyType.FullName + "</rd:TypeName>" +
                              Environment.NewLine +
                              "        </Field>" + Environment.NewLine;
              // contsets ends up as 1 plus the number of declared fields. A "C" column adds two
              // fields, and contclaves takes the extra one back out of nocolumnas.
              contsets++;
              //Si es tipo clave tiene que añadir una más del tipo texto para poder descodificar la identidad.
              if (Columnas[j].Clave == "C")
              {
                // A "C" column also declares a "<Name>Texto" field. The detail row shows that
                // field instead of the key, so Datos must expose a member of that name for the
                // text to fill.
                strReportDef += "        <Field Name=\"" + properties[i].Name + "Texto\">" + Environment.NewLine +
                                "          <DataField>" + properties[i].Name + "Texto</DataField>" + Environment.NewLine +
                                "          <rd:TypeName>" + properties[i].PropertyType.FullName + "Texto</rd:TypeName>" +
                                Environment.NewLine +
                                "        </Field>" + Environment.NewLine;
                contsets++;
                contclaves++;
              }
              enc = true;
            }
          }
        }

        // Este número nos servirá para definir posteriormente el número de columnas de la plantilla de salida
        int nocolumnas = contsets - contclaves;

        // nocolumnas comes out as one plus the number of matched columns. Example: five matched
        // columns, one of them "C", give contsets 7, contclaves 1 and nocolumnas 6. The table is
        // placed 1.75 cm from the top of the body, below the title lines.
        strReportDef += "      </Fields>" + Environment.NewLine +
                        "      <Query>" + Environment.NewLine +
                        "        <DataSourceName>DummyDataSource</DataSourceName>" + Environment.NewLine +
                        "        <CommandText />" + Environment.NewLine +
                        "        <rd:UseGenericDesigner>true</rd:UseGenericDesigner>" + Environment.NewLine +
                        "      </Query>" + Environment.NewLine +
                        "      <rd:DataSetInfo>" + Environment.NewLine +
                        "        <rd:DataSetName>" + ModuloAcceso + "." + ClaseModuloAcceso + "</rd:DataSetName>" +
                        Environment.NewLine +
                        "        <rd:TableName>" + ModuloTipoGenerico + "</rd:TableName>" + Environment.NewLine +
                        "        <rd:ObjectDataSourceType>" + ModuloAcceso + "." + ClaseModuloAcceso + "." +
                        ModuloTipoGenerico + ", " + ModuloAcceso +
                        ", Version=2.0.0.0, Culture=neutral, PublicKeyToken=null</rd:ObjectDataSourceType>" +
                        Environment.NewLine +
                        "      </rd:DataSetInfo>" + Environment.NewLine +
                        "    </DataSet>" + Environment.NewLine +
                        "  </DataSets>" + Environment.NewLine +
                        (!esApaisado ? "  <Width>16cm</Width>" : "  <Width>24.7cm</Width>") + Environment.NewLine +
                        "  <Body>" + Environment.NewLine +
                        "   <ColumnSpacing>1cm</ColumnSpacing>" + Environment.NewLine +
                        "    <ReportItems>" + Environment.NewLine +
                        "      <Table Name=\"table1\">" + Environment.NewLine +
                        "        <ZIndex>3</ZIndex>" + Environment.NewLine +

                        "        <DataSetName>" + ModuloAcceso + "_" + ClaseModuloAcceso + "_" + ModuloTipoGenerico +
                        "</DataSetName>" + Environment.NewLine +
                        "        <Top>1.75cm</Top>" + Environment.NewLine;


        //Si tiene grupo de agrupación creo los grupos de multiagrupación por lo que tiene
        //AGRUPACIONES Y CABECERAS --> STRINGS VISIBLES
        if (colagrupamiento != Funciones.CadenaVacia())
        {
            // The group caption spans every table column. That is nocolumnas - 2 with one group
            // and nocolumnas - 3 with two, since each grouping column is left out of the table.
            // Example: five matched columns including one grouping column leave four table
            // columns, and 6 - 2 = 4. The caption reads "<coldescrip>: <value>".
            strReportDef += "        <TableGroups>" + Environment.NewLine +
                            "          <TableGroup>" + Environment.NewLine +
                            "            <Grouping Name=\"table1_Group1\">" + Environment.NewLine +
                            "              <GroupExpressions>" + Environment.NewLine +
                            "                <GroupExpression>=Fields!" + colagrupamiento + ".Value</GroupExpression>" +
                            Environment.NewLine +
                            "              </GroupExpressions>" + Environment.NewLine +
                            "            </Grouping>" + Environment.NewLine +
                            "            <Header>" + Environment.NewLine +
                            "              <TableRows>" + Environment.NewLine +
                            "                <TableRow>" + Environment.NewLine +
                            "                  <TableCells>" + Environment.NewLine +
                            "                    <TableCell>" + Environment.NewLine +
                            "                      <ColSpan>" +
                            (colorigenesclave2 != Funciones.CadenaVacia()
                              ? Convert.ToString(nocolumnas - 3)
                              : Convert.ToString(nocolumnas - 2)) + "</ColSpan>" + Environment.NewLine +
                            "                      <ReportItems>" + Environment.NewLine +
                            "                        <Textbox Name=\"textboxAgrupacion1\">" + Environment.NewLine +
                            "                          <rd:DefaultName>textboxAgrupacion1</rd:DefaultName>" +
                            Environment.NewLine +
                            "                          <Style>" + Environment.NewLine +
                            "                            <BorderStyle>" + Environment.NewLine +
                            "                              <Bottom>Solid</Bottom>" + Environment.NewLine +
                            "                            </BorderStyle>" + Environment.NewLine +
                            "                            <BackgroundColor>Gainsboro</BackgroundColor>" +
                            Environment.NewLine +
                            "                            <FontSize>9pt</FontSize>" + Environment.NewLine +
                            "                            <FontWeight>700</FontWeight>" + Environment.NewLine +
                            "                            <PaddingLeft>2pt</PaddingLeft>" + Environment.NewLine +
                            "                            <PaddingRight>2pt</PaddingRight>" + Environment.NewLine +
                            "                            <PaddingTop>2pt</PaddingTop>" + Environment.NewLine +
                            "                            <PaddingBottom>2pt</PaddingBottom>" + Environment.NewLine +
                            "                          </Style>" + Environment.NewLine +
                            "                          <CanGrow>true</CanGrow>" + Environment.NewLine +
                            "                          <Value>=\"" + coldescrip + ": \" + Fields!" + colagrupamiento +
                            ".Value</Value>" + Environment.NewLine +
                            "                        </Textbox>" + Environment.NewLine +
                            "                      </ReportItems>" + Environment.NewLine +
                            "                    </TableCell>" + Environment.NewLine +
                            "                  </TableCells>" + Environment.NewLine +
                            "                  <Height>0.5cm</Height>" + Environment.NewLine +
                            "                </TableRow>" + Environment.NewLine +
                            "              </TableRows>" + Environment.NewLine +
                            "            </Header>" + Environment.NewLine +
                            "            <Footer>" + Environment.NewLine +
                            "              <TableRows>" + Environment.NewLine +
                            "                <TableRow>" + Environment.NewLine +
                            "                  <TableCells>" + Environment.NewLine;

            //Dibujo los grupos vacíos del pie
            contsets = 1;
            // contsets now counts footer cells only. The group footer gets one cell per table
            // column, with the same order and filter as the detail and header rows, so its cell
            // count matches the column count.
            for (int i = 0; i < Columnas.Count; i++)
            {
              bool enc = false;
              for (int j = 0; j < properties.Length; j++)
              {
                // Skips both grouping columns and any column without a matching property, the same
                // exclusions the detail row applies.
                if (!enc && Funciones.AMayusculas(colagrupamiento) != Funciones.AMayusculas(Columnas[i].Nombre) &&
                    Funciones.AMayusculas(colorigenesclave2) != Funciones.AMayusculas(Columnas[i].Nombre) &&
                    Funciones.AMayusculas(Columnas[i].Nombre) == Funciones.AMayusculas(properties[j].Name))
                {
                  //Meto las columnas a nivel totalizado
                  strReportDef += "                    <TableCell>" + Environment.NewLine +
                                  "                      <ReportItems>" + Environment.NewLine +
                                  "                        <Textbox Name=\"txtAgrupadoPieVacio" + Convert.ToString(contsets) +
                                  "\">" + Environment.NewLine +
                                  "                          <rd:DefaultName>txtAgrupadoPieVacio" +
                                  Convert.ToString(contsets) + "</rd:DefaultName>" + Environment.NewLine +
                                  "                          <Style>" + Environment.NewLine +
                                  "                            <FontSize>10pt</FontSize>" + Environment.NewLine +
                                  "                            <FontWeight>700</FontWeight>" + Environment.NewLine +
                                  "                            <PaddingLeft>2pt</PaddingLeft>" + Environment.NewLine +
                                  "                            <PaddingRight>2pt</PaddingRight>" + Environment.NewLine +
                                  "                            <PaddingTop>2pt</PaddingTop>" + Environment.NewLine +
                                  "                            <PaddingBottom>2pt</PaddingBottom>" + Environment.NewLine;
                  //Si es el primero pongo etiqueta TOTAL:

                  if (contsets == 1)
                  {
                    // The first cell is right-aligned under a double rule. The group's sum column
                    // gets a single rule.
                    strReportDef += "                            <TextAlign>Right</TextAlign>" + Environment.NewLine +
                                    "                            <BorderStyle>" + Environment.NewLine +
                                    "                            <Top>Double</Top>" + Environment.NewLine +
                                    "                            </BorderStyle>" + Environment.NewLine;
                  }
                  else if (Funciones.AMayusculas(properties[j].Name) == Funciones.AMayusculas(colorigenesclave))
                  {
                    strReportDef += "                            <TextAlign>Right</TextAlign>" + Environment.NewLine +
                                    "                            <BorderStyle>" + Environment.NewLine +
                                    "                            <Top>Solid</Top>" + Environment.NewLine +
                                    "                            </BorderStyle>" + Environment.NewLine;
                  }
                  strReportDef += "                          </Style>" + Environment.NewLine +
                                  "                          <CanGrow>true</CanGrow>" + Environment.NewLine;
                  // The first cell counts the group's rows over the "*" field, whatever column
                  // sits first. Later cells hold Sum over colorigenesclave in that column's own
                  // cell and stay empty elsewhere.
                  if (contsets == 1)
                  {
                    strReportDef += "                          <Value>=Count(Fields!" + colorigenes + ".Value)</Value>" +
                                    Environment.NewLine;
                  }
                  else
                  {
                    if (Funciones.AMayusculas(properties[j].Name) == Funciones.AMayusculas(colorigenesclave))
                    {
                      strReportDef += "                          <Value>=Sum(Fields!" + colorigenesclave + ".Value)</Value>" +
                                      Environment.NewLine;
                    }
                    else
                    {
                      strReportDef += "                          <Value />" + Environment.NewLine;
                    }
                  }
                  strReportDef += "                        </Textbox>" + Environment.NewLine +
                                  "                      </ReportItems>" + Environment.NewLine +
                                  "                    </TableCell>" + Environment.NewLine;
                  // Also numbers the text box names, which must be unique within the definition.
                  contsets++;
                  enc = true;
                }
              }
            }

            // Closes the first TableGroup. A second group nests after it only when an "a2" column
            // exists.
            strReportDef += "                  </TableCells>" + Environment.NewLine +
                            "                  <Height>0.5cm</Height>" + Environment.NewLine +
                            "                </TableRow>" + Environment.NewLine +
                            "              </TableRows>" + Environment.NewLine +
                            "            </Footer>" + Environment.NewLine +
                            "          </TableGroup>" + Environment.NewLine;
            //(fin TableGroup)

            //Comprobamos si hay segundo grupo de agrupamiento.
            if (colorigenesclave2 != Funciones.CadenaVacia())
            {
              // Same layout as the first group, with a lighter background, a 5pt indent and
              // ColSpan nocolumnas - 3, which is the column count when two grouping columns are
              // removed.
              strReportDef += "          <TableGroup>" + Environment.NewLine +
                              "            <Grouping Name=\"table1_Group2\">" + Environment.NewLine +
                              "              <GroupExpressions>" + Environment.NewLine +
                              "                <GroupExpression>=Fields!" + colorigenesclave2 + ".Value</GroupExpression>" +
                              Environment.NewLine +
                              "              </GroupExpressions>" + Environment.NewLine +
                              "            </Grouping>" + Environment.NewLine +
                              "            <Header>" + Environment.NewLine +
                              "              <TableRows>" + Environment.NewLine +
                              "                <TableRow>" + Environment.NewLine +
                              "                  <TableCells>" + Environment.NewLine +
                              "                    <TableCell>" + Environment.NewLine +
                              "                      <ColSpan>" + Convert.ToString(nocolumnas - 3) + "</ColSpan>" +
                              Environment.NewLine +
                              "                      <ReportItems>" + Environment.NewLine +
                              "                        <Textbox Name=\"textboxAgrupacion2\">" + Environment.NewLine +
                              "                          <rd:DefaultName>textboxAgrupacion2</rd:DefaultName>" +
                              Environment.NewLine +
                              "                          <Style>" + Environment.NewLine +
                              "                            <BorderStyle>" + Environment.NewLine +
                              "                              <Bottom>Solid</Bottom>" + Environment.NewLine +
                              "                            </BorderStyle>" + Environment.NewLine +
                              "                            <BackgroundColor>WhiteSmoke</BackgroundColor>" +
                              Environment.NewLine +
                              "                            <FontSize>9pt</FontSize>" + Environment.NewLine +
                              "                            <FontWeight>700</FontWeight>" + Environment.NewLine +
                              "                            <PaddingLeft>5pt</PaddingLeft>" + Environment.NewLine +
                              "                            <PaddingRight>2pt</PaddingRight>" + Environment.NewLine +
                              "                            <PaddingTop>2pt</PaddingTop>" + Environment.NewLine +
                              "                            <PaddingBottom>2pt</PaddingBottom>" + Environment.NewLine +
                              "                          </Style>" + Environment.NewLine +
                              "                          <CanGrow>true</CanGrow>" + Environment.NewLine +
                              "                          <Value>=\"" + coldescrip2 + ": \" + Fields!" +
                              colorigenesclave2 + ".Value</Value>" + Environment.NewLine +
                              "                        </Textbox>" + Environment.NewLine +
                              "                      </ReportItems>" + Environment.NewLine +
                              "                    </TableCell>" + Environment.NewLine +
                              "                  </TableCells>" + Environment.NewLine +
                              "                  <Height>0.5cm</Height>" + Environment.NewLine +
                              "                </TableRow>" + Environment.NewLine +
                              "              </TableRows>" + Environment.NewLine +
                              "            </Header>" + Environment.NewLine +
                              "            <Footer>" + Environment.NewLine +
                              "              <TableRows>" + Environment.NewLine +
                              "                <TableRow>" + Environment.NewLine +
                              "                  <TableCells>" + Environment.NewLine;

              //Dibujo los grupos vacíos del pie
              contsets = 1;
              // Repeats the count and sum cells for the inner group at 8pt, with a single rule
              // under the first cell. The names use the txtAgrupadoPieVacioSegundo prefix so they
              // differ from the outer group's cells.
              for (int i = 0; i < Columnas.Count; i++)
              {
                bool enc = false;
                for (int j = 0; j < properties.Length; j++)
                {
                  // Same exclusions as the outer footer, so both footers line up with the table
                  // columns.
                  if (!enc && Funciones.AMayusculas(colorigenesclave2) != Funciones.AMayusculas(Columnas[i].Nombre) &&
                      Funciones.AMayusculas(colagrupamiento) != Funciones.AMayusculas(Columnas[i].Nombre) &&
                      Funciones.AMayusculas(Columnas[i].Nombre) == Funciones.AMayusculas(properties[j].Name))
                  {
                    strReportDef += "                    <TableCell>" + Environment.NewLine +
                                    "                      <ReportItems>" + Environment.NewLine +
                                    "                        <Textbox Name=\"txtAgrupadoPieVacioSegundo" +
                                    Convert.ToString(contsets) + "\">" + Environment.NewLine +
                                    "                          <rd:DefaultName>txtAgrupadoPieVacioSegundo" +
                                    Convert.ToString(contsets) + "</rd:DefaultName>" + Environment.NewLine +
                                    "                          <Style>" + Environment.NewLine +
                                    "                            <FontSize>8pt</FontSize>" + Environment.NewLine +
                                    "                            <FontWeight>700</FontWeight>" + Environment.NewLine +
                                    "                            <PaddingLeft>2pt</PaddingLeft>" + Environment.NewLine +
                                    "                            <PaddingRight>2pt</PaddingRight>" + Environment.NewLine +
                                    "                            <PaddingTop>2pt</PaddingTop>" + Environment.NewLine +
                                    "                            <PaddingBottom>2pt</PaddingBottom>" + Environment.NewLine;

                    if (contsets == 1)
                    {
                      strReportDef += "                            <TextAlign>Right</TextAlign>" + Environment.NewLine +
                                      "                            <BorderStyle>" + Environment.NewLine +
                                      "                            <Top>Solid</Top>" + Environment.NewLine +
                                      "                            </BorderStyle>" + Environment.NewLine;
                    }
                    else if (Funciones.AMayusculas(properties[j].Name) == Funciones.AMayusculas(colorigenesclave))
                    {
                      strReportDef += "                            <TextAlign>Right</TextAlign>" + Environment.NewLine +
                                      "                            <BorderStyle>" + Environment.NewLine +
                                      "                            <Top>Solid</Top>" + Environment.NewLine +
                                      "                            </BorderStyle>" + Environment.NewLine;
                    }
                    strReportDef += "                          </Style>" + Environment.NewLine +
                                    "                          <CanGrow>true</CanGrow>" + Environment.NewLine;
                    if (contsets == 1)
                    {
                      strReportDef += "                          <Value>=Count(Fields!" + colorigenes + ".Value)</Value>" +
                                      Environment.NewLine;
                    }
                    else
                    {
                      if (Funciones.AMayusculas(properties[j].Name) == Funciones.AMayusculas(colorigenesclave))
                      {
                        strReportDef += "                          <Value>=Sum(Fields!" + colorigenesclave +
                                        ".Value)</Value>" + Environment.NewLine;
                      }
                      else
                      {
                        strReportDef += "                          <Value />" + Environment.NewLine;
                      }
                    }
                    strReportDef += "                        </Textbox>" + Environment.NewLine +
                                    "                      </ReportItems>" + Environment.NewLine +
                                    "                    </TableCell>" + Environment.NewLine;
                    contsets++;
                    enc = true;
                  }
                }
              }

              strReportDef += "                  </TableCells>" + Environment.NewLine +
                              "                  <Height>0.5cm</Height>" + Environment.NewLine +
                              "                </TableRow>" + Environment.NewLine +
                              "              </TableRows>" + Environment.NewLine +
                              "            </Footer>" + Environment.NewLine +
                              "          </TableGroup>" + Environment.NewLine;
              //Fin TableGroup
            }

            // TableGroups is only written when a grouping column was found, so this closing tag
            // pairs with the opening one above.
            strReportDef += "        </TableGroups>" + Environment.NewLine;
        }
        //FIN AGRUPAMIENTO


        //Anchura de la Tabla
        strReportDef += (!esApaisado ? "        <Width>15.5cm</Width>" : "        <Width>24.2cm</Width>") +
                        Environment.NewLine;

        //Tabla de los datos
        strReportDef += "        <Details>" + Environment.NewLine +
                        "          <TableRows>" + Environment.NewLine +
                        "            <TableRow>" + Environment.NewLine +
                        "              <TableCells>" + Environment.NewLine;

        // One detail cell per table column. Byte[] properties become images read straight from the
        // field, declared as JPEG. Other types become 8pt text boxes.
        for (int j = 0; j < Columnas.Count; j++)
        {
          bool enc = false;
          for (int i = 0; i < properties.Length; i++)
          {
            if (!enc && Funciones.AMayusculas(Columnas[j].Nombre) == Funciones.AMayusculas(properties[i].Name) &&
                Funciones.AMayusculas(colagrupamiento) != Funciones.AMayusculas(Columnas[j].Nombre) &&
                Funciones.AMayusculas(colorigenesclave2) != Funciones.AMayusculas(Columnas[j].Nombre))
            {
              // Text cells are indented 2pt without groups, 5pt with one group and 8pt with two,
              // so detail rows sit under their group captions.
              strReportDef += "                <TableCell>" + Environment.NewLine +
                              "                  <ReportItems>" + Environment.NewLine;
              //En función de si son visibles y su tipo las dibujo de una forma o no.
              if (properties[i].PropertyType.Name == "Byte[]")
              {
                //Son imágenes
                strReportDef += "                    <Image Name=\"img" + properties[i].Name + "\">" + Environment.NewLine +
                                "                      <Sizing>FitProportional</Sizing>" + Environment.NewLine +
                                "                      <MIMEType>image/jpeg</MIMEType>" + Environment.NewLine +
                                "                      <Source>Database</Source>" + Environment.NewLine +
                                "                      <Style>" + Environment.NewLine +
                                "                        <BorderStyle>" + Environment.NewLine +
                                "                          <Left>None</Left>" + Environment.NewLine +
                                "                          <Right>None</Right>" + Environment.NewLine +
                                "                          <Top>None</Top>" + Environment.NewLine +
                                "                          <Bottom>None</Bottom>" + Environment.NewLine +
                                "                        </BorderStyle>" + Environment.NewLine +
                                "                      </Style>" + Environment.NewLine +
                                "                      <Value>=Fields!" + properties[i].Name + ".Value</Value>" +
                                Environment.NewLine +
                                "                    </Image>" + Environment.NewLine;
              }
              else
              {
                // Alignment follows the property: Int32 and Double are right-aligned, names that
                // contain "FECHA" after AMayusculas are centred, and other strings are
                // left-aligned. Types outside these get no TextAlign. A "C" column shows its
                // "<Name>Texto" field instead of the key.
                strReportDef += "                    <Textbox Name=\"" + properties[i].Name + "_1\">" +
                                Environment.NewLine +
                                "                      <rd:DefaultName>" + properties[i].Name + "_1</rd:DefaultName>" +
                                Environment.NewLine +
                                "                      <Style>" + Environment.NewLine +
                                "                        <FontSize>8pt</FontSize>" + Environment.NewLine;
                //Añado el tipo de alineación según el tipo de dato 
                if (properties[i].PropertyType.Name == "Int32")
                {
                  strReportDef += "                        <TextAlign>Right</TextAlign>" + Environment.NewLine;
                }

                if (properties[i].PropertyType.Name == "Double")
                {
                  strReportDef += "                        <TextAlign>Right</TextAlign>" + Environment.NewLine;
                }
                //Compruebo si es una fecha por el nombre de la propiedad

                if (Funciones.AMayusculas(properties[i].Name).IndexOf("FECHA", 0, StringComparison.Ordinal) > -1)
                {
                  strReportDef += "                        <TextAlign>Center</TextAlign>" + Environment.NewLine;
                }
                else if (properties[i].PropertyType.Name == "String")
                {
                  strReportDef += "                        <TextAlign>Left</TextAlign>" + Environment.NewLine;
                }
                //Si tiene cabeceras más separados los datos pero si no delata los datos.
                strReportDef += (colagrupamiento == Funciones.CadenaVacia()
                  ? "                        <PaddingLeft>2pt</PaddingLeft>" + Environment.NewLine
                  : (colorigenesclave2 != Funciones.CadenaVacia()
                    ? "                        <PaddingLeft>8pt</PaddingLeft>" + Environment.NewLine
                    : "                        <PaddingLeft>5pt</PaddingLeft>" + Environment.NewLine)) +
                                "                        <PaddingRight>2pt</PaddingRight>" + Environment.NewLine +
                                "                        <PaddingTop>2pt</PaddingTop>" + Environment.NewLine +
                                "                        <PaddingBottom>2pt</PaddingBottom>" + Environment.NewLine +
                                "                      </Style>" + Environment.NewLine +
                                "                      <CanGrow>true</CanGrow>" + Environment.NewLine +
                                (Columnas[j].Clave != "C"
                                  ? "                      <Value>=Fields!" + properties[i].Name + ".Value</Value>" +
                                    Environment.NewLine
                                  : "                      <Value>=Fields!" + properties[i].Name.Trim() +
                                    "Texto.Value</Value>" + Environment.NewLine) +
                                "                    </Textbox>" + Environment.NewLine;
              }
              strReportDef += "                  </ReportItems>" + Environment.NewLine +
                              "                </TableCell>" + Environment.NewLine;
              // The first matching property ends the search for this column, as in the field loop,
              // so cells and fields stay in the same order.
              enc = true;
            }
          }
        }

        // The table's Style gives 8pt as its base font size. The header row follows the detail
        // row.
        strReportDef += "              </TableCells>" + Environment.NewLine +
                        "              <Height>0.5cm</Height>" + Environment.NewLine +
                        "            </TableRow>" + Environment.NewLine +
                        "          </TableRows>" + Environment.NewLine +
                        "        </Details>" + Environment.NewLine +
                        "        <Style>" + Environment.NewLine +
                        "          <FontSize>8pt</FontSize>" + Environment.NewLine +
                        "        </Style>" + Environment.NewLine;
        //FIN TABLA DE LOS DATOS
        //HEADER
        strReportDef += "        <Header>" + Environment.NewLine +
                        "          <TableRows>" + Environment.NewLine +
                        "            <TableRow>" + Environment.NewLine +
                        "              <TableCells>" + Environment.NewLine;

        // Header row: one silver caption per table column, with the column Titulo as literal text
        // and the same alignment rules as the detail cells. After the loop, contsets is one more
        // than the number of table columns, and the width step below relies on that.
        contsets = 1;
        string origentotal = Funciones.CadenaVacia();
        for (int j = 0; j < Columnas.Count; j++)
        {
          bool enc = false;
          for (int i = 0; i < properties.Length; i++)
          {
            if (!enc && Funciones.AMayusculas(colagrupamiento) != Funciones.AMayusculas(Columnas[j].Nombre) &&
                Funciones.AMayusculas(colorigenesclave2) != Funciones.AMayusculas(Columnas[j].Nombre) &&
                Funciones.AMayusculas(Columnas[j].Nombre) == Funciones.AMayusculas(properties[i].Name))
            {
              //Aquí pillo las cabeceras que se identifican por el nombre
              string nomdescrip = Columnas[j].Titulo, tipoclave = Columnas[j].Clave;
              // Stores the "*" column's Nombre in origentotal for the count in the table footer.
              // nomdescrip already holds its Titulo.
              if (tipoclave == "*")
              {
                //Columna de origen del recuento total
                nomdescrip = Columnas[j].Titulo;
                origentotal = Columnas[j].Nombre;
              }
              //Meto las columnas a nivel totalizado
              strReportDef += "                <TableCell>" + Environment.NewLine +
                              "                  <ReportItems>" + Environment.NewLine +
                              "                    <Textbox Name=\"textbox" + Convert.ToString(contsets) + "\">" +
                              Environment.NewLine +
                              "                      <rd:DefaultName>textbox" + Convert.ToString(contsets) +
                              "</rd:DefaultName>" + Environment.NewLine +
                              "                      <Style>" + Environment.NewLine +
                              "                        <BackgroundColor>Silver</BackgroundColor>" + Environment.NewLine +
                              "                        <FontSize>8pt</FontSize>" + Environment.NewLine +
                              "                        <FontWeight>700</FontWeight>" + Environment.NewLine +
                              "                        <VerticalAlign>Middle</VerticalAlign>" + Environment.NewLine;
              if (properties[i].PropertyType.Name == "Int32")
              {
                strReportDef += "                        <TextAlign>Right</TextAlign>" + Environment.NewLine;
              }

              if (properties[i].PropertyType.Name == "Double")
              {
                strReportDef += "                        <TextAlign>Right</TextAlign>" + Environment.NewLine;
              }
              //Compruebo si es una fecha por el nombre de la propiedad
              if (Funciones.AMayusculas(properties[i].Name).IndexOf("FECHA", 0, StringComparison.Ordinal) > -1)
              {
                strReportDef += "                        <TextAlign>Center</TextAlign>" + Environment.NewLine;
              }
              else if (properties[i].PropertyType.Name == "String")
              {
                strReportDef += "                        <TextAlign>Left</TextAlign>" + Environment.NewLine;
              }
              //Continuo
              strReportDef += "                        <PaddingLeft>2pt</PaddingLeft>" + Environment.NewLine +
                              "                        <PaddingRight>2pt</PaddingRight>" + Environment.NewLine +
                              "                        <PaddingTop>2pt</PaddingTop>" + Environment.NewLine +
                              "                        <PaddingBottom>2pt</PaddingBottom>" + Environment.NewLine +
                              "                      </Style>" + Environment.NewLine +
                              "                      <CanGrow>true</CanGrow>" + Environment.NewLine +
                              "                      <Value>" + nomdescrip + "</Value>" + Environment.NewLine +
                              "                    </Textbox>" + Environment.NewLine +
                              "                  </ReportItems>" + Environment.NewLine +
                              "                </TableCell>" + Environment.NewLine;
              contsets++;
              enc = true;
            }
          }
        }
        //FIN HEADER
        strReportDef += "              </TableCells>" + Environment.NewLine +
                        "              <Height>0.5cm</Height>" + Environment.NewLine +
                        "            </TableRow>" + Environment.NewLine +
                        "          </TableRows>" + Environment.NewLine +
                        "       </Header>" + Environment.NewLine +
                        "        <TableColumns>" + Environment.NewLine;
        //Anchura de las columnas
        double anchotabla = 15.5;
        if (esApaisado)
        {
          anchotabla = 24.2;
        }
        // Default width for columns whose Ancho is zero: the table width divided by contsets, i.e.
        // columns plus one, rounded to one decimal. Example: four columns in portrait give 15.5 /
        // 5 = 3.1.
        double anchocolumna = Math.Round(anchotabla / contsets, 1);
        for (int i = 0; i < Columnas.Count; i++)
        {
          // Widths follow column order and leave out both grouping columns, as the cell rows do.
          if (Funciones.AMayusculas(colagrupamiento) != Funciones.AMayusculas(Columnas[i].Nombre) &&
              Funciones.AMayusculas(colorigenesclave2) != Funciones.AMayusculas(Columnas[i].Nombre))
          {
            double anchopers = 0;
            bool enc = false;
            for (int j = 0; j < properties.Length; j++)
            {
              if (!enc && Funciones.AMayusculas(Columnas[i].Nombre) == Funciones.AMayusculas(properties[j].Name))
              {
                anchopers = Columnas[i].Ancho;
                enc = true;
              }
            }
            // Convert.ToString follows the current culture, so a comma decimal separator is turned
            // into a dot for the RDL size. For example, "3,1" becomes "3.1cm".
            strReportDef += "          <TableColumn>" + Environment.NewLine +
                            "            <Width>" +
                            (anchopers == 0
                              ? Convert.ToString(anchocolumna).Replace(",", ".")
                              : Convert.ToString(anchopers).Replace(",", ".")) + "cm</Width>" + Environment.NewLine +
                            "          </TableColumn>" + Environment.NewLine;
          }
        }
        strReportDef += "        </TableColumns>" + Environment.NewLine +
                        "        <Height>1.5cm</Height>" + Environment.NewLine +
                        "        <Footer>" + Environment.NewLine +
                        "          <TableRows>" + Environment.NewLine +
                        "            <TableRow>" + Environment.NewLine +
                        "              <TableCells>" + Environment.NewLine;

        //Dibujo las caberceras del pie sólo en el caso que no sean agrupaciones o cabeceras especiales
        contsets = 1;
        // Table footer over the whole data set. The first cell shows the row count over
        // origentotal as text, and the colorigenesclave1 column shows its total; other cells stay
        // empty. Unlike group footers, only "S" and "C" columns are summed here.
        for (int i = 0; i < Columnas.Count; i++)
        {
          bool enc = false;
          for (int j = 0; j < properties.Length; j++)
          {
            if (!enc && Funciones.AMayusculas(colagrupamiento) != Funciones.AMayusculas(Columnas[i].Nombre) &&
                Funciones.AMayusculas(colorigenesclave2) != Funciones.AMayusculas(Columnas[i].Nombre) &&
                Funciones.AMayusculas(Columnas[i].Nombre) == Funciones.AMayusculas(properties[j].Name))
            {
              strReportDef += "                <TableCell>" + Environment.NewLine +
                              "                  <ReportItems>" + Environment.NewLine +
                              "                    <Textbox Name=\"totalizado" + Convert.ToString(contsets) + "\">" +
                              Environment.NewLine +
                              "                      <rd:DefaultName>totalizado" + Convert.ToString(contsets) +
                              "</rd:DefaultName>" + Environment.NewLine +
                              "                      <Style>" + Environment.NewLine;
              //Si es el primero pongo etiqueta TOTAL:
              if (contsets == 1)
              {
                // The first footer cell gets the full style block and a top rule, right-aligned on
                // a grey background.
                strReportDef += "                        <BorderStyle>" + Environment.NewLine +
                                "                          <Top>Solid</Top>" + Environment.NewLine +
                                "                        </BorderStyle>" + Environment.NewLine +
                                "                        <BackgroundColor>Gainsboro</BackgroundColor>" + Environment.NewLine +
                                "                        <FontSize>9pt</FontSize>" + Environment.NewLine +
                                "                        <FontWeight>700</FontWeight>" + Environment.NewLine +
                                "                        <TextAlign>Right</TextAlign>" + Environment.NewLine +
                                "                        <PaddingLeft>2pt</PaddingLeft>" + Environment.NewLine +
                                "                        <PaddingRight>2pt</PaddingRight>" + Environment.NewLine +
                                "                        <PaddingTop>2pt</PaddingTop>" + Environment.NewLine +
                                "                       <PaddingBottom>2pt</PaddingBottom>" + Environment.NewLine +
                                "                      </Style>" + Environment.NewLine +
                                "                      <CanGrow>true</CanGrow>" + Environment.NewLine +
                                "                      <Value>=Count(Fields!" + origentotal +
                                ".Value).ToString()</Value>" + Environment.NewLine;
              }
              else
              {
                // Only the table-footer sum column gets a top rule. Every later cell shares the
                // grey, bold, right-aligned style.
                if (Funciones.AMayusculas(properties[j].Name) == Funciones.AMayusculas(colorigenesclave1))
                {
                  strReportDef += "                        <BorderStyle>" + Environment.NewLine +
                                  "                          <Top>Solid</Top>" + Environment.NewLine +
                                  "                        </BorderStyle>" + Environment.NewLine;
                }
                strReportDef += "                        <BackgroundColor>Gainsboro</BackgroundColor>" +
                                Environment.NewLine +
                                "                        <FontSize>9pt</FontSize>" + Environment.NewLine +
                                "                        <FontWeight>700</FontWeight>" + Environment.NewLine +
                                "                        <TextAlign>Right</TextAlign>" + Environment.NewLine +
                                "                        <PaddingLeft>2pt</PaddingLeft>" + Environment.NewLine +
                                "                        <PaddingRight>2pt</PaddingRight>" + Environment.NewLine +
                                "                        <PaddingTop>2pt</PaddingTop>" + Environment.NewLine +
                                "                        <PaddingBottom>2pt</PaddingBottom>" + Environment.NewLine +
                                "                      </Style>" + Environment.NewLine +
                                "                      <CanGrow>true</CanGrow>" + Environment.NewLine;
                if (Funciones.AMayusculas(properties[j].Name) == Funciones.AMayusculas(colorigenesclave1))
                {
                  strReportDef += "                  <Value>=Sum(Fields!" + colorigenesclave1 + ".Value)</Value>";
                }
                else
                {
                  strReportDef += "                  <Value />";
                }
              }
              strReportDef += "                    </Textbox>" + Environment.NewLine +
                              "                  </ReportItems>" + Environment.NewLine +
                              "                </TableCell>" + Environment.NewLine;
              contsets++;
              enc = true;
            }
          }
        }
        // Closes the table at 0.25 cm from the left and places the title boxes. The title is white
        // on dim grey across the table width. At 1 cm down, the date is at the left and the
        // subtitle starts at 2.75 cm. The subtitle's end lands on the table's right edge: 2.75 +
        // 13 = 15.75 in portrait and 2.75 + 21.7 = 24.45 in landscape. The page footer repeats a
        // rule, the footer text and "Página x de y". In portrait the page number starts at 12.5 cm
        // and, at 3.25 cm wide, ends at 15.75 cm.
        strReportDef += "              </TableCells>" + Environment.NewLine +
                        "              <Height>0.5cm</Height>" + Environment.NewLine +
                        "            </TableRow>" + Environment.NewLine +
                        "          </TableRows>" + Environment.NewLine +
                        "        </Footer>" + Environment.NewLine +
                        "        <Left>0.25cm</Left>" + Environment.NewLine +
                        "      </Table>" + Environment.NewLine +
                        "      <Textbox Name=\"textbox400\">" + Environment.NewLine +
                        "        <Top>1cm</Top>" + Environment.NewLine +
                        (!esApaisado ? "        <Width>13cm</Width>" : "        <Width>21.7cm</Width>") +
                        Environment.NewLine +
                        "        <Style>" + Environment.NewLine +
                        "          <FontSize>10pt</FontSize>" + Environment.NewLine +
                        "          <FontWeight>700</FontWeight>" + Environment.NewLine +
                        "          <TextAlign>Center</TextAlign>" + Environment.NewLine +
                        "          <PaddingLeft>2pt</PaddingLeft>" + Environment.NewLine +
                        "          <PaddingRight>2pt</PaddingRight>" + Environment.NewLine +
                        "          <PaddingTop>2pt</PaddingTop>" + Environment.NewLine +
                        "          <PaddingBottom>2pt</PaddingBottom>" + Environment.NewLine +
                        "        </Style>" + Environment.NewLine +
                        "        <ZIndex>2</ZIndex>" + Environment.NewLine +
                        "        <CanGrow>true</CanGrow>" + Environment.NewLine +
                        "        <Left>2.75cm</Left>" + Environment.NewLine +
                        "        <Height>0.5cm</Height>" + Environment.NewLine +
                        "        <Value>=Parameters!Parametro_SubTitulo.Value</Value>" + Environment.NewLine +
                        "      </Textbox>" + Environment.NewLine +
                        "      <Textbox Name=\"textbox410\">" + Environment.NewLine +
                        "        <rd:DefaultName>textbox410</rd:DefaultName>" + Environment.NewLine +
                        (!esApaisado ? "        <Width>15.5cm</Width>" : "        <Width>24.2cm</Width>") +
                        Environment.NewLine +
                        "        <Style>" + Environment.NewLine +
                        "          <Color>White</Color>" + Environment.NewLine +
                        "          <BackgroundColor>DimGray</BackgroundColor>" + Environment.NewLine +
                        "          <BorderStyle>" + Environment.NewLine +
                        "            <Default>Solid</Default>" + Environment.NewLine +
                        "          </BorderStyle>" + Environment.NewLine +
                        "          <FontSize>14pt</FontSize>" + Environment.NewLine +
                        "          <FontWeight>700</FontWeight>" + Environment.NewLine +
                        "          <TextAlign>Center</TextAlign>" + Environment.NewLine +
                        "          <PaddingLeft>2pt</PaddingLeft>" + Environment.NewLine +
                        "          <PaddingRight>2pt</PaddingRight>" + Environment.NewLine +
                        "          <PaddingTop>2pt</PaddingTop>" + Environment.NewLine +
                        "          <PaddingBottom>2pt</PaddingBottom>" + Environment.NewLine +
                        "        </Style>" + Environment.NewLine +
                        "        <ZIndex>1</ZIndex>" + Environment.NewLine +
                        "        <CanGrow>true</CanGrow>" + Environment.NewLine +
                        "        <Left>0.25cm</Left>" + Environment.NewLine +
                        "        <Height>0.75cm</Height>" + Environment.NewLine +
                        "        <Value>=Parameters!Parametro_Titulo.Value</Value>" + Environment.NewLine +
                        "      </Textbox>" + Environment.NewLine +
                        "      <Textbox Name=\"textbox411\">" + Environment.NewLine +
                        "        <Top>1cm</Top>" + Environment.NewLine +
                        "        <Width>2.25cm</Width>" + Environment.NewLine +
                        "        <Style>" + Environment.NewLine +
                        "          <FontSize>10pt</FontSize>" + Environment.NewLine +
                        "          <FontWeight>700</FontWeight>" + Environment.NewLine +
                        "          <TextAlign>Center</TextAlign>" + Environment.NewLine +
                        "          <PaddingLeft>2pt</PaddingLeft>" + Environment.NewLine +
                        "          <PaddingRight>2pt</PaddingRight>" + Environment.NewLine +
                        "          <PaddingTop>2pt</PaddingTop>" + Environment.NewLine +
                        "          <PaddingBottom>2pt</PaddingBottom>" + Environment.NewLine +
                        "        </Style>" + Environment.NewLine +
                        "        <CanGrow>true</CanGrow>" + Environment.NewLine +
                        "        <Left>0.25cm</Left>" + Environment.NewLine +
                        "        <Height>0.5cm</Height>" + Environment.NewLine +
                        "        <Value>=Parameters!Parametro_Fecha.Value</Value>" + Environment.NewLine +
                        "      </Textbox>" + Environment.NewLine +
                        "    </ReportItems>" + Environment.NewLine +
                        "    <Height>5.25cm</Height>" + Environment.NewLine +
                        "  </Body>" + Environment.NewLine +
                        "  <Language>es-ES</Language>" + Environment.NewLine +
                        "  <PageFooter>" + Environment.NewLine +
                        "    <PrintOnFirstPage>true</PrintOnFirstPage>" + Environment.NewLine +
                        "    <ReportItems>" + Environment.NewLine +
                        "      <Line Name=\"line1\">" + Environment.NewLine +
                        "       <Top>0.25cm</Top>" + Environment.NewLine +
                        (!esApaisado ? "        <Width>15.5cm</Width>" : "        <Width>24.2cm</Width>") +
                        Environment.NewLine +
                        "        <Style>" + Environment.NewLine +
                        "          <BorderStyle>" + Environment.NewLine +
                        "            <Default>Solid</Default>" + Environment.NewLine +
                        "          </BorderStyle>" + Environment.NewLine +
                        "        </Style>" + Environment.NewLine +
                        "        <ZIndex>2</ZIndex>" + Environment.NewLine +
                        "        <Left>0.25cm</Left>" + Environment.NewLine +
                        "        <Height>0cm</Height>" + Environment.NewLine +
                        "      </Line>" + Environment.NewLine +
                        "      <Textbox Name=\"textbox412\">" + Environment.NewLine +
                        "        <Top>0.25cm</Top>" + Environment.NewLine +
                        "        <Width>3.25cm</Width>" + Environment.NewLine +
                        "        <Style>" + Environment.NewLine +
                        "          <FontSize>10pt</FontSize>" + Environment.NewLine +
                        "          <FontWeight>700</FontWeight>" + Environment.NewLine +
                        "          <TextAlign>Right</TextAlign>" + Environment.NewLine +
                        "          <PaddingLeft>2pt</PaddingLeft>" + Environment.NewLine +
                        "          <PaddingRight>2pt</PaddingRight>" + Environment.NewLine +
                        "          <PaddingTop>2pt</PaddingTop>" + Environment.NewLine +
                        "          <PaddingBottom>2pt</PaddingBottom>" + Environment.NewLine +
                        "        </Style>" + Environment.NewLine +
                        "        <ZIndex>1</ZIndex>" + Environment.NewLine +
                        "        <CanGrow>true</CanGrow>" + Environment.NewLine +
                        (!esApaisado ? "        <Left>12.5cm</Left>" : "        <Left>21.25cm</Left>") +
                        Environment.NewLine +
                        "        <Height>0.63492cm</Height>" + Environment.NewLine +
                        "        <Value>=\"Página \" + Globals!PageNumber.ToString() + \" de \" + Globals!TotalPages.ToString()</Value>" +
                        Environment.NewLine +
                        "      </Textbox>" + Environment.NewLine +
                        "      <Textbox Name=\"textbox405\">" + Environment.NewLine +
                        "        <Top>0.25cm</Top>" + Environment.NewLine +
                        (!esApaisado ? "        <Width>12cm</Width>" : "        <Width>20.75cm</Width>") +
                        Environment.NewLine +
                        "        <Style>" + Environment.NewLine +
                        "          <FontStyle>Italic</FontStyle>" + Environment.NewLine +
                        "          <FontSize>10pt</FontSize>" + Environment.NewLine +
                        "          <PaddingLeft>2pt</PaddingLeft>" + Environment.NewLine +
                        "          <PaddingRight>2pt</PaddingRight>" + Environment.NewLine +
                        "          <PaddingTop>2pt</PaddingTop>" + Environment.NewLine +
                        "          <PaddingBottom>2pt</PaddingBottom>" + Environment.NewLine +
                        "        </Style>" + Environment.NewLine +
                        "        <CanGrow>true</CanGrow>" + Environment.NewLine +
                        "        <Left>0.25cm</Left>" + Environment.NewLine +
                        "        <Height>0.63492cm</Height>" + Environment.NewLine +
                        "        <Value>=Parameters!Parametro_Pie.Value</Value>" + Environment.NewLine +
                        "      </Textbox>" + Environment.NewLine +
                        "    </ReportItems>" + Environment.NewLine +
                        "    <Height>1.25cm</Height>" + Environment.NewLine +
                        "    <PrintOnLastPage>true</PrintOnLastPage>" + Environment.NewLine +
                        "  </PageFooter>" + Environment.NewLine +
                        "   <TopMargin>2.5cm</TopMargin>" + Environment.NewLine +
                        (!esApaisado ? "  <PageHeight>29.7cm</PageHeight>" : "  <PageHeight>21cm</PageHeight>") +
                        Environment.NewLine +
                        "</Report>";


        //Grabamos el string en la ruta que nos ha pasado --> RDLC del informe que precisamos.
        Funciones.Archivos.EscribeFicheroTexto(ruta, strReportDef);

        // The definition was just written to ruta. The data source name must equal the DataSet
        // name inside it, or the table has nothing to bind.
        ReportDataSource rptDataSource = new ReportDataSource();
        rptDataSource.Name = Funciones.Concatenar(ModuloAcceso, "_", ClaseModuloAcceso, "_", ModuloTipoGenerico);
        rptDataSource.Value = Datos;

        // Reset drops the previous report before the new data source, definition and parameters
        // are set. All three loaders follow the same order: Reset, data sources, ReportPath, then
        // refresh.
        this.reportViewer1.Reset();

        //Descargamos los dataSources en este objeto reportViewer
        this.reportViewer1.LocalReport.DataSources.Clear();

        //Cargamos los datos en el objeto
        this.reportViewer1.LocalReport.DataSources.Add(rptDataSource);
        // ReportPath reads back the file written above, so ruta has to be both writable and
        // readable at the same path.
        this.reportViewer1.LocalReport.ReportPath = ruta;

        // The subtitle and footer texts come from the PARAMETROS record through Datos.ValorCampo,
        // and the date from Fechas.FechaHoy. Together with the title, they fill the four fixed
        // parameters declared in the definition.
        string ss = Funciones.Datos.ValorCampo("PARAMETROS", "1", "SUBTITULO");
        string pie = Funciones.Datos.ValorCampo("PARAMETROS", "1", "PIEINFORME");
        string hoy = Funciones.Fechas.FechaHoy();

        ReportParameter prm1 = new ReportParameter("Parametro_Titulo", tituloinforme);
        ReportParameter prm2 = new ReportParameter("Parametro_SubTitulo", ss);
        ReportParameter prm3 = new ReportParameter("Parametro_Pie", pie);
        ReportParameter prm4 = new ReportParameter("Parametro_Fecha", hoy);

        // Extra keys follow the four fixed parameters. The definition declared the same keys from
        // this dictionary, so the names exist when they are set.
        List<ReportParameter> plparm = new List<ReportParameter> { prm1, prm2, prm3, prm4 };
        if (parametrosadicionales != null && parametrosadicionales.Count > 0)
        {
          foreach (string key in parametrosadicionales.Keys)
          {
            plparm.Add(new ReportParameter(key, parametrosadicionales[key]));
          }
        }
        // Allows the local report to load images given by external path.
        this.reportViewer1.LocalReport.EnableExternalImages = true;
        // SetParameters checks names against the loaded definition, so it must come after
        // ReportPath. An undeclared name throws and lands in the catch below.
        this.reportViewer1.LocalReport.SetParameters(plparm);
        this.reportViewer1.RefreshReport();
      }
      catch (Exception error)
      {
        // The error is logged under this method's name and shown to the user. The caller gets no
        // signal, which is why Exporta carries on to the export.
        Funciones.Log.InsertarError("frmInformeReportViewer.Carga", error.Message);
        Funciones.Pantalla.MuestraMensaje(Funciones.Concatenar("Error: ", error.Message));
      }
    }

    /// <summary>
    /// Método que carga un informe en el visor <see cref="frmInformeReportViewer"/> a partir del nombre de una clase, la ruta del informe, el título
    /// del mismo y una colección de datos así como una colección de parámetros opcional.
    /// </summary>
    /// <param name="Datos">Colección IEnumerable de datos a representar en el informe.</param>
    /// <param name="nombreclase">Nombre de la clase o tipo de datos a representar en el informe.</param>
    /// <param name="ruta">Ruta física del informe a cargar.</param>
    /// <param name="tituloinforme">Título del informe a presentar.</param>
    /// <param name="parametrosadicionales">Colección opcional de parámetros a cargar en el visualizador en formato clave-valor.</param>
    public void Carga(IEnumerable Datos, string nombreclase, string ruta, string tituloinforme, Dictionary<string,
      string> parametrosadicionales)
    {
      //Este método tiene como función cargar en el informe los datos de la entidad, sin necesidad de definir datasets brutamente
      //utiliza el método de definir -- nombreclase_datos para cargar los datos.
      try
      {
        // nothing is generated or written here. The definition at ruta must already exist, and
        // nombreclase is used as the data source name, so it must match that definition's DataSet
        // name. Apaisado is not touched, so the window size in Load follows whatever the caller
        // set.
        ReportDataSource rptDataSource = new ReportDataSource();
        rptDataSource.Name = nombreclase;
        rptDataSource.Value = Datos;

        // Same order as the generating Carga: Reset, then data source, then ReportPath, then
        // parameters, then refresh.
        this.reportViewer1.Reset();

        //Descargamos los dataSources en este objeto reportViewer
        this.reportViewer1.LocalReport.DataSources.Clear();

        //Cargamos los datos en el objeto
        this.reportViewer1.LocalReport.DataSources.Add(rptDataSource);
        this.reportViewer1.LocalReport.ReportPath = ruta;

        // Same four fixed parameters as the generating Carga. The definition at ruta must declare
        // Parametro_Titulo, Parametro_SubTitulo, Parametro_Pie, Parametro_Fecha and every extra
        // key, or SetParameters throws into the catch below.
        string subtitulo = Funciones.Datos.ValorCampo("PARAMETROS", "1", "SUBTITULO");
        string piepagina = Funciones.Datos.ValorCampo("PARAMETROS", "1", "PIEINFORME");
        string fecha = Funciones.Fechas.FechaHoy();

        ReportParameter prm1 = new ReportParameter("Parametro_Titulo", tituloinforme);
        ReportParameter prm2 = new ReportParameter("Parametro_SubTitulo", subtitulo);
        ReportParameter prm3 = new ReportParameter("Parametro_Pie", piepagina);
        ReportParameter prm4 = new ReportParameter("Parametro_Fecha", fecha);

        List<ReportParameter> plparm = new List<ReportParameter> { prm1, prm2, prm3, prm4 };

        //Si tiene parámetros adicionales se define
        if (parametrosadicionales != null && parametrosadicionales.Count > 0)
        {
          foreach (string key in parametrosadicionales.Keys)
          {
            plparm.Add(new ReportParameter(key, parametrosadicionales[key]));
          }
        }

        //Activamos la posibilidad de cargar enlaces externos de imágenes para mofificar la cabecera del informe
        this.reportViewer1.LocalReport.EnableExternalImages = true;
        //Seteamos los parámetros en el informe
        this.reportViewer1.LocalReport.SetParameters(plparm);
        //Refrescamos el informe
        this.reportViewer1.RefreshReport();
      }
      catch (Exception error)
      {
        // Logs and shows the error without rethrowing, so Exporta goes on to Exportar even when
        // this load failed.
        Funciones.Log.InsertarError("frmInformeReportViewer.Carga", error.Message);
        Funciones.Pantalla.MuestraMensaje(Funciones.Concatenar("Error: ", error.Message));
      }
    }

    /// <summary>
    /// Método que carga un informe en el visor <see cref="frmInformeReportViewer"/> a partir del nombre de una clase, la ruta del informe, el título
    /// del mismo y una colección de datos así como una colección de parámetros opcional. El método sólo tiene en cuenta parámetros sobre las columnas
    /// del informe.
    /// </summary>
    /// <param name="Datos">Colección IEnumerable de datos a representar en el informe.</param>
    /// <param name="nombreclase">Nombre de la clase o tipo de datos a representar en el informe.</param>
    /// <param name="ruta">Ruta física del informe a cargar.</param>
    /// <param name="tituloinforme">Título del informe a presentar.</param>
    /// <param name="parametrosadicionales">Colección opcional de parámetros a cargar en el visualizador en formato clave-valor.</param>
    public void CargaSinParametros(IEnumerable Datos, string nombreclase, string ruta, 
      string tituloinforme, Dictionary<string, string> parametrosadicionales)
    {
      //Este método tiene como función cargar en el informe los datos de la entidad, sin necesidad de definir datasets brutamente
      //utiliza el método de definir -- nombreclase_datos para cargar los datos.
      try
      {
        // Binds data and definition only and sets no parameters, so the definition at ruta gets no
        // title, subtitle, footer or date from this form. The data source name rule is the same as
        // in the other loader.
        ReportDataSource rptDataSource = new ReportDataSource();
        rptDataSource.Name = nombreclase;
        rptDataSource.Value = Datos;

        this.reportViewer1.Reset();

        //Descargamos los dataSources en este objeto reportViewer
        this.reportViewer1.LocalReport.DataSources.Clear();

        //Cargamos los datos en el objeto
        this.reportViewer1.LocalReport.DataSources.Add(rptDataSource);
        this.reportViewer1.LocalReport.ReportPath = ruta;
        
        //Refrescamos el informe
        this.reportViewer1.RefreshReport();
      }
      catch (Exception error)
      {
        // Logs under this method's own name and shows the message; nothing is rethrown.
        Funciones.Log.InsertarError("frmInformeReportViewer.CargaSinParametros", error.Message);
        Funciones.Pantalla.MuestraMensaje(Funciones.Concatenar("Error: ", error.Message));
      }
    }

    /// <summary>
    /// Runs on first show. It sets the icon, hides the viewer's own toolbar buttons because the
    /// left panel provides print, export and close, and sizes the window from Apaisado. A report
    /// loaded before Show is redrawn here.
    /// </summary>
    private void frmInformeReportViewer_Load(object sender, EventArgs e)
    {
      // ConvierteImagenAIcono turns the image returned by CargaImagen into a 32-pixel form icon.
      this.Icon = Funciones.Pantalla.ConvierteImagenAIcono(Funciones.Pantalla.CargaImagen(871), 32, true);

      //Desactivamos los botones que no queremos
      this.reportViewer1.Dock = DockStyle.Fill;
      // The viewer's built-in print, export and refresh buttons are hidden, so the side buttons
      // are the only way to print or export. Parameter and credential prompts are hidden too, so
      // parameters can only come from the loaders.
      this.reportViewer1.ShowStopButton = false;
      this.reportViewer1.ShowRefreshButton = false;
      this.reportViewer1.ShowPromptAreaButton = false;
      this.reportViewer1.ShowPrintButton = false;
      this.reportViewer1.ShowParameterPrompts = false;
      this.reportViewer1.ShowFindControls = false;
      this.reportViewer1.ShowExportButton = false;
      this.reportViewer1.ShowDocumentMapButton = false;
      this.reportViewer1.ShowCredentialPrompts = false;
      this.reportViewer1.ShowBackButton = false;
      this.reportViewer1.ZoomPercent = 100;
      // Redraws whatever report was loaded before the form was shown.
      this.reportViewer1.RefreshReport();
      // Landscape widens the window to 945 pixels and zooms to 90 %. Portrait keeps 735 pixels at
      // 100 %. The height stays at the designer value.
      if (Apaisado)
      {
        //Ajustamos el ancho de la ventana y el zoom a la orientación apaisada
        Width = 945;
        this.reportViewer1.ZoomPercent = 90;
      }
      else
      {
        //Ajustamos el ancho de la ventana a la orientación vertical
        Width = 735;
      }
    }

    /// <summary>
    /// Método que ememta la exportación del informe en cuestión a un tipo de exportación seleccionado a nivel de extensiones.
    /// </summary>
    /// <param name="Extension">Tipo de extensión en la que se exportará el informe.</param>
    private void Exportar(string Extension)
    {
      // Maps the extension to the LocalReport render format name ("Word", "Excel" or "PDF"), with
      // the dialog filter and title texts taken from the dictionary. Every caller in this form
      // passes one of these three.
      string descrip = Funciones.CadenaVacia();
      string cabecera = Funciones.CadenaVacia();
      SaveFileDialog ficheroad = new SaveFileDialog();
      string tipoexportacion = Funciones.CadenaVacia();
      // Upper-casing through AMayusculas lets "pdf" or "Pdf" match the cases below.
      Extension = Funciones.AMayusculas(Extension);
      switch (Extension)
      {
        case "DOC":
          tipoexportacion = "Word";
          descrip = IDIOMAS.Diccionario.DocumentoDeWordDoc;
          cabecera = IDIOMAS.Diccionario.GuardarComoDocumentoDeMSWord;
          break;
        case "XLS":
          tipoexportacion = "Excel";
          descrip = IDIOMAS.Diccionario.DocumentoDeExcelXls;
          cabecera = IDIOMAS.Diccionario.GuardarComoDocumentoDeMSExcel;
          break;
        case "PDF":
          tipoexportacion = "PDF";
          descrip = IDIOMAS.Diccionario.DocumentoPdf;
          cabecera = IDIOMAS.Diccionario.GuardarComoDocumentoPdf;
          break;
      }
      // The filter is the dictionary text as given. SaveFileDialog throws ArgumentException if
      // that text is not in "description|pattern" form.
      ficheroad.Filter = descrip;
      ficheroad.Title = cabecera;
      // The dialog result is not read. On a fresh dialog a cancel leaves FileName empty, and the
      // next check treats that as no export.
      ficheroad.ShowDialog();
      if (ficheroad.FileName != Funciones.CadenaVacia())
      {
        Microsoft.Reporting.WinForms.Warning[] warnings;
        string[] streamids;
        string mimeType;
        string encoding;
        string filenameExtension;
        // Renders the whole report currently in the viewer into memory, in the chosen format, with
        // default device settings (null).
        byte[] bytes = this.reportViewer1.LocalReport.Render(tipoexportacion, null, out mimeType, out encoding, out filenameExtension, out streamids, out warnings);
        // FileName from the dialog is a full path, and Path.Combine returns a rooted second
        // argument unchanged. The file therefore goes where the user chose, not into the temp
        // folder.
        string nombrefichero = Path.Combine(Path.GetTempPath(), ficheroad.FileName);
        // FileMode.Create replaces an existing file of that name. The dialog's default overwrite
        // prompt has already asked about it.
        using (FileStream fs = new FileStream(nombrefichero, FileMode.Create))
        {
          fs.Write(bytes, 0, bytes.Length);
        }

        // On Yes, Process.Start opens the file with the application registered for its extension.
        // If that fails, the error is logged and a message says no application is associated with
        // that file type.
        if (Funciones.Pantalla.MuestraMensajeSiNo(IDIOMAS.Diccionario.ProcesoFinalizadoCorrectamenteDeseAbrirElArchivoAhora))
        {
          try
          {
            Process.Start(nombrefichero);
          }
          catch (Exception e)
          {
            Funciones.Log.InsertarError("frmInformeReportViewer.Exportar", e.Message);
            Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.NoTieneNingunaAplicacionAsociadaConEseTipoDeArchivos);
          }
        }
      }
    }

    /// <summary>
    /// Opens the viewer's own print dialog for the loaded report, in place of the hidden toolbar
    /// print button.
    /// </summary>
    private void botImprimir_Click(object sender, EventArgs e)
    {
      this.reportViewer1.PrintDialog();
    }

    /// <summary>
    /// Export to Word through the shared Exportar path.
    /// </summary>
    private void botWord_Click(object sender, EventArgs e)
    {
      Exportar("DOC");
    }

    /// <summary>
    /// Export to PDF; unlike Exporta, the form stays open afterwards.
    /// </summary>
    private void botPdf_Click(object sender, EventArgs e)
    {
      Exportar("PDF");
    }

    /// <summary>
    /// Export to Excel through the shared Exportar path.
    /// </summary>
    private void botExcel_Click(object sender, EventArgs e)
    {
      Exportar("XLS");
    }

    /// <summary>
    /// Closes without asking, unlike the Escape key below.
    /// </summary>
    private void botonCerrar_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Método que se ejecuta con el evento de pulsar una tecla permitiendo salir de la pantalla actual mediante la tecla ESCAPE, previa confirmación.
    /// </summary>
    /// <param name="sender">Objetode envio del evento</param>
    /// <param name="e">KeyEvent del evento de pulsación de tecla</param>
    private void frmInformeReportViewer_KeyDown(object sender, KeyEventArgs e)
    {
      // 27 is the key code of Escape. KeyPreview lets the form see the key before the focused
      // control, including the viewer, and the form closes only after a Yes answer.
      if (e.KeyValue == 27 && Funciones.Pantalla.MuestraMensajeSiNo(IDIOMAS.Diccionario.DeseaCerrarLaPantalla))
      {
        Close();
      }
    }
  }
}
