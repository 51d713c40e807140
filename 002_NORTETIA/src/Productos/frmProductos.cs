/*
 * Implements a products maintenance window: a master grid and edit fields bound through datos1 to
 * the PRODUCTOS table keyed by ID, plus tabs for stock per warehouse, latest movements, a stored
 * picture and a twelve-month stock chart. When a record loads, the entId load event refreshes the
 * picture, the total stock label and four min/max flag icons. The side tabs rebuild their grids
 * and charts from FuncionesComunes queries each time they are entered, and grid binding then
 * colours rows by sign. Load reads PARAMETROS switches that hide stock, image, family and price
 * features and rearrange the layout. Deleting a product first removes its related stock rows, and
 * the demo build caps products at ten.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using IDIOMAS;
using Controles;
using NORTETIA.Objetos;
using Controles.Graficas;
using Controles.Pantallas;

namespace NORTETIA.Productos
{
	/// <summary>
	/// Tab pages are added in a fixed order (edit, stock, movements, image, evolution); Load
	/// removes the image tab by its position, so reordering them changes which tab disappears.
	/// </summary>
	public class frmProductos : System.Windows.Forms.Form
	{ 
		/// <summary>
		/// Record ID to jump to when the form loads; any value above 0 triggers navigation, so a
		/// caller must set it before showing the form.
		/// </summary>
		public int AbrirDirectamente;
		private System.ComponentModel.IContainer components;
		private Controles.Componentes.NavegadorDatos navegadorDatos1;
		private Controles.Componentes.Solapa solapa1;
		private System.Windows.Forms.TabPage tabPage1;
        private Controles.Componentes.TablaListado tablaListado1;
        private Controles.Componentes.Entrada entNombre;
        private Controles.Componentes.Entrada entId;
        private Controles.Componentes.Etiqueta etiqueta2;
        private Controles.Componentes.Etiqueta etiqueta1;
        /// <summary>
        /// Public data component bound to PRODUCTOS with key column ID; the navigator, the list
        /// grid and the family lookup all read from it.
        /// </summary>
        public Controles.Datos datos1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private Controles.Componentes.TablaConsulta tablaConsulta2;
        private Controles.Componentes.TablaConsulta tablaConsulta1;
        private System.Windows.Forms.Label lblStockTotal;
        private System.Windows.Forms.Label label2;
        private Controles.EntradaConsulta ddlFamilia;
        private Controles.Componentes.Entrada entStockMaxAlmacen;
        private Controles.Componentes.Entrada entStockMinAlmacen;
        private Controles.Componentes.Entrada entStockMaxTotal;
        private Controles.Componentes.Entrada entStockMinTotal;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblTituloStock;
        /// <summary>
        /// Shows the flag code in the maximum band when at least one warehouse exceeds the
        /// per-warehouse maximum.
        /// </summary>
        private Controles.Componentes.Icono icono1;
        private Controles.Componentes.Icono icoStock;
        /// <summary>
        /// Shows the flag code in the maximum band when total stock exceeds the total maximum.
        /// </summary>
        private Controles.Componentes.Icono icono2;
        /// <summary>
        /// Shows the flag code in the minimum band when total stock is below the total minimum.
        /// </summary>
        private Controles.Componentes.Icono icono4;
        /// <summary>
        /// Shows the flag code in the minimum band when at least one warehouse is below the
        /// per-warehouse minimum.
        /// </summary>
        private Controles.Componentes.Icono icono3;
        private System.Windows.Forms.Label lblRayaTituloStock;
        private Controles.Componentes.Entrada entObservaciones;
        private Controles.Componentes.Boton boton1;
        private System.Windows.Forms.TabPage tabImagenProducto;
        private Controles.Componentes.Boton butCargarImagen;
        private Controles.Componentes.Boton butEliminarImagen;
        private System.Windows.Forms.Label etiqueta;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Controles.Componentes.Boton boton2;
        private Controles.Graficas.Grafica grafica1;
        private System.Windows.Forms.TabPage tabEvolucionExistencias;
        private Controles.Graficas.Grafica graficaEvolucionExistencias;
        private Controles.Componentes.EntradaCheck entNoCuentaStock;
        /// <summary>
        /// Hidden first column of the stock grid, so Existencias sits at index 2 for the row
        /// colouring.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn CAlmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn lmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn Existencias;
        private System.Windows.Forms.DataGridViewImageColumn Imagen;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodAlmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn Almacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cantidad;
        private System.Windows.Forms.DataGridViewImageColumn Tipo;
        private Controles.Componentes.Entrada entPrecioVenta;
        private Controles.Componentes.Entrada entPrecioCompra;

		/// <summary>
		/// Captions are swapped for Diccionario texts only after InitializeComponent, because the
		/// controls do not exist before it runs; tab and column headings pass through
		/// Funciones.ACamel.
		/// </summary>
		public frmProductos()
		{
			InitializeComponent();
			boton1._TextoBoton = Diccionario.Filtrar;
			tabPage1.Text = Diccionario.EdicionDeRegistros;
			entObservaciones._Titulo = Diccionario.Observaciones;
			lblTituloStock.Text = Diccionario.StockActual;
			label4.Text = Diccionario.StocksMinimos;
			label3.Text = Diccionario.StocksMaximos;
			entStockMaxAlmacen._Titulo = Diccionario.PorAlmacen;
			entStockMinAlmacen._Titulo = Diccionario.PorAlmacen;
			entStockMaxTotal._Titulo = Diccionario.Total;
			entStockMinTotal._Titulo = Diccionario.Total;
			ddlFamilia._Titulo = Diccionario.Familia;
			etiqueta2._Titulo = Diccionario.EdicionDeRegistros;
			entNombre._Titulo = Diccionario.Nombre;
			entId._Titulo = Diccionario.Id;
			etiqueta1._Titulo = Diccionario.SeleccionDeRegistros;
			tabPage4.Text = Funciones.ACamel(Diccionario.ExistenciasPorAlmacen);
			CAlmacen.HeaderText = Funciones.ACamel(Diccionario.Codigo);
			lmacen.HeaderText = Funciones.ACamel(Diccionario.Almacen);
			Existencias.HeaderText = Funciones.ACamel(Diccionario.Existencias);
			Imagen.HeaderText = Funciones.ACamel(Diccionario.Estado);
			tabPage5.Text = Diccionario.UltimosMovimientos;
			CodAlmacen.HeaderText = Funciones.ACamel(Diccionario.Codigo);
			Almacen.HeaderText = Funciones.ACamel(Diccionario.Almacen);
			Fecha.HeaderText = Funciones.ACamel(Diccionario.Fecha);
			Cantidad.HeaderText = Funciones.ACamel(Diccionario.Cantidad);
			Tipo.ToolTipText = Funciones.ACamel(Diccionario.TipoDeMovimiento);
			Tipo.HeaderText = Funciones.ACamel(Diccionario.Tipo);
			tabImagenProducto.Text = Funciones.ACamel(Diccionario.ImagenDelProducto);
			butCargarImagen._TextoBoton = Diccionario.CargarImagen;
			butEliminarImagen._TextoBoton = Diccionario.EliminarImagen;
			etiqueta.Text = Diccionario.ImagenDelProducto;
			tabEvolucionExistencias.Text = Diccionario.EvolucionExistencias;
			boton2._TextoBoton = Diccionario.FichaDeProducto;
			entNoCuentaStock._Titulo = Diccionario.NoStocksMaxYMin;
		}

		/// <summary>
		/// Each switch counts as set only when its PARAMETROS value is exactly an asterisk; any
		/// other value keeps the feature.
		/// </summary>
		private void frmBasicoDatos_Load(System.Object sender, System.EventArgs e)
		{
			Controles.Eventos.AplicaEstilos(this, datos1);
			// With stocks off the form is 72 pixels shorter (582 against 654), observations narrow
			// to 505, and the stock-total block moves up 83 pixels to sit beside them instead of
			// in the lower min/max band.
			if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARSTOCKS") == "*")
			{
				this.Height = 582;
				entObservaciones.Size = new System.Drawing.Size(505, entObservaciones.Height);
				lblTituloStock.Location = new System.Drawing.Point(579, 395);
				lblRayaTituloStock.Location = new System.Drawing.Point(525, 412);
				icoStock.Location = new System.Drawing.Point(528, 420);
				lblStockTotal.Location = new System.Drawing.Point(566, 420);
			}
			else
			{
				this.Height = 654;
				entObservaciones.Size = new System.Drawing.Size(696, entObservaciones.Height);
				lblTituloStock.Location = new System.Drawing.Point(579, 478);
				lblRayaTituloStock.Location = new System.Drawing.Point(525, 495);
				icoStock.Location = new System.Drawing.Point(528, 503);
				lblStockTotal.Location = new System.Drawing.Point(566, 503);
			}
			if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARIMAGENES") == "*")
			{
				// Index 3 is tabImagenProducto only while the tabs keep their designed order.
				solapa1.TabPages.RemoveAt(3);
			}
            bool MuestraFamilia = true;
            // Without families the name field widens to 640 to fill the family column's space;
            // MuestraFamilia carries this into the price layout below.
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARFAMILIAS") == "*" )
            {
                ddlFamilia.Visible = false;
                ddlFamilia._TablaVisible = false;
                entNombre.Width = 640;
                MuestraFamilia = false;
            }
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARPRECIOS") == "*")
			{
				entPrecioCompra.Visible = false;
				entPrecioVenta.Visible = false;
			}
			else
			{
                entPrecioCompra.Visible = true;
                entPrecioVenta.Visible = true;
                // With families hidden but prices shown, the name shrinks back and the prices
                // follow it with 4-pixel gaps: name at X 57 width 228 puts purchase price at 289
                // and sale price at 289 + 90 + 4 = 383.
                if (MuestraFamilia == false)
                {
                    entNombre.Width = 228;
                    entPrecioCompra.Location = new System.Drawing.Point(entNombre.Location.X + entNombre.Size.Width + 4, entNombre.Location.Y);
                    entPrecioVenta.Location = new System.Drawing.Point(entPrecioCompra.Location.X + entPrecioCompra.Size.Width + 4, entPrecioCompra.Location.Y);
                }
			}
			if (AbrirDirectamente > 0)
			{
				
				// Runs after the layout changes, so the record loads into the final arrangement.
				datos1._NavegaraRegistro(AbrirDirectamente);
				
			}
			if (VariablesGlobales.EsDemo)
			{
				Funciones.Pantalla.MuestraMensaje(Diccionario.AlEstarUtilizandoUnaVersionDemoNoPodraIntroducirMasDe10Productos);
			}
            
		}

		/// <summary>
		/// Every icon is reset to the neutral code first, so flags from the previously shown
		/// product never carry over; comparisons are strict, e.g. stock 5 against a total minimum
		/// of 10 flags icono4, while stock 10 does not.
		/// </summary>
		private void CompruebaStocksMinimosYMaximos()
        {
            
                        
            icono1._Codigo = 466;
            icono2._Codigo = 466;
            icono3._Codigo = 466;
            icono4._Codigo = 466;
            Int32 ID = Funciones.Valoraciones.Valorar(entId._Valor);            
            Double existencias = FuncionesComunes.DevuelveExistenciasProducto(ID);
            Double StockMinAlmacen = Funciones.Valoraciones.ValorarReal( entStockMinAlmacen._Valor);
            Double StockMinTotal = Funciones.Valoraciones.ValorarReal(entStockMinTotal._Valor);
            Double StockMaxAlmacen = Funciones.Valoraciones.ValorarReal(entStockMaxAlmacen._Valor);
            Double StockMaxTotal = Funciones.Valoraciones.ValorarReal(entStockMaxTotal._Valor);
 

            if (existencias<StockMinTotal)
            {
                icono4._Codigo = 467;
            }
            if (existencias>StockMaxTotal)
            {
                icono2._Codigo = 467;
            }

            // A single warehouse outside its limit is enough to raise each per-warehouse flag; the
            // loop only records whether any such warehouse exists.
            List<oAlmacen> LsAlmacenes = FuncionesComunes.DevuelveAlmacenes();
            Boolean hayalmaconmax = false;
            Boolean hayalmaconmin = false;
            
            for (int n = 0; n < LsAlmacenes.Count; n++)
            {
                // This uses DevuelveExistenciasProductoAlmacen with today's date, while the stock tab
                // uses DevuelveExistenciasPorProducto.
                Double exitenciasalm = FuncionesComunes.DevuelveExistenciasProductoAlmacen(ID, LsAlmacenes[n].Codigo, Funciones.Fechas.FechaHoyEntero());

                if (exitenciasalm < StockMinAlmacen)
                {
                    hayalmaconmin = true;
                }
                if (exitenciasalm > StockMaxAlmacen)
                {                    
                        hayalmaconmax = true;                    
                }
            }
 
            if (hayalmaconmin == true)
            {
                icono3._Codigo = 467;
            }
            if (hayalmaconmax == true)
            {
                icono1._Codigo = 467;
            }


        }
		/// <summary>
		/// Rebuilt on every entry to the movements tab; with no ID loaded the grid keeps its
		/// previous contents.
		/// </summary>
		private void tabPage5_Enter(System.Object sender, System.EventArgs e)
		{

            if (entId._Valor != Funciones.CadenaVacia())
            {

                // Turning off column generation before binding keeps only the five designed
                // columns, matched by DataPropertyName.
                tablaConsulta1.AutoGenerateColumns = false;
                tablaConsulta1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                tablaConsulta1.Refresh();
                
                List<oMovimiento> ls = FuncionesComunes.DevuelveMovimientosProducto(Funciones.Valoraciones.Valorar(entId._Valor),0,0,0,0,"ASC",0,0,0,0);
                Comparison<oMovimiento> com = new Comparison<oMovimiento>(oMovimiento.OrdenaPorFechaDescendente);
                // The list is re-sorted newest first with oMovimiento.OrdenaPorFechaDescendente,
                // whatever order the query returned.
                ls.Sort(com);
                int Codigo;
                for (int n = 0; n < ls.Count; n++)
                {
                    // Only a positive quantity gets the first icon code; zero and negative
                    // quantities get the second.
                    Codigo = ls[n].Cantidad > 0 ? 974 : 975;
                    ls[n].Imagen = Funciones.Pantalla.CargaImagen(Codigo);
                }
                tablaConsulta1.DataSource = ls;

                // Column 3 is Cantidad in the designed order CodAlmacen, Almacen, Fecha, Cantidad,
                // Tipo.
                tablaConsulta1.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            }
			
		}

		/// <summary>
		/// The grid receives every warehouse row, but the pie chart gets only warehouses with
		/// positive stock, since zero or negative slices cannot be drawn as parts of a whole.
		/// </summary>
		private void tabPage4_Enter(System.Object sender, System.EventArgs e)
		{
            if (entId._Valor != Funciones.CadenaVacia())
            {
                List<double> lsCantidad = new List<double>();
                List<string> lsAlmacenes = new List<string>();

                tablaConsulta2.AutoGenerateColumns = false;
                tablaConsulta2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                List<oExistencia> ls = FuncionesComunes.DevuelveExistenciasPorProducto(Funciones.Valoraciones.Valorar(entId._Valor));
                Double StockMinAlmacen = Funciones.Valoraciones.ValorarReal(entStockMinAlmacen._Valor);
                Double StockMaxAlmacen = Funciones.Valoraciones.ValorarReal(entStockMaxAlmacen._Valor);


                for (Int32 n = 0; n < ls.Count; n++)
                {
                    if (ls[n].Existencias > 0)
                    {
                        lsCantidad.Add(ls[n].Existencias);
                        lsAlmacenes.Add(ls[n].AlmacenTexto);
                    }

                    // Default code unless outside the per-warehouse limits; the maximum check runs
                    // last and wins, e.g. minimum 10, maximum 5 and stock 7 passes both tests and
                    // ends with the maximum code.
                    int Codigo = 426;
                    if (ls[n].Existencias < StockMinAlmacen)
                        Codigo = 417;
                    if (ls[n].Existencias > StockMaxAlmacen)
                        Codigo = 435;

                    ls[n].Imagen = Funciones.Pantalla.CargaImagen(Codigo);
                    
                }
                
                tablaConsulta2.DataSource = ls;

                grafica1.CargaGrafica(Grafica.Tipos.CIRCULAR, Diccionario.ExistenciasPorAlmacen, Funciones.CadenaVacia(), lsAlmacenes, lsCantidad);
            }

		}

        /// <summary>
        /// Clears the picture before reading, so a product without stored bytes, or an unsaved one
        /// with ID 0, shows an empty box instead of the previous image.
        /// </summary>
        private void LeeImagen()
        {
            pictureBox1.Image = null;
            pictureBox1.Refresh();
            Int32 ID = Funciones.Valoraciones.Valorar(entId._Valor);
            if (ID > 0)
            {
                byte[] arr = Funciones.Datos.LeeCampoImagen("PRODUCTOS", "IMAGEN", ID);
                if (arr != null)
                {
                    pictureBox1.Image = Funciones.Imagenes.ArrayDeBytesAImagen(arr);
                    pictureBox1.Refresh();
                }
            }
        }
        

		/// <summary>
		/// Handles entId's load event, so it runs for each record the navigator shows; for ID 0 the
		/// stock label and icons are left as they were.
		/// </summary>
		private void entrada1___DespuesDeCargar(System.Object sender, System.EventArgs e)
		{
            LeeImagen();
            Int32 ID = Funciones.Valoraciones.Valorar(entId._Valor);
            if (ID > 0)
            {
                Double existencias = FuncionesComunes.DevuelveExistenciasProducto(ID);
                lblStockTotal.Text = System.Convert.ToString(existencias);
                CompruebaStocksMinimosYMaximos();
            }
        }
        
        /// <summary>
        /// Builds a DataView-style row filter on name or observations containing the typed text; an
        /// empty result from the dialog leaves the current filter in place.
        /// </summary>
        private void boton1___AlPulsar(System.Object sender, System.EventArgs e)
        {
            frmFiltro f = new frmFiltro();
            f.ShowDialog();
            string s = f.cadena;

            if (s != Funciones.CadenaVacia())
            {
                // Single quotes are doubled so the text stays a literal inside the filter, e.g.
                // O'Neil becomes O''Neil.
                string texto = s == null ? s : s.Replace("'", "''");
                datos1.bindingSource1.Filter = Funciones.Concatenar("NOMBRE LIKE '%", texto, "%' OR OBSERVACIONES LIKE '%", texto, "%'");
            }
            
        }

		/// <summary>
		/// The confirmation comes before the ID check, so on an unsaved record the prompt still
		/// appears but nothing is deleted.
		/// </summary>
		private void butEliminarImagen___AlPulsar(System.Object sender, System.EventArgs e)
		{
			if (Funciones.Pantalla.MuestraMensajeSiNo(Diccionario.EstaSeguroDeQueDeseaEliminarEstaImagen))
			{
				Int32 ID = Funciones.Valoraciones.Valorar(entId._Valor);
				if (ID > 0)
				{
                    Funciones.Datos.BorraCampoImagen("PRODUCTOS", "IMAGEN", ID);
                    LeeImagen();
					
				}
			}
			
		}

		/// <summary>
		/// Requires a saved record (ID above 0) because the bytes are stored against that row of
		/// PRODUCTOS.
		/// </summary>
		private void butCargarImagen___AlPulsar(System.Object sender, System.EventArgs e)
		{
            
            Int32 ID = Funciones.Valoraciones.Valorar(entId._Valor);
            if (ID > 0)
            {
                
                
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = Diccionario.ArchivosGraficosBmpJpgPng;
                dlg.Title = Diccionario.ElijaUnArchivoGraficoBmpGifJpgPng;

                
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;

                    if (File.Exists(dlg.FileName))
                    {
                        string nombre = dlg.FileName;
                        Byte[] Arr;
                        using (FileStream fs = new FileStream(nombre, FileMode.OpenOrCreate, FileAccess.Read))
                        {
                            // The whole file is read into one array and stored as is; the picture
                            // is then reloaded from the database, not from the file.
                            Arr = new Byte[fs.Length];
                            fs.Read(Arr, 0, Convert.ToInt32(fs.Length));
                        }
                        
                        Funciones.Datos.GuardaCampoImagen("PRODUCTOS", "IMAGEN", ID, Arr);

                        LeeImagen();
                    }

                }
                // Restores the cursor whether or not a file was chosen.
                this.Cursor = Cursors.Default;
            }
			
		}

        /// <summary>
        /// Picks the current product out of the full product list and opens report 29 only when
        /// exactly one entry matches, after filling its total stock.
        /// </summary>
        private void boton2___AlPulsar(object sender, EventArgs e)
        {
            int ID = Funciones.Valoraciones.Valorar(entId._Valor);
            if (ID > 0)
            {
                List<oProducto> ls = FuncionesComunes.DevuelveProductos();
                List<oProducto> lsProductos = new List<oProducto>();
                for (int n = 0; n < ls.Count; n++)
                {
                    if (ls[n].Codigo == ID)
                        lsProductos.Add(ls[n]);
                }
                if (lsProductos.Count == 1)
                {
                    for (int n = 0; n < lsProductos.Count; n++)
                    {
                        lsProductos[n].ExistenciasTotales = FuncionesComunes.DevuelveExistenciasProducto(lsProductos[n].Codigo);
                    }
                    Funciones.Informes.AbreInformeMS(lsProductos, 29);
                }
            }
        }

        /// <summary>
        /// Runs before the navigator removes the master row, so the related rows go first.
        /// </summary>
        private void navegadorDatos1___AntesDeBorrarMaestro(object sender, EventArgs e)
        {
            Int32 ID = Funciones.Valoraciones.Valorar(entId._Valor);
            // Related rows are removed only when the ID is greater than 0. For ID 0 there is
            // no prompt and NoGuardar is not set, so the base delete goes ahead untouched.
            // Declining the prompt sets NoGuardar, which the navigator reads to stop the delete.
            if (ID>0)
                if (Funciones.Pantalla.MuestraMensajeSiNo(Diccionario.SeEliminaranLasEntradasSalidasAjustesYTraspasosDeEseProductoDeseaContinuar))
                {
                    // The statements are built from the integer ID, so the SQL text holds only its
                    // digits; all four tables are cleared in this order before the product itself.
                    Funciones.Datos.EjecutaProceso(Funciones.Concatenar("DELETE FROM ENTRADAS WHERE PRODUCTO=", ID.ToString()));
                    Funciones.Datos.EjecutaProceso(Funciones.Concatenar("DELETE FROM SALIDAS WHERE PRODUCTO=", ID.ToString()));
                    Funciones.Datos.EjecutaProceso(Funciones.Concatenar("DELETE FROM AJUSTES WHERE PRODUCTO=", ID.ToString()));
                    Funciones.Datos.EjecutaProceso(Funciones.Concatenar("DELETE FROM TRASPASOS WHERE PRODUCTO=", ID.ToString()));
                }
                else
                {
                    navegadorDatos1.NoGuardar = true;
                }
        }

        /// <summary>
        /// A small status window is shown while rows are coloured; DoEvents lets it paint before
        /// and after its message changes.
        /// </summary>
        private void tablaConsulta2_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            frmVisibilidad frm = new frmVisibilidad();
            frm.Visible = true;

            Application.DoEvents();
            frm.ActualizarMensaje(Diccionario.ComprobandoExistenciasNegativas);
            Application.DoEvents();

            Double valor;
            for (Int32 n = 0; n < tablaConsulta2.Rows.Count; n++)
            {
                valor = Funciones.Valoraciones.ValorarReal( tablaConsulta2[2, n].Value);
                tablaConsulta2.Rows[n].DefaultCellStyle.ForeColor = Color.Black;
                // Column 2 is Existencias; only a negative value turns a row salmon, zero and
                // positive stay green.
                tablaConsulta2.Rows[n].DefaultCellStyle.BackColor = valor < 0 ? Color.Salmon : Color.PaleGreen;
                  
            }
            tablaConsulta2.Refresh();
            frm.Close();
                
        }

        /// <summary>
        /// Each warehouse becomes one line series of 12 monthly stock values; with ID 0 or no
        /// warehouses the chart is left as it was.
        /// </summary>
        private void tabEvolucionExistencias_Enter(object sender, EventArgs e)
        {            
            List<string> ls = Funciones.Fechas.DevuelveUltimosNMeses(12,true);
            List<string> DevolverTextos = new List<string>();
            string mes;
            for (Int32 n = 0; n < ls.Count; n++)
            {
                // Builds a short label from characters 3 to 5 and 8 to 9, e.g. a text shaped like
                // 01/03/2024 gives 03/24; shorter texts would make Substring throw.
                mes = ls[n].Substring(3, 3) + ls[n].Substring(8, 2);
                DevolverTextos.Add(mes);
            }
            List<string> lsPuntuacionFechaTextos;
            List<double> lsPuntuacionFecha;

            Int32 ID = Funciones.Valoraciones.Valorar(entId._Valor);
            if (ID > 0)
            {
                Int32 Contador;
                Int32 More = 0;
                double ExistenciasFecha;
                List<oAlmacen> lsAlmacenes = FuncionesComunes.DevuelveAlmacenes();
                for (Int32 n = 0; n < lsAlmacenes.Count; n++)
                {
                    Contador = 0;
                    lsPuntuacionFechaTextos = new List<string>();
                    lsPuntuacionFecha = new List<double>();
                    for (Int32 m = 0; m < ls.Count; m++)
                    {
                        ExistenciasFecha = FuncionesComunes.DevuelveExistenciasProductoAlmacen(ID, lsAlmacenes[n].Codigo, Funciones.Fechas.FormatoFecha(ls[m]));
                        lsPuntuacionFechaTextos.Add(DevolverTextos[Contador]);
                        lsPuntuacionFecha.Add(ExistenciasFecha);

                        Contador++;
                    }

                    // The first warehouse starts the chart with its title, later ones are appended
                    // as extra series, so series order follows DevuelveAlmacenes.
                    if (More == 0)
                        graficaEvolucionExistencias.CargaGrafica(Grafica.Tipos.LINEAS, Diccionario.ExistenciasPorFecha, lsAlmacenes[n].Nombre, lsPuntuacionFechaTextos,lsPuntuacionFecha);
                    else
                        graficaEvolucionExistencias.AnadeSerie(Grafica.Tipos.LINEAS, lsAlmacenes[n].Nombre, lsPuntuacionFechaTextos, lsPuntuacionFecha);
                    More++;
                }
            }
        }

        private void tablaConsulta1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

            frmVisibilidad frm = new frmVisibilidad();
            frm.Visible = true;

            Application.DoEvents();
            frm.ActualizarMensaje(Diccionario.ComprobandoEntradasYSalidas);
            Application.DoEvents();

            Double valor;
            for (Int32 n = 0; n < tablaConsulta1.Rows.Count; n++)
            {
                // Column 3 is Cantidad; negative quantities colour the row salmon, others green.
                valor = Funciones.Valoraciones.ValorarReal(tablaConsulta1[3, n].Value);
                tablaConsulta1.Rows[n].DefaultCellStyle.ForeColor = Color.Black;
                tablaConsulta1.Rows[n].DefaultCellStyle.BackColor = valor < 0 ? Color.Salmon : Color.PaleGreen;

            }
            tablaConsulta1.Refresh();
            frm.Close();
        }

        /// <summary>
        /// The limit check applies only in the demo and only while the new button shows the
        /// Cancelar caption; with 10 existing products the form closes, with 9 the tenth can still
        /// be entered.
        /// </summary>
        private void navegadorDatos1___DespuesDeNuevo(object sender, EventArgs e)
        {
            if (navegadorDatos1.tlsNuevo.Text == Diccionario.Cancelar && VariablesGlobales.EsDemo)
            {
                //Comprueba si ya está agregado los 10 productos
                if (Funciones.Valoraciones.Valorar(Funciones.Datos.ValorConsulta("SELECT COUNT(ID) FROM PRODUCTOS")) >= 10)
                {
                    Funciones.Pantalla.MuestraMensaje(Diccionario.YaTieneDiezProductosHaAlcanzadoElLimiteMaximoDeLaVersionDemostracion);
                    Funciones.Pantalla.AbrePantallaCompraLimitaciones(Diccionario.LaCompraDelProgramaLePermitiraDisfrutarIndefinidamenteTodasLasCaracteristicasDeEstePrograma, Diccionario.SoloPodraAlmacenarUnMaximoDe10Productos);
                    this.Close();
                }
            }
        }

		#region " CODIGO GENERADO POR EL DISEÑADOR DE WINDOWS FORMS "
		/// <summary>
		/// Disposes the designer container and its components before the base form.
		/// </summary>
		protected override void Dispose(bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Creates the controls, binds each edit field to a PRODUCTOS column through _Columna and
		/// subscribes the load, record-load, tab-enter, grid-binding and navigator handlers used
		/// above.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductos));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.boton2 = new Controles.Componentes.Boton();
            this.boton1 = new Controles.Componentes.Boton();
            this.solapa1 = new Controles.Componentes.Solapa();
            this.navegadorDatos1 = new Controles.Componentes.NavegadorDatos();
            this.datos1 = new Controles.Datos();
            this.tablaListado1 = new Controles.Componentes.TablaListado();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.entPrecioCompra = new Controles.Componentes.Entrada();
            this.entNoCuentaStock = new Controles.Componentes.EntradaCheck();
            this.entObservaciones = new Controles.Componentes.Entrada();
            this.lblRayaTituloStock = new System.Windows.Forms.Label();
            this.icono4 = new Controles.Componentes.Icono();
            this.icono3 = new Controles.Componentes.Icono();
            this.icoStock = new Controles.Componentes.Icono();
            this.icono2 = new Controles.Componentes.Icono();
            this.icono1 = new Controles.Componentes.Icono();
            this.lblTituloStock = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.entStockMaxAlmacen = new Controles.Componentes.Entrada();
            this.entStockMinAlmacen = new Controles.Componentes.Entrada();
            this.entStockMaxTotal = new Controles.Componentes.Entrada();
            this.entStockMinTotal = new Controles.Componentes.Entrada();
            this.ddlFamilia = new Controles.EntradaConsulta();
            this.label2 = new System.Windows.Forms.Label();
            this.lblStockTotal = new System.Windows.Forms.Label();
            this.etiqueta2 = new Controles.Componentes.Etiqueta();
            this.entNombre = new Controles.Componentes.Entrada();
            this.entId = new Controles.Componentes.Entrada();
            this.etiqueta1 = new Controles.Componentes.Etiqueta();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.grafica1 = new Controles.Graficas.Grafica();
            this.tablaConsulta2 = new Controles.Componentes.TablaConsulta();
            this.CAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Existencias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Imagen = new System.Windows.Forms.DataGridViewImageColumn();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tablaConsulta1 = new Controles.Componentes.TablaConsulta();
            this.CodAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Almacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tipo = new System.Windows.Forms.DataGridViewImageColumn();
            this.tabImagenProducto = new System.Windows.Forms.TabPage();
            this.butCargarImagen = new Controles.Componentes.Boton();
            this.butEliminarImagen = new Controles.Componentes.Boton();
            this.etiqueta = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabEvolucionExistencias = new System.Windows.Forms.TabPage();
            this.graficaEvolucionExistencias = new Controles.Graficas.Grafica();
            this.entPrecioVenta = new Controles.Componentes.Entrada();
            this.solapa1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablaListado1)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablaConsulta2)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablaConsulta1)).BeginInit();
            this.tabImagenProducto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabEvolucionExistencias.SuspendLayout();
            this.SuspendLayout();
            // 
            // boton2
            // 
            this.boton2._AyudaContextual = null;
            this.boton2._TextoBoton = "FICHA DE PRODUCTO";
            this.boton2._TipoBoton = Controles.Componentes.Boton.Tipo.VER;
            this.boton2.ForeColor = System.Drawing.Color.Navy;
            this.boton2.Location = new System.Drawing.Point(532, 570);
            this.boton2.Name = "boton2";
            this.boton2.Size = new System.Drawing.Size(122, 45);
            this.boton2.TabIndex = 63;
            this.boton2.Visible = false;
            this.boton2.__AlPulsar += new System.EventHandler(this.boton2___AlPulsar);
            // 
            // boton1
            // 
            this.boton1._AyudaContextual = null;
            this.boton1._TextoBoton = "FILTRAR";
            this.boton1._TipoBoton = Controles.Componentes.Boton.Tipo.VER;
            this.boton1.ForeColor = System.Drawing.Color.Navy;
            this.boton1.Location = new System.Drawing.Point(653, 570);
            this.boton1.Name = "boton1";
            this.boton1.Size = new System.Drawing.Size(56, 45);
            this.boton1.TabIndex = 62;
            this.boton1.__AlPulsar += new System.EventHandler(this.boton1___AlPulsar);
            // 
            // solapa1
            // 
            this.solapa1._Navegador = this.navegadorDatos1;
            this.solapa1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.solapa1.Controls.Add(this.tabPage1);
            this.solapa1.Controls.Add(this.tabPage4);
            this.solapa1.Controls.Add(this.tabPage5);
            this.solapa1.Controls.Add(this.tabImagenProducto);
            this.solapa1.Controls.Add(this.tabEvolucionExistencias);
            this.solapa1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.solapa1.Location = new System.Drawing.Point(0, 0);
            this.solapa1.Name = "solapa1";
            this.solapa1.SelectedIndex = 0;
            this.solapa1.Size = new System.Drawing.Size(710, 568);
            this.solapa1.TabIndex = 14;
            // 
            // navegadorDatos1
            // 
            this.navegadorDatos1._Datos = this.datos1;
            this.navegadorDatos1._TextoAyuda = null;
            this.navegadorDatos1._Tipo = Controles.Componentes.NavegadorDatos.Tipo.NORMAL;
            this.navegadorDatos1._VisibleActualizar = true;
            this.navegadorDatos1._VisibleAnterior = true;
            this.navegadorDatos1._VisibleBuscar = true;
            this.navegadorDatos1._VisibleFiltrar = true;
            this.navegadorDatos1._VisibleListadoAvanzado = true;
            this.navegadorDatos1._VisiblePrimero = true;
            this.navegadorDatos1._VisibleSiguiente = true;
            this.navegadorDatos1._VisibleUltimo = true;
            this.navegadorDatos1.BackColor = System.Drawing.Color.Transparent;
            this.navegadorDatos1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("navegadorDatos1.BackgroundImage")));
            this.navegadorDatos1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.navegadorDatos1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.navegadorDatos1.Location = new System.Drawing.Point(0, 568);
            this.navegadorDatos1.Name = "navegadorDatos1";
            this.navegadorDatos1.Size = new System.Drawing.Size(710, 48);
            this.navegadorDatos1.TabIndex = 3;
            this.navegadorDatos1.__DespuesDeNuevo += new System.EventHandler(this.navegadorDatos1___DespuesDeNuevo);
            this.navegadorDatos1.__AntesDeBorrarMaestro += new System.EventHandler(this.navegadorDatos1___AntesDeBorrarMaestro);
            // 
            // datos1
            // 
            this.datos1._ClaveDetalle = null;
            this.datos1._ClaveMaestro = "ID";
            this.datos1._Consulta1 = null;
            this.datos1._Consulta2 = null;
            this.datos1._ConsultaOrden = null;
            this.datos1._Formulario = this;
            this.datos1._NombreTabla = "PRODUCTOS";
            this.datos1._NombreTablaDetalle = null;
            this.datos1._NombreTablaDetalle2 = null;
            this.datos1._NombreTablaDetalle3 = null;
            this.datos1._NombreTablaDetalle4 = null;
            this.datos1._NombreTablaDetalle5 = null;
            this.datos1._NombreTablaDetalle6 = null;
            this.datos1._NombreTablaDetalle7 = null;
            this.datos1._NombreTablaDetalle8 = null;
            this.datos1._Tabla = this.tablaListado1;
            this.datos1._TablaDetalle = null;
            this.datos1._TablaDetalle2 = null;
            this.datos1._TablaDetalle3 = null;
            this.datos1._TablaDetalle4 = null;
            this.datos1._TablaDetalle5 = null;
            this.datos1._TablaDetalle6 = null;
            this.datos1._TablaDetalle7 = null;
            this.datos1._TablaDetalle8 = null;
            this.datos1._Tipo = Controles.Datos.Tipo.NORMAL;
            this.datos1._Usuario = "";
            this.datos1.BackColor = System.Drawing.SystemColors.Info;
            this.datos1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.datos1.Location = new System.Drawing.Point(666, 15);
            this.datos1.Name = "datos1";
            this.datos1.Size = new System.Drawing.Size(36, 35);
            this.datos1.TabIndex = 33;
            this.datos1.Visible = false;
            // 
            // tablaListado1
            // 
            this.tablaListado1._Datos = this.datos1;
            this.tablaListado1._Formulario = null;
            this.tablaListado1._IndiceBarraDetalle = 0;
            this.tablaListado1._Tipo = Controles.Componentes.TablaListado.TipoTabla.MAESTRO;
            this.tablaListado1._Titulo = null;
            this.tablaListado1.AllowUserToAddRows = false;
            this.tablaListado1.AllowUserToDeleteRows = false;
            this.tablaListado1.AllowUserToOrderColumns = true;
            this.tablaListado1.AllowUserToResizeColumns = false;
            this.tablaListado1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tablaListado1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tablaListado1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tablaListado1.DefaultCellStyle = dataGridViewCellStyle2;
            this.tablaListado1.Location = new System.Drawing.Point(0, 15);
            this.tablaListado1.MultiSelect = false;
            this.tablaListado1.Name = "tablaListado1";
            this.tablaListado1.ReadOnly = true;
            this.tablaListado1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.tablaListado1.RowHeadersWidth = 30;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            this.tablaListado1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.tablaListado1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tablaListado1.Size = new System.Drawing.Size(702, 297);
            this.tablaListado1.TabIndex = 24;
            this.tablaListado1.TabStop = false;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPage1.Controls.Add(this.entPrecioVenta);
            this.tabPage1.Controls.Add(this.entPrecioCompra);
            this.tabPage1.Controls.Add(this.entNoCuentaStock);
            this.tabPage1.Controls.Add(this.entObservaciones);
            this.tabPage1.Controls.Add(this.lblRayaTituloStock);
            this.tabPage1.Controls.Add(this.icono4);
            this.tabPage1.Controls.Add(this.icono3);
            this.tabPage1.Controls.Add(this.icoStock);
            this.tabPage1.Controls.Add(this.icono2);
            this.tabPage1.Controls.Add(this.icono1);
            this.tabPage1.Controls.Add(this.lblTituloStock);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.entStockMaxAlmacen);
            this.tabPage1.Controls.Add(this.entStockMinAlmacen);
            this.tabPage1.Controls.Add(this.entStockMaxTotal);
            this.tabPage1.Controls.Add(this.entStockMinTotal);
            this.tabPage1.Controls.Add(this.ddlFamilia);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.lblStockTotal);
            this.tabPage1.Controls.Add(this.etiqueta2);
            this.tabPage1.Controls.Add(this.datos1);
            this.tabPage1.Controls.Add(this.entNombre);
            this.tabPage1.Controls.Add(this.entId);
            this.tabPage1.Controls.Add(this.tablaListado1);
            this.tabPage1.Controls.Add(this.etiqueta1);
            this.tabPage1.ImageIndex = 0;
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(702, 541);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Edición de registros";
            // 
            // entPrecioCompra
            // 
            this.entPrecioCompra._Ancho = 0;
            this.entPrecioCompra._AyudaContextual = null;
            this.entPrecioCompra._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entPrecioCompra._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entPrecioCompra._Columna = "PRECIOCOMPRA";
            this.entPrecioCompra._Decimales = 2;
            this.entPrecioCompra._EsPorcentaje = false;
            this.entPrecioCompra._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entPrecioCompra._Imagen1 = null;
            this.entPrecioCompra._Imagen2 = null;
            this.entPrecioCompra._IndiceBarraDetalle = 0;
            this.entPrecioCompra._MaxCaracteres = 10;
            this.entPrecioCompra._Pdf = null;
            this.entPrecioCompra._RealNegativo = false;
            this.entPrecioCompra._TablaAncho = 0;
            this.entPrecioCompra._TablaCentrado = false;
            this.entPrecioCompra._TablaDerecha = false;
            this.entPrecioCompra._TablaIzquierda = false;
            this.entPrecioCompra._TablaNegrita = false;
            this.entPrecioCompra._TablaVisible = false;
            this.entPrecioCompra._TextoBloqueo = null;
            this.entPrecioCompra._TieneIconoAyuda = null;
            this.entPrecioCompra._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entPrecioCompra._TipoDato = Controles.Componentes.Entrada.TipoDato.MONEDA;
            this.entPrecioCompra._Titulo = "PRECIO COMPRA";
            this.entPrecioCompra._ValorInicial = null;
            this.entPrecioCompra._ValorPorDefecto = "0";
            this.entPrecioCompra.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entPrecioCompra.Location = new System.Drawing.Point(515, 335);
            this.entPrecioCompra.Name = "entPrecioCompra";
            this.entPrecioCompra.Size = new System.Drawing.Size(90, 36);
            this.entPrecioCompra.TabIndex = 3;
            // 
            // entNoCuentaStock
            // 
            this.entNoCuentaStock._AyudaContextual = "";
            this.entNoCuentaStock._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entNoCuentaStock._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entNoCuentaStock._Columna = "NOCUENTASTOCK";
            this.entNoCuentaStock._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entNoCuentaStock._IndiceBarraDetalle = 0;
            this.entNoCuentaStock._TablaAncho = 0;
            this.entNoCuentaStock._TablaCentrado = false;
            this.entNoCuentaStock._TablaDerecha = false;
            this.entNoCuentaStock._TablaIzquierda = false;
            this.entNoCuentaStock._TablaVisible = false;
            this.entNoCuentaStock._TieneIconoAyuda = null;
            this.entNoCuentaStock._Tipo = Controles.Componentes.EntradaCheck.Tipo.MAESTRO;
            this.entNoCuentaStock._Titulo = "NO STOCKS MÁX. Y MÍN.";
            this.entNoCuentaStock._Valor = "";
            this.entNoCuentaStock.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entNoCuentaStock.Location = new System.Drawing.Point(8, 490);
            this.entNoCuentaStock.Name = "entNoCuentaStock";
            this.entNoCuentaStock.Size = new System.Drawing.Size(130, 36);
            this.entNoCuentaStock.TabIndex = 6;
            // 
            // entObservaciones
            // 
            this.entObservaciones._Ancho = 0;
            this.entObservaciones._AyudaContextual = null;
            this.entObservaciones._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entObservaciones._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entObservaciones._Columna = "OBSERVACIONES";
            this.entObservaciones._Decimales = 0;
            this.entObservaciones._EsPorcentaje = false;
            this.entObservaciones._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entObservaciones._Imagen1 = null;
            this.entObservaciones._Imagen2 = null;
            this.entObservaciones._IndiceBarraDetalle = 0;
            this.entObservaciones._MaxCaracteres = 32767;
            this.entObservaciones._Multilinea = true;
            this.entObservaciones._Pdf = null;
            this.entObservaciones._RealNegativo = false;
            this.entObservaciones._TablaAncho = 0;
            this.entObservaciones._TablaCentrado = false;
            this.entObservaciones._TablaDerecha = false;
            this.entObservaciones._TablaIzquierda = false;
            this.entObservaciones._TablaNegrita = false;
            this.entObservaciones._TablaVisible = false;
            this.entObservaciones._TextoBloqueo = null;
            this.entObservaciones._TieneIconoAyuda = null;
            this.entObservaciones._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entObservaciones._TipoDato = Controles.Componentes.Entrada.TipoDato.MEMO;
            this.entObservaciones._Titulo = "OBSERVACIONES";
            this.entObservaciones._ValorInicial = null;
            this.entObservaciones._ValorPorDefecto = null;
            this.entObservaciones.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entObservaciones.Location = new System.Drawing.Point(3, 377);
            this.entObservaciones.Name = "entObservaciones";
            this.entObservaciones.Size = new System.Drawing.Size(696, 96);
            this.entObservaciones.TabIndex = 5;
            // 
            // lblRayaTituloStock
            // 
            this.lblRayaTituloStock.BackColor = System.Drawing.Color.Navy;
            this.lblRayaTituloStock.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRayaTituloStock.ForeColor = System.Drawing.Color.Navy;
            this.lblRayaTituloStock.Location = new System.Drawing.Point(525, 495);
            this.lblRayaTituloStock.Name = "lblRayaTituloStock";
            this.lblRayaTituloStock.Size = new System.Drawing.Size(171, 2);
            this.lblRayaTituloStock.TabIndex = 61;
            this.lblRayaTituloStock.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // icono4
            // 
            this.icono4._Codigo = 466;
            this.icono4.Location = new System.Drawing.Point(448, 503);
            this.icono4.Name = "icono4";
            this.icono4.Size = new System.Drawing.Size(32, 32);
            this.icono4.TabIndex = 60;
            // 
            // icono3
            // 
            this.icono3._Codigo = 466;
            this.icono3.Location = new System.Drawing.Point(335, 503);
            this.icono3.Name = "icono3";
            this.icono3.Size = new System.Drawing.Size(32, 32);
            this.icono3.TabIndex = 59;
            // 
            // icoStock
            // 
            this.icoStock._Codigo = 89;
            this.icoStock.Location = new System.Drawing.Point(528, 503);
            this.icoStock.Name = "icoStock";
            this.icoStock.Size = new System.Drawing.Size(32, 32);
            this.icoStock.TabIndex = 58;
            // 
            // icono2
            // 
            this.icono2._Codigo = 467;
            this.icono2.Location = new System.Drawing.Point(255, 503);
            this.icono2.Name = "icono2";
            this.icono2.Size = new System.Drawing.Size(32, 32);
            this.icono2.TabIndex = 57;
            // 
            // icono1
            // 
            this.icono1._Codigo = 466;
            this.icono1.Location = new System.Drawing.Point(145, 503);
            this.icono1.Name = "icono1";
            this.icono1.Size = new System.Drawing.Size(32, 32);
            this.icono1.TabIndex = 56;
            // 
            // lblTituloStock
            // 
            this.lblTituloStock.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloStock.ForeColor = System.Drawing.Color.Navy;
            this.lblTituloStock.Location = new System.Drawing.Point(579, 478);
            this.lblTituloStock.Name = "lblTituloStock";
            this.lblTituloStock.Size = new System.Drawing.Size(100, 15);
            this.lblTituloStock.TabIndex = 55;
            this.lblTituloStock.Text = "STOCK ACTUAL";
            this.lblTituloStock.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Navy;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(335, 495);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(185, 2);
            this.label6.TabIndex = 49;
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Navy;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(145, 495);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(185, 2);
            this.label5.TabIndex = 48;
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(328, 478);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 15);
            this.label4.TabIndex = 47;
            this.label4.Text = "STOCKS MÍNIMOS";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(141, 478);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 15);
            this.label3.TabIndex = 46;
            this.label3.Text = "STOCKS MÁXIMOS";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // entStockMaxAlmacen
            // 
            this.entStockMaxAlmacen._Ancho = 0;
            this.entStockMaxAlmacen._AyudaContextual = null;
            this.entStockMaxAlmacen._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entStockMaxAlmacen._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entStockMaxAlmacen._Columna = "STOCKMAXIMOALMACEN";
            this.entStockMaxAlmacen._Decimales = 0;
            this.entStockMaxAlmacen._EsPorcentaje = false;
            this.entStockMaxAlmacen._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entStockMaxAlmacen._Imagen1 = null;
            this.entStockMaxAlmacen._Imagen2 = null;
            this.entStockMaxAlmacen._IndiceBarraDetalle = 0;
            this.entStockMaxAlmacen._MaxCaracteres = 10;
            this.entStockMaxAlmacen._Pdf = null;
            this.entStockMaxAlmacen._RealNegativo = false;
            this.entStockMaxAlmacen._TablaAncho = 0;
            this.entStockMaxAlmacen._TablaCentrado = false;
            this.entStockMaxAlmacen._TablaDerecha = false;
            this.entStockMaxAlmacen._TablaIzquierda = false;
            this.entStockMaxAlmacen._TablaNegrita = false;
            this.entStockMaxAlmacen._TablaVisible = false;
            this.entStockMaxAlmacen._TextoBloqueo = null;
            this.entStockMaxAlmacen._TieneIconoAyuda = null;
            this.entStockMaxAlmacen._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entStockMaxAlmacen._TipoDato = Controles.Componentes.Entrada.TipoDato.REAL;
            this.entStockMaxAlmacen._Titulo = "POR ALMACÉN";
            this.entStockMaxAlmacen._ValorInicial = null;
            this.entStockMaxAlmacen._ValorPorDefecto = "0";
            this.entStockMaxAlmacen.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entStockMaxAlmacen.Location = new System.Drawing.Point(174, 499);
            this.entStockMaxAlmacen.Name = "entStockMaxAlmacen";
            this.entStockMaxAlmacen.Size = new System.Drawing.Size(81, 36);
            this.entStockMaxAlmacen.TabIndex = 7;
            // 
            // entStockMinAlmacen
            // 
            this.entStockMinAlmacen._Ancho = 0;
            this.entStockMinAlmacen._AyudaContextual = null;
            this.entStockMinAlmacen._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entStockMinAlmacen._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entStockMinAlmacen._Columna = "STOCKMINIMOALMACEN";
            this.entStockMinAlmacen._Decimales = 0;
            this.entStockMinAlmacen._EsPorcentaje = false;
            this.entStockMinAlmacen._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entStockMinAlmacen._Imagen1 = null;
            this.entStockMinAlmacen._Imagen2 = null;
            this.entStockMinAlmacen._IndiceBarraDetalle = 0;
            this.entStockMinAlmacen._MaxCaracteres = 10;
            this.entStockMinAlmacen._Pdf = null;
            this.entStockMinAlmacen._RealNegativo = false;
            this.entStockMinAlmacen._TablaAncho = 0;
            this.entStockMinAlmacen._TablaCentrado = false;
            this.entStockMinAlmacen._TablaDerecha = false;
            this.entStockMinAlmacen._TablaIzquierda = false;
            this.entStockMinAlmacen._TablaNegrita = false;
            this.entStockMinAlmacen._TablaVisible = false;
            this.entStockMinAlmacen._TextoBloqueo = null;
            this.entStockMinAlmacen._TieneIconoAyuda = null;
            this.entStockMinAlmacen._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entStockMinAlmacen._TipoDato = Controles.Componentes.Entrada.TipoDato.REAL;
            this.entStockMinAlmacen._Titulo = "POR ALMACÉN";
            this.entStockMinAlmacen._ValorInicial = null;
            this.entStockMinAlmacen._ValorPorDefecto = "0";
            this.entStockMinAlmacen.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entStockMinAlmacen.Location = new System.Drawing.Point(366, 499);
            this.entStockMinAlmacen.Name = "entStockMinAlmacen";
            this.entStockMinAlmacen.Size = new System.Drawing.Size(81, 36);
            this.entStockMinAlmacen.TabIndex = 9;
            // 
            // entStockMaxTotal
            // 
            this.entStockMaxTotal._Ancho = 0;
            this.entStockMaxTotal._AyudaContextual = null;
            this.entStockMaxTotal._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entStockMaxTotal._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entStockMaxTotal._Columna = "STOCKMAXIMOTOTAL";
            this.entStockMaxTotal._Decimales = 0;
            this.entStockMaxTotal._EsPorcentaje = false;
            this.entStockMaxTotal._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entStockMaxTotal._Imagen1 = null;
            this.entStockMaxTotal._Imagen2 = null;
            this.entStockMaxTotal._IndiceBarraDetalle = 0;
            this.entStockMaxTotal._MaxCaracteres = 10;
            this.entStockMaxTotal._Pdf = null;
            this.entStockMaxTotal._RealNegativo = false;
            this.entStockMaxTotal._TablaAncho = 0;
            this.entStockMaxTotal._TablaCentrado = false;
            this.entStockMaxTotal._TablaDerecha = false;
            this.entStockMaxTotal._TablaIzquierda = false;
            this.entStockMaxTotal._TablaNegrita = false;
            this.entStockMaxTotal._TablaVisible = false;
            this.entStockMaxTotal._TextoBloqueo = null;
            this.entStockMaxTotal._TieneIconoAyuda = null;
            this.entStockMaxTotal._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entStockMaxTotal._TipoDato = Controles.Componentes.Entrada.TipoDato.REAL;
            this.entStockMaxTotal._Titulo = "TOTAL";
            this.entStockMaxTotal._ValorInicial = null;
            this.entStockMaxTotal._ValorPorDefecto = "0";
            this.entStockMaxTotal.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entStockMaxTotal.Location = new System.Drawing.Point(287, 499);
            this.entStockMaxTotal.Name = "entStockMaxTotal";
            this.entStockMaxTotal.Size = new System.Drawing.Size(42, 36);
            this.entStockMaxTotal.TabIndex = 8;
            // 
            // entStockMinTotal
            // 
            this.entStockMinTotal._Ancho = 0;
            this.entStockMinTotal._AyudaContextual = null;
            this.entStockMinTotal._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entStockMinTotal._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entStockMinTotal._Columna = "STOCKMINIMOTOTAL";
            this.entStockMinTotal._Decimales = 0;
            this.entStockMinTotal._EsPorcentaje = false;
            this.entStockMinTotal._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entStockMinTotal._Imagen1 = null;
            this.entStockMinTotal._Imagen2 = null;
            this.entStockMinTotal._IndiceBarraDetalle = 0;
            this.entStockMinTotal._MaxCaracteres = 10;
            this.entStockMinTotal._Pdf = null;
            this.entStockMinTotal._RealNegativo = false;
            this.entStockMinTotal._TablaAncho = 0;
            this.entStockMinTotal._TablaCentrado = false;
            this.entStockMinTotal._TablaDerecha = false;
            this.entStockMinTotal._TablaIzquierda = false;
            this.entStockMinTotal._TablaNegrita = false;
            this.entStockMinTotal._TablaVisible = false;
            this.entStockMinTotal._TextoBloqueo = null;
            this.entStockMinTotal._TieneIconoAyuda = null;
            this.entStockMinTotal._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entStockMinTotal._TipoDato = Controles.Componentes.Entrada.TipoDato.REAL;
            this.entStockMinTotal._Titulo = "TOTAL";
            this.entStockMinTotal._ValorInicial = null;
            this.entStockMinTotal._ValorPorDefecto = "0";
            this.entStockMinTotal.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entStockMinTotal.Location = new System.Drawing.Point(479, 499);
            this.entStockMinTotal.Name = "entStockMinTotal";
            this.entStockMinTotal.Size = new System.Drawing.Size(41, 36);
            this.entStockMinTotal.TabIndex = 10;
            // 
            // ddlFamilia
            // 
            this.ddlFamilia._AnchoEntrada = 40;
            this.ddlFamilia._AsociadoHijo = null;
            this.ddlFamilia._AsociadoPadre = null;
            this.ddlFamilia._AyudaContextual = null;
            this.ddlFamilia._CampoAsociado = "";
            this.ddlFamilia._CampoAVisualizar = null;
            this.ddlFamilia._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.ddlFamilia._ColorFondoTabla = System.Drawing.Color.Empty;
            this.ddlFamilia._Columna = "FAMILIA";
            this.ddlFamilia._ComponenteDatos = this.datos1;
            this.ddlFamilia._ConectadoDatos = true;
            this.ddlFamilia._Consulta = "SELECT ID,NOMBRE FROM FAMILIAS";
            this.ddlFamilia._FuenteEntrada = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlFamilia._FuenteSalida = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlFamilia._IndiceBarraDetalle = 0;
            this.ddlFamilia._NombreTablaLectura = "FAMILIAS";
            this.ddlFamilia._Numerico = false;
            this.ddlFamilia._TablaCentrado = false;
            this.ddlFamilia._TablaDerecha = false;
            this.ddlFamilia._TablaIzquierda = false;
            this.ddlFamilia._TablaVisible = true;
            this.ddlFamilia._TieneIconoAyuda = null;
            this.ddlFamilia._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
            this.ddlFamilia._Titulo = "FAMILIA";
            this.ddlFamilia._ValorInicial = null;
            this.ddlFamilia._ValorPorDefecto = null;
            this.ddlFamilia._ValorSalida = "   ";
            this.ddlFamilia._VisibleSalida = true;
            this.ddlFamilia.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ddlFamilia.Location = new System.Drawing.Point(289, 335);
            this.ddlFamilia.Name = "ddlFamilia";
            this.ddlFamilia.Size = new System.Drawing.Size(222, 36);
            this.ddlFamilia.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(276, 501);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 14);
            this.label2.TabIndex = 35;
            // 
            // lblStockTotal
            // 
            this.lblStockTotal.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStockTotal.ForeColor = System.Drawing.Color.Navy;
            this.lblStockTotal.Location = new System.Drawing.Point(566, 503);
            this.lblStockTotal.Name = "lblStockTotal";
            this.lblStockTotal.Size = new System.Drawing.Size(130, 32);
            this.lblStockTotal.TabIndex = 34;
            this.lblStockTotal.Text = "200";
            this.lblStockTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // etiqueta2
            // 
            this.etiqueta2._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.etiqueta2._Titulo = "Edición de registros";
            this.etiqueta2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.etiqueta2.Location = new System.Drawing.Point(0, 313);
            this.etiqueta2.Name = "etiqueta2";
            this.etiqueta2.Size = new System.Drawing.Size(702, 17);
            this.etiqueta2.TabIndex = 25;
            // 
            // entNombre
            // 
            this.entNombre._Ancho = 0;
            this.entNombre._AyudaContextual = null;
            this.entNombre._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entNombre._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entNombre._Columna = "nombre";
            this.entNombre._Decimales = 0;
            this.entNombre._EsFoco = true;
            this.entNombre._EsPorcentaje = false;
            this.entNombre._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entNombre._Imagen1 = null;
            this.entNombre._Imagen2 = null;
            this.entNombre._IndiceBarraDetalle = 0;
            this.entNombre._MaxCaracteres = 60;
            this.entNombre._Obligatorio = true;
            this.entNombre._Pdf = null;
            this.entNombre._RealNegativo = false;
            this.entNombre._TablaAncho = 0;
            this.entNombre._TablaCentrado = false;
            this.entNombre._TablaDerecha = false;
            this.entNombre._TablaIzquierda = false;
            this.entNombre._TablaNegrita = false;
            this.entNombre._TablaVisible = true;
            this.entNombre._TextoBloqueo = null;
            this.entNombre._TieneIconoAyuda = null;
            this.entNombre._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entNombre._TipoDato = Controles.Componentes.Entrada.TipoDato.TEXTO;
            this.entNombre._Titulo = "NOMBRE";
            this.entNombre._ValorInicial = null;
            this.entNombre._ValorPorDefecto = null;
            this.entNombre.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entNombre.Location = new System.Drawing.Point(57, 335);
            this.entNombre.Name = "entNombre";
            this.entNombre.Size = new System.Drawing.Size(228, 36);
            this.entNombre.TabIndex = 1;
            // 
            // entId
            // 
            this.entId._Ancho = 0;
            this.entId._AyudaContextual = null;
            this.entId._CampoClave = true;
            this.entId._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entId._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entId._Columna = "ID";
            this.entId._Decimales = 0;
            this.entId._EsPorcentaje = false;
            this.entId._Fuente = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.entId._Imagen1 = null;
            this.entId._Imagen2 = null;
            this.entId._IndiceBarraDetalle = 0;
            this.entId._MaxCaracteres = 10;
            this.entId._Pdf = null;
            this.entId._RealNegativo = false;
            this.entId._TablaAncho = 0;
            this.entId._TablaCentrado = false;
            this.entId._TablaDerecha = false;
            this.entId._TablaIzquierda = false;
            this.entId._TablaNegrita = false;
            this.entId._TablaVisible = true;
            this.entId._TextoBloqueo = null;
            this.entId._TieneIconoAyuda = "Es el campo identificador de la tabla (es autonumérico y no se puede modificar)";
            this.entId._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entId._TipoDato = Controles.Componentes.Entrada.TipoDato.ENTERO;
            this.entId._Titulo = "ID";
            this.entId._ValorInicial = "";
            this.entId._ValorPorDefecto = null;
            this.entId.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entId.Location = new System.Drawing.Point(3, 335);
            this.entId.Name = "entId";
            this.entId.Size = new System.Drawing.Size(50, 36);
            this.entId.TabIndex = 0;
            this.entId.__DespuesDeCargar += new System.EventHandler(this.entrada1___DespuesDeCargar);
            // 
            // etiqueta1
            // 
            this.etiqueta1._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1._Titulo = "Selección de registros";
            this.etiqueta1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1.Location = new System.Drawing.Point(0, 0);
            this.etiqueta1.Name = "etiqueta1";
            this.etiqueta1.Size = new System.Drawing.Size(702, 17);
            this.etiqueta1.TabIndex = 23;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPage4.Controls.Add(this.grafica1);
            this.tabPage4.Controls.Add(this.tablaConsulta2);
            this.tabPage4.ImageIndex = 1;
            this.tabPage4.Location = new System.Drawing.Point(4, 4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(702, 541);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Existencias por almacén";
            this.tabPage4.Enter += new System.EventHandler(this.tabPage4_Enter);
            // 
            // grafica1
            // 
            this.grafica1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grafica1.Location = new System.Drawing.Point(0, 297);
            this.grafica1.Name = "grafica1";
            this.grafica1.Size = new System.Drawing.Size(702, 244);
            this.grafica1.TabIndex = 30;
            this.grafica1.TipoGrafica = Controles.Graficas.Grafica.Tipos.BARRAS;
            // 
            // tablaConsulta2
            // 
            this.tablaConsulta2._Titulo = null;
            this.tablaConsulta2.AllowUserToAddRows = false;
            this.tablaConsulta2.AllowUserToDeleteRows = false;
            this.tablaConsulta2.AllowUserToOrderColumns = true;
            this.tablaConsulta2.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.tablaConsulta2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tablaConsulta2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CAlmacen,
            this.lmacen,
            this.Existencias,
            this.Imagen});
            this.tablaConsulta2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tablaConsulta2.Location = new System.Drawing.Point(0, 0);
            this.tablaConsulta2.Name = "tablaConsulta2";
            this.tablaConsulta2.ReadOnly = true;
            this.tablaConsulta2.RowHeadersWidth = 30;
            this.tablaConsulta2.RowTemplate.Height = 35;
            this.tablaConsulta2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tablaConsulta2.Size = new System.Drawing.Size(702, 293);
            this.tablaConsulta2.TabIndex = 29;
            this.tablaConsulta2.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.tablaConsulta2_DataBindingComplete);
            // 
            // CAlmacen
            // 
            this.CAlmacen.DataPropertyName = "CodAlmacen";
            this.CAlmacen.HeaderText = "Código";
            this.CAlmacen.Name = "CAlmacen";
            this.CAlmacen.ReadOnly = true;
            this.CAlmacen.Visible = false;
            this.CAlmacen.Width = 80;
            // 
            // lmacen
            // 
            this.lmacen.DataPropertyName = "AlmacenTexto";
            this.lmacen.HeaderText = "Almacén";
            this.lmacen.Name = "lmacen";
            this.lmacen.ReadOnly = true;
            this.lmacen.Width = 480;
            // 
            // Existencias
            // 
            this.Existencias.DataPropertyName = "Existencias";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Existencias.DefaultCellStyle = dataGridViewCellStyle4;
            this.Existencias.HeaderText = "Existencias";
            this.Existencias.Name = "Existencias";
            this.Existencias.ReadOnly = true;
            // 
            // Imagen
            // 
            this.Imagen.DataPropertyName = "Imagen";
            this.Imagen.HeaderText = "Estado";
            this.Imagen.Name = "Imagen";
            this.Imagen.ReadOnly = true;
            this.Imagen.ToolTipText = "Estado de existencias";
            this.Imagen.Width = 60;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPage5.Controls.Add(this.tablaConsulta1);
            this.tabPage5.ImageIndex = 2;
            this.tabPage5.Location = new System.Drawing.Point(4, 4);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(702, 541);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Últimos movimientos";
            this.tabPage5.Enter += new System.EventHandler(this.tabPage5_Enter);
            // 
            // tablaConsulta1
            // 
            this.tablaConsulta1._Titulo = null;
            this.tablaConsulta1.AllowUserToAddRows = false;
            this.tablaConsulta1.AllowUserToDeleteRows = false;
            this.tablaConsulta1.AllowUserToOrderColumns = true;
            this.tablaConsulta1.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.tablaConsulta1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tablaConsulta1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CodAlmacen,
            this.Almacen,
            this.Fecha,
            this.Cantidad,
            this.Tipo});
            this.tablaConsulta1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablaConsulta1.Location = new System.Drawing.Point(0, 0);
            this.tablaConsulta1.Name = "tablaConsulta1";
            this.tablaConsulta1.ReadOnly = true;
            this.tablaConsulta1.RowHeadersWidth = 30;
            this.tablaConsulta1.RowTemplate.Height = 35;
            this.tablaConsulta1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tablaConsulta1.Size = new System.Drawing.Size(702, 541);
            this.tablaConsulta1.TabIndex = 28;
            this.tablaConsulta1.TabStop = false;
            this.tablaConsulta1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.tablaConsulta1_DataBindingComplete);
            // 
            // CodAlmacen
            // 
            this.CodAlmacen.DataPropertyName = "CodMovimiento";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CodAlmacen.DefaultCellStyle = dataGridViewCellStyle5;
            this.CodAlmacen.HeaderText = "Código";
            this.CodAlmacen.Name = "CodAlmacen";
            this.CodAlmacen.ReadOnly = true;
            this.CodAlmacen.Width = 80;
            // 
            // Almacen
            // 
            this.Almacen.DataPropertyName = "AlmacenTexto";
            this.Almacen.HeaderText = "Almacén";
            this.Almacen.Name = "Almacen";
            this.Almacen.ReadOnly = true;
            this.Almacen.Width = 320;
            // 
            // Fecha
            // 
            this.Fecha.DataPropertyName = "FechaTexto";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Fecha.DefaultCellStyle = dataGridViewCellStyle6;
            this.Fecha.HeaderText = "Fecha";
            this.Fecha.Name = "Fecha";
            this.Fecha.ReadOnly = true;
            this.Fecha.Width = 80;
            // 
            // Cantidad
            // 
            this.Cantidad.DataPropertyName = "Cantidad";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cantidad.DefaultCellStyle = dataGridViewCellStyle7;
            this.Cantidad.HeaderText = "Cantidad";
            this.Cantidad.Name = "Cantidad";
            this.Cantidad.ReadOnly = true;
            // 
            // Tipo
            // 
            this.Tipo.DataPropertyName = "Imagen";
            this.Tipo.HeaderText = "Tipo";
            this.Tipo.Name = "Tipo";
            this.Tipo.ReadOnly = true;
            this.Tipo.ToolTipText = "Tipo de movimiento";
            this.Tipo.Width = 60;
            // 
            // tabImagenProducto
            // 
            this.tabImagenProducto.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabImagenProducto.Controls.Add(this.butCargarImagen);
            this.tabImagenProducto.Controls.Add(this.butEliminarImagen);
            this.tabImagenProducto.Controls.Add(this.etiqueta);
            this.tabImagenProducto.Controls.Add(this.pictureBox1);
            this.tabImagenProducto.ImageIndex = 3;
            this.tabImagenProducto.Location = new System.Drawing.Point(4, 4);
            this.tabImagenProducto.Name = "tabImagenProducto";
            this.tabImagenProducto.Padding = new System.Windows.Forms.Padding(3);
            this.tabImagenProducto.Size = new System.Drawing.Size(702, 541);
            this.tabImagenProducto.TabIndex = 5;
            this.tabImagenProducto.Text = "Imagen del producto";
            // 
            // butCargarImagen
            // 
            this.butCargarImagen._AyudaContextual = null;
            this.butCargarImagen._TextoBoton = "CARGAR IMAGEN";
            this.butCargarImagen.ForeColor = System.Drawing.Color.Navy;
            this.butCargarImagen.Location = new System.Drawing.Point(584, 23);
            this.butCargarImagen.Name = "butCargarImagen";
            this.butCargarImagen.Size = new System.Drawing.Size(112, 49);
            this.butCargarImagen.TabIndex = 165;
            this.butCargarImagen.__AlPulsar += new System.EventHandler(this.butCargarImagen___AlPulsar);
            // 
            // butEliminarImagen
            // 
            this.butEliminarImagen._AyudaContextual = null;
            this.butEliminarImagen._TextoBoton = "ELIMINAR IMAGEN";
            this.butEliminarImagen._TipoBoton = Controles.Componentes.Boton.Tipo.BASURA;
            this.butEliminarImagen.ForeColor = System.Drawing.Color.Navy;
            this.butEliminarImagen.Location = new System.Drawing.Point(584, 78);
            this.butEliminarImagen.Name = "butEliminarImagen";
            this.butEliminarImagen.Size = new System.Drawing.Size(113, 49);
            this.butEliminarImagen.TabIndex = 164;
            this.butEliminarImagen.__AlPulsar += new System.EventHandler(this.butEliminarImagen___AlPulsar);
            // 
            // etiqueta
            // 
            this.etiqueta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etiqueta.ForeColor = System.Drawing.Color.Navy;
            this.etiqueta.Location = new System.Drawing.Point(3, 5);
            this.etiqueta.Name = "etiqueta";
            this.etiqueta.Size = new System.Drawing.Size(132, 16);
            this.etiqueta.TabIndex = 163;
            this.etiqueta.Text = "IMAGEN DEL PRODUCTO";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(6, 23);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(572, 510);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 161;
            this.pictureBox1.TabStop = false;
            // 
            // tabEvolucionExistencias
            // 
            this.tabEvolucionExistencias.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabEvolucionExistencias.Controls.Add(this.graficaEvolucionExistencias);
            this.tabEvolucionExistencias.ImageIndex = 4;
            this.tabEvolucionExistencias.Location = new System.Drawing.Point(4, 4);
            this.tabEvolucionExistencias.Name = "tabEvolucionExistencias";
            this.tabEvolucionExistencias.Padding = new System.Windows.Forms.Padding(3);
            this.tabEvolucionExistencias.Size = new System.Drawing.Size(702, 541);
            this.tabEvolucionExistencias.TabIndex = 6;
            this.tabEvolucionExistencias.Text = "Evolución existencias";
            this.tabEvolucionExistencias.Enter += new System.EventHandler(this.tabEvolucionExistencias_Enter);
            // 
            // graficaEvolucionExistencias
            // 
            this.graficaEvolucionExistencias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graficaEvolucionExistencias.Location = new System.Drawing.Point(3, 3);
            this.graficaEvolucionExistencias.Name = "graficaEvolucionExistencias";
            this.graficaEvolucionExistencias.Size = new System.Drawing.Size(696, 535);
            this.graficaEvolucionExistencias.TabIndex = 31;
            this.graficaEvolucionExistencias.TipoGrafica = Controles.Graficas.Grafica.Tipos.BARRAS;
            // 
            // entPrecioVenta
            // 
            this.entPrecioVenta._Ancho = 0;
            this.entPrecioVenta._AyudaContextual = null;
            this.entPrecioVenta._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entPrecioVenta._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entPrecioVenta._Columna = "PRECIOVENTA";
            this.entPrecioVenta._Decimales = 2;
            this.entPrecioVenta._EsPorcentaje = false;
            this.entPrecioVenta._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entPrecioVenta._Imagen1 = null;
            this.entPrecioVenta._Imagen2 = null;
            this.entPrecioVenta._IndiceBarraDetalle = 0;
            this.entPrecioVenta._MaxCaracteres = 10;
            this.entPrecioVenta._Pdf = null;
            this.entPrecioVenta._RealNegativo = false;
            this.entPrecioVenta._TablaAncho = 0;
            this.entPrecioVenta._TablaCentrado = false;
            this.entPrecioVenta._TablaDerecha = false;
            this.entPrecioVenta._TablaIzquierda = false;
            this.entPrecioVenta._TablaNegrita = false;
            this.entPrecioVenta._TablaVisible = false;
            this.entPrecioVenta._TextoBloqueo = null;
            this.entPrecioVenta._TieneIconoAyuda = null;
            this.entPrecioVenta._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entPrecioVenta._TipoDato = Controles.Componentes.Entrada.TipoDato.MONEDA;
            this.entPrecioVenta._Titulo = "PRECIO VENTA";
            this.entPrecioVenta._ValorInicial = null;
            this.entPrecioVenta._ValorPorDefecto = "0";
            this.entPrecioVenta.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entPrecioVenta.Location = new System.Drawing.Point(609, 335);
            this.entPrecioVenta.Name = "entPrecioVenta";
            this.entPrecioVenta.Size = new System.Drawing.Size(90, 36);
            this.entPrecioVenta.TabIndex = 4;
            // 
            // frmProductos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(710, 616);
            this.Controls.Add(this.boton2);
            this.Controls.Add(this.boton1);
            this.Controls.Add(this.solapa1);
            this.Controls.Add(this.navegadorDatos1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProductos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmBasicoDatos_Load);
            this.solapa1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablaListado1)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablaConsulta2)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablaConsulta1)).EndInit();
            this.tabImagenProducto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabEvolucionExistencias.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

	}
}
