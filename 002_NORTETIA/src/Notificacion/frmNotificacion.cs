/*
 * Shows stock incidents (under- and over-stock, global and per warehouse) in a grid, filtered by
 * four checkboxes. Each checkbox change calls CargaDatos, which fetches the list through
 * FuncionesComunes.CargaIncidencias, binds it to the grid and formats it. So does one timer tick
 * that sets all four filters to "*" before that call. A hidden preview button sends a freshly
 * loaded list to a report. Another checkbox reads and stores the MOSTRARPARAMETROSINICIO field of
 * PARAMETROS record "1".
 */
using Controles.Componentes;
using NORTETIA.Objetos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace NORTETIA.Notificacion
{
    public class frmNotificacion : Form
    {
        private IContainer components;

        private EntradaCheck chkSobreStockGlobal;

        private Etiqueta etiqueta1;

        private Boton boton1;

        private EntradaCheck chkSobreStockAlmacen;

        private EntradaCheck chkInfraStockAlmacen;

        private EntradaCheck chkInfraStockGlobal;

        private TablaListado tablaListado1;

        private Icono icono4;

        private Icono icono1;

        private Icono icono2;

        private Icono icono3;

        private Timer timer1;

        private Boton botonCerrar;

        private EntradaCheck chkMostrarAlInicio;

        /// <summary>
        /// Controls are created in InitializeComponent, so the translated titles can only be
        /// assigned after it runs; they replace the designer's fixed texts.
        /// </summary>
        public frmNotificacion()
        {
            this.InitializeComponent();
            this.chkSobreStockGlobal._Titulo = IDIOMAS.Diccionario.SobreStocksGlobales;
            this.etiqueta1._Titulo = IDIOMAS.Diccionario.VisualizacionDeIncidenciasDeStock;
            this.boton1._TextoBoton = IDIOMAS.Diccionario.Previsualizar;
            this.chkSobreStockAlmacen._Titulo = IDIOMAS.Diccionario.SobrestocksPorAlmacen;
            this.chkInfraStockAlmacen._Titulo = IDIOMAS.Diccionario.InfrastocksPorAlmacen;
            this.chkInfraStockGlobal._Titulo = IDIOMAS.Diccionario.InfrastocksGlobales;
            this.botonCerrar._TextoBoton = IDIOMAS.Diccionario.Cerrar;
            this.chkMostrarAlInicio._Titulo = IDIOMAS.Diccionario.MostrarAlIniciarLaAplicacion;
            this.chkMostrarAlInicio.Tag = IDIOMAS.Diccionario.EsteValorTambienPuedeEstablecerseDesdeParametros;
            this.Text = IDIOMAS.Diccionario.PantallaDeVisualizacion;
        }

        /// <summary>
        /// Applies the shared styles, builds the window icon from image 991 at 32 pixels, and loads
        /// the stored start-up setting into its checkbox.
        /// </summary>
        private void frmBasicoDatos_Load(object sender, EventArgs e)
        {
            Controles.Eventos.AplicaEstilos(this, (Controles.Datos)null);
            this.Icon = Controles.Funciones.Pantalla.ConvierteImagenAIcono(Controles.Funciones.Pantalla.CargaImagen(991), 32, true);
            string value = Controles.Funciones.Datos.ValorCampo("PARAMETROS", "1", "MOSTRARPARAMETROSINICIO");
            this.chkMostrarAlInicio._Valor = value;
        }

        /// <summary>
        /// Opens a progress window, loads incidents for the current filter values, binds them to
        /// the grid and closes the window. It returns the same list so the report can reuse it.
        /// </summary>
        private List<oIncidencia> CargaDatos()
        {
            Controles.Pantallas.frmVisibilidad frmVisibilidad = new Controles.Pantallas.frmVisibilidad();
            frmVisibilidad.Show();
            // Pumping messages lets the progress window paint before the blocking query starts.
            Application.DoEvents();
            frmVisibilidad.ActualizarMensaje(IDIOMAS.Diccionario.BuscandoIncidenciasDeExistencias);
            Application.DoEvents();
            string infraAlmacen = this.chkInfraStockAlmacen._Valor;
            string infraGlobal = this.chkInfraStockGlobal._Valor;
            string sobreAlmacen = this.chkSobreStockAlmacen._Valor;
            string sobreGlobal = this.chkSobreStockGlobal._Valor;
            // The call takes the global filters first, then the per-warehouse ones, unlike the
            // order the values are read above.
            List<oIncidencia> list = FuncionesComunes.CargaIncidencias(infraGlobal, sobreGlobal, infraAlmacen, sobreAlmacen);
            this.tablaListado1.DataSource = list;
            this.tablaListado1.Columns[0].Visible = false;
            this.tablaListado1.Columns[1].Width = 655;
            this.tablaListado1.Columns[2].HeaderText = Controles.Funciones.CadenaVacia();
            this.tablaListado1.Columns[2].Width = 46;
            this.tablaListado1.Refresh();
            frmVisibilidad.Close();
            return list;
        }

        private void chkSobreStockGlobal___AlCambiarValor(object sender, EventArgs e)
        {
            this.CargaDatos();
        }

        private void chkInfraStockGlobal___AlCambiarValor(object sender, EventArgs e)
        {
            this.CargaDatos();
        }

        private void chkSobreStockAlmacen___AlCambiarValor(object sender, EventArgs e)
        {
            this.CargaDatos();
        }

        private void chkInfraStockAlmacen___AlCambiarValor(object sender, EventArgs e)
        {
            this.CargaDatos();
        }

        /// <summary>
        /// The timer is enabled in the designer with no interval set. It fires once after the form
        /// is running, switches on all four filters, loads the grid, then disables itself.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.chkInfraStockAlmacen._Valor = "*";
            this.chkInfraStockGlobal._Valor = "*";
            this.chkSobreStockAlmacen._Valor = "*";
            this.chkSobreStockGlobal._Valor = "*";
            this.CargaDatos();
            this.timer1.Enabled = false;
        }

        private void boton1___AlPulsar(object sender, EventArgs e)
        {
            // Reloads with the current filters and passes the list to report 14.
            Controles.Funciones.Informes.AbreInformeMS(CargaDatos(), 14);
        }

        private void botonCerrar___AlPulsar(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// If reading the ID of record "1" does not return "1", the record is created first. Only
        /// then is the checkbox value written to MOSTRARPARAMETROSINICIO.
        /// </summary>
        private void chkMostrarAlInicio___AlCambiarValor(object sender, EventArgs e)
        {
            string text = Controles.Funciones.Datos.ValorCampo("PARAMETROS", "1", "ID");
            if (text != "1")
            {
                Controles.Funciones.Datos.InsertarRegistro("PARAMETROS", "1");
            }
            Controles.Funciones.Datos.AsignarCampo("PARAMETROS", "1", "MOSTRARPARAMETROSINICIO", this.chkMostrarAlInicio._Valor);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.chkSobreStockGlobal = new EntradaCheck();
            this.etiqueta1 = new Etiqueta();
            this.boton1 = new Boton();
            this.chkSobreStockAlmacen = new EntradaCheck();
            this.chkInfraStockAlmacen = new EntradaCheck();
            this.chkInfraStockGlobal = new EntradaCheck();
            this.tablaListado1 = new TablaListado();
            this.icono4 = new Icono();
            this.icono1 = new Icono();
            this.icono2 = new Icono();
            this.icono3 = new Icono();
            this.timer1 = new Timer(this.components);
            this.botonCerrar = new Boton();
            this.chkMostrarAlInicio = new EntradaCheck();
            ((ISupportInitialize)this.tablaListado1).BeginInit();
            base.SuspendLayout();
            this.chkSobreStockGlobal._AyudaContextual = "";
            this.chkSobreStockGlobal._ColorFondo = Color.LightSteelBlue;
            this.chkSobreStockGlobal._ColorFondoTabla = Color.Empty;
            this.chkSobreStockGlobal._Columna = null;
            this.chkSobreStockGlobal._Fuente = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkSobreStockGlobal._IndiceBarraDetalle = 0;
            this.chkSobreStockGlobal._TablaAncho = 0;
            this.chkSobreStockGlobal._TablaCentrado = false;
            this.chkSobreStockGlobal._TablaDerecha = false;
            this.chkSobreStockGlobal._TablaIzquierda = false;
            this.chkSobreStockGlobal._TablaVisible = false;
            this.chkSobreStockGlobal._TieneIconoAyuda = null;
            this.chkSobreStockGlobal._Tipo = (EntradaCheck.Tipo)0;
            this.chkSobreStockGlobal._Titulo = "SOBRESTOCKS GLOBALES";
            this.chkSobreStockGlobal._Valor = "";
            this.chkSobreStockGlobal.BackColor = Color.LightSteelBlue;
            this.chkSobreStockGlobal.Location = new Point(39, 26);
            this.chkSobreStockGlobal.Name = "chkSobreStockGlobal";
            this.chkSobreStockGlobal.Size = new Size(143, 36);
            this.chkSobreStockGlobal.TabIndex = 40;
            this.chkSobreStockGlobal.__AlCambiarValor += new EventHandler(this.chkSobreStockGlobal___AlCambiarValor);
            this.etiqueta1._ColorFondo = Color.LightSteelBlue;
            this.etiqueta1._Titulo = "Visualización de incidencias de stock";
            this.etiqueta1.BackColor = Color.LightSteelBlue;
            this.etiqueta1.Location = new Point(0, 1);
            this.etiqueta1.Name = "etiqueta1";
            this.etiqueta1.Size = new Size(762, 17);
            this.etiqueta1.TabIndex = 39;
            this.boton1._AyudaContextual = null;
            this.boton1._TextoBoton = "PREVISUALIZAR";
            this.boton1._TipoBoton = (Boton.Tipo)8;
            this.boton1.ForeColor = Color.Navy;
            this.boton1.Location = new Point(0, 439);
            this.boton1.Name = "boton1";
            this.boton1.Size = new Size(274, 45);
            this.boton1.TabIndex = 42;
            this.boton1.Visible = false;
            this.boton1.__AlPulsar += new EventHandler(this.boton1___AlPulsar);
            this.chkSobreStockAlmacen._AyudaContextual = "";
            this.chkSobreStockAlmacen._ColorFondo = Color.LightSteelBlue;
            this.chkSobreStockAlmacen._ColorFondoTabla = Color.Empty;
            this.chkSobreStockAlmacen._Columna = null;
            this.chkSobreStockAlmacen._Fuente = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkSobreStockAlmacen._IndiceBarraDetalle = 0;
            this.chkSobreStockAlmacen._TablaAncho = 0;
            this.chkSobreStockAlmacen._TablaCentrado = false;
            this.chkSobreStockAlmacen._TablaDerecha = false;
            this.chkSobreStockAlmacen._TablaIzquierda = false;
            this.chkSobreStockAlmacen._TablaVisible = false;
            this.chkSobreStockAlmacen._TieneIconoAyuda = null;
            this.chkSobreStockAlmacen._Tipo = (EntradaCheck.Tipo)0;
            this.chkSobreStockAlmacen._Titulo = "SOBRESTOCKS POR ALMACÉN";
            this.chkSobreStockAlmacen._Valor = "";
            this.chkSobreStockAlmacen.BackColor = Color.LightSteelBlue;
            this.chkSobreStockAlmacen.Location = new Point(404, 26);
            this.chkSobreStockAlmacen.Name = "chkSobreStockAlmacen";
            this.chkSobreStockAlmacen.Size = new Size(160, 36);
            this.chkSobreStockAlmacen.TabIndex = 43;
            this.chkSobreStockAlmacen.__AlCambiarValor += new EventHandler(this.chkSobreStockAlmacen___AlCambiarValor);
            this.chkInfraStockAlmacen._AyudaContextual = "";
            this.chkInfraStockAlmacen._ColorFondo = Color.LightSteelBlue;
            this.chkInfraStockAlmacen._ColorFondoTabla = Color.Empty;
            this.chkInfraStockAlmacen._Columna = null;
            this.chkInfraStockAlmacen._Fuente = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkInfraStockAlmacen._IndiceBarraDetalle = 0;
            this.chkInfraStockAlmacen._TablaAncho = 0;
            this.chkInfraStockAlmacen._TablaCentrado = false;
            this.chkInfraStockAlmacen._TablaDerecha = false;
            this.chkInfraStockAlmacen._TablaIzquierda = false;
            this.chkInfraStockAlmacen._TablaVisible = false;
            this.chkInfraStockAlmacen._TieneIconoAyuda = null;
            this.chkInfraStockAlmacen._Tipo = (EntradaCheck.Tipo)0;
            this.chkInfraStockAlmacen._Titulo = "INFRASTOCKS POR ALMACÉN";
            this.chkInfraStockAlmacen._Valor = "";
            this.chkInfraStockAlmacen.BackColor = Color.LightSteelBlue;
            this.chkInfraStockAlmacen.Location = new Point(607, 26);
            this.chkInfraStockAlmacen.Name = "chkInfraStockAlmacen";
            this.chkInfraStockAlmacen.Size = new Size(155, 36);
            this.chkInfraStockAlmacen.TabIndex = 45;
            this.chkInfraStockAlmacen.__AlCambiarValor += new EventHandler(this.chkInfraStockAlmacen___AlCambiarValor);
            this.chkInfraStockGlobal._AyudaContextual = "";
            this.chkInfraStockGlobal._ColorFondo = Color.LightSteelBlue;
            this.chkInfraStockGlobal._ColorFondoTabla = Color.Empty;
            this.chkInfraStockGlobal._Columna = null;
            this.chkInfraStockGlobal._Fuente = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkInfraStockGlobal._IndiceBarraDetalle = 0;
            this.chkInfraStockGlobal._TablaAncho = 0;
            this.chkInfraStockGlobal._TablaCentrado = false;
            this.chkInfraStockGlobal._TablaDerecha = false;
            this.chkInfraStockGlobal._TablaIzquierda = false;
            this.chkInfraStockGlobal._TablaVisible = false;
            this.chkInfraStockGlobal._TieneIconoAyuda = null;
            this.chkInfraStockGlobal._Tipo = (EntradaCheck.Tipo)0;
            this.chkInfraStockGlobal._Titulo = "INFRASTOCKS GLOBALES";
            this.chkInfraStockGlobal._Valor = "";
            this.chkInfraStockGlobal.BackColor = Color.LightSteelBlue;
            this.chkInfraStockGlobal.Location = new Point(224, 26);
            this.chkInfraStockGlobal.Name = "chkInfraStockGlobal";
            this.chkInfraStockGlobal.Size = new Size(138, 36);
            this.chkInfraStockGlobal.TabIndex = 44;
            this.chkInfraStockGlobal.__AlCambiarValor += new EventHandler(this.chkInfraStockGlobal___AlCambiarValor);
            this.tablaListado1._Formulario = null;
            this.tablaListado1._IndiceBarraDetalle = 0;
            this.tablaListado1._Tipo = (TablaListado.TipoTabla)0;
            this.tablaListado1._Titulo = null;
            this.tablaListado1.AllowUserToAddRows = false;
            this.tablaListado1.AllowUserToDeleteRows = false;
            this.tablaListado1.AllowUserToOrderColumns = true;
            this.tablaListado1.AllowUserToResizeColumns = false;
            this.tablaListado1.AllowUserToResizeRows = false;
            dataGridViewCellStyle.BackColor = Color.WhiteSmoke;
            this.tablaListado1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            this.tablaListado1.ColumnHeadersHeight = 25;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.ActiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.tablaListado1.DefaultCellStyle = dataGridViewCellStyle2;
            this.tablaListado1.Location = new Point(0, 68);
            this.tablaListado1.MultiSelect = false;
            this.tablaListado1.Name = "tablaListado1";
            this.tablaListado1.ReadOnly = true;
            this.tablaListado1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.tablaListado1.RowHeadersWidth = 30;
            dataGridViewCellStyle3.SelectionBackColor = Color.SteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = Color.White;
            this.tablaListado1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.tablaListado1.RowTemplate.Height = 36;
            this.tablaListado1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.tablaListado1.Size = new Size(761, 365);
            this.tablaListado1.TabIndex = 47;
            this.tablaListado1.TabStop = false;
            this.icono4._Codigo = 548;
            this.icono4.Location = new Point(4, 26);
            this.icono4.Name = "icono4";
            this.icono4.Size = new Size(32, 32);
            this.icono4.TabIndex = 61;
            this.icono1._Codigo = 549;
            this.icono1.Location = new Point(188, 26);
            this.icono1.Name = "icono1";
            this.icono1.Size = new Size(32, 32);
            this.icono1.TabIndex = 62;
            this.icono2._Codigo = 968;
            this.icono2.Location = new Point(367, 26);
            this.icono2.Name = "icono2";
            this.icono2.Size = new Size(32, 32);
            this.icono2.TabIndex = 63;
            this.icono3._Codigo = 969;
            this.icono3.Location = new Point(571, 24);
            this.icono3.Name = "icono3";
            this.icono3.Size = new Size(32, 32);
            this.icono3.TabIndex = 64;
            this.timer1.Enabled = true;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.botonCerrar._AyudaContextual = null;
            this.botonCerrar._TextoBoton = "CERRAR";
            this.botonCerrar._TipoBoton = (Boton.Tipo)4;
            this.botonCerrar.ForeColor = Color.Navy;
            this.botonCerrar.Location = new Point(0, 439);
            this.botonCerrar.Name = "botonCerrar";
            this.botonCerrar.Size = new Size(554, 45);
            this.botonCerrar.TabIndex = 65;
            this.botonCerrar.__AlPulsar += new EventHandler(this.botonCerrar___AlPulsar);
            this.chkMostrarAlInicio._AyudaContextual = "";
            this.chkMostrarAlInicio._ColorFondo = Color.LightSteelBlue;
            this.chkMostrarAlInicio._ColorFondoTabla = Color.Empty;
            this.chkMostrarAlInicio._Columna = null;
            this.chkMostrarAlInicio._Fuente = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkMostrarAlInicio._IndiceBarraDetalle = 0;
            this.chkMostrarAlInicio._TablaAncho = 0;
            this.chkMostrarAlInicio._TablaCentrado = false;
            this.chkMostrarAlInicio._TablaDerecha = false;
            this.chkMostrarAlInicio._TablaIzquierda = false;
            this.chkMostrarAlInicio._TablaVisible = false;
            this.chkMostrarAlInicio._TieneIconoAyuda = null;
            this.chkMostrarAlInicio._Tipo = (EntradaCheck.Tipo)0;
            this.chkMostrarAlInicio._Titulo = "MOSTRAR AL INICIAR LA APLICACIÓN";
            this.chkMostrarAlInicio._Valor = "";
            this.chkMostrarAlInicio.BackColor = Color.LightSteelBlue;
            this.chkMostrarAlInicio.Location = new Point(560, 446);
            this.chkMostrarAlInicio.Name = "chkMostrarAlInicio";
            this.chkMostrarAlInicio.Size = new Size(191, 36);
            this.chkMostrarAlInicio.TabIndex = 66;
            this.chkMostrarAlInicio.Tag = "Este valor también puede establecerse desde parámetros";
            this.chkMostrarAlInicio.__AlCambiarValor += new EventHandler(this.chkMostrarAlInicio___AlCambiarValor);
            base.AutoScaleDimensions = new SizeF(6f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            base.ClientSize = new Size(761, 487);
            base.Controls.Add(this.chkMostrarAlInicio);
            base.Controls.Add(this.botonCerrar);
            base.Controls.Add(this.icono3);
            base.Controls.Add(this.icono2);
            base.Controls.Add(this.icono1);
            base.Controls.Add(this.icono4);
            base.Controls.Add(this.tablaListado1);
            base.Controls.Add(this.chkInfraStockAlmacen);
            base.Controls.Add(this.chkInfraStockGlobal);
            base.Controls.Add(this.chkSobreStockAlmacen);
            base.Controls.Add(this.boton1);
            base.Controls.Add(this.chkSobreStockGlobal);
            base.Controls.Add(this.etiqueta1);
            this.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            base.Name = "frmNotificacion";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pantalla de visualización ";
            base.Load += new EventHandler(this.frmBasicoDatos_Load);
            ((ISupportInitialize)this.tablaListado1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
