/*
 * Windows Forms screen for maintaining the ALMACENES table. The datos1 component ties the table
 * (key column ID) to the listing grid tablaListado1, and the navigator bar drives browsing and
 * editing through it. The ID, name and remarks inputs are bound to their columns. The stock and
 * movements tabs load data for the current ID only when they are entered. Before a warehouse is
 * deleted, the navigator's pre-delete event removes that warehouse's rows from the ENTRADAS,
 * SALIDAS, AJUSTES and TRASPASOS tables.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IDIOMAS;
using System.Collections.Generic;
using NORTETIA.Objetos;
using Controles;
using Controles.Componentes;
using Controles.Pantallas;
using NORTETIA;

namespace NORTETIA.Almacenes
{
	/// <summary>
	/// Formulario para añadir, buscar, modificar o borrar alamcenes
	/// </summary>
	public class frmAlmacen : System.Windows.Forms.Form
	{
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
		/// Public, unlike the other controls, so code outside the form can reach the data component
		/// that holds the current warehouse record.
		/// </summary>
		public Controles.Datos datos1;
		private System.Windows.Forms.TabPage tabPage2;
		private Controles.Componentes.TablaConsulta tablaConsulta1;
		private Controles.Componentes.Entrada entObservaciones;
		/// <summary>
		/// Link column bound to "Codigo"; clicking it opens the product (see
		/// tablaConsulta1_CellContentClick).
		/// </summary>
		private System.Windows.Forms.DataGridViewLinkColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Producto;
		private System.Windows.Forms.DataGridViewTextBoxColumn Existencias;
		private System.Windows.Forms.TabPage tabMovimientosAlmacen;
		private Controles.Componentes.TablaConsulta tablaMovimientosAlmacen;
		private System.Windows.Forms.DataGridViewTextBoxColumn MovimientosAlmacenCodigo;
		private System.Windows.Forms.DataGridViewTextBoxColumn MovimientosAlmacenProducto;
		private System.Windows.Forms.DataGridViewTextBoxColumn MovimientosAlmacenFecha;
		private System.Windows.Forms.DataGridViewTextBoxColumn MovimientosAlmacenCantidad;
		private System.Windows.Forms.DataGridViewImageColumn MovimientosAlmacenTipo;

		/// <summary>
		/// The translated texts must be set after InitializeComponent, because the designer code
		/// assigns fixed Spanish captions that these lines overwrite.
		/// </summary>
		public frmAlmacen()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();

			//se añaden las traducciones de los controles
			this.tabPage1.Text = Diccionario.EdicionDeRegistros;
			this.entNombre._Titulo = Diccionario.Nombre;
			this.entObservaciones._Titulo = Diccionario.Observaciones;
			this.etiqueta2._Titulo = Diccionario.EdicionDeRegistros;
			this.entId._Titulo = Diccionario.Id;
			this.etiqueta1._Titulo = Diccionario.SeleccionDeRegistros;
			
			this.tabPage2.Text = Diccionario.StockActualAlmacen;
			// Grid headers pass through Funciones.ACamel, while tab and input titles take the
			// dictionary text unchanged.
			Column1.HeaderText = Funciones.ACamel(Diccionario.Id);
			Producto.HeaderText = Funciones.ACamel(Diccionario.Producto);
			Existencias.HeaderText = Funciones.ACamel(Diccionario.Existencias);
			
			this.tabMovimientosAlmacen.Text = Diccionario.MovimientosDelAlmacen;
			MovimientosAlmacenCantidad.HeaderText = Funciones.ACamel(Diccionario.Cantidad);
			MovimientosAlmacenCodigo.HeaderText = Funciones.ACamel(Diccionario.Codigo);
			MovimientosAlmacenFecha.HeaderText = Funciones.ACamel(Diccionario.Fecha);
			MovimientosAlmacenProducto.HeaderText = Funciones.ACamel(Diccionario.Producto);
			MovimientosAlmacenTipo.HeaderText = Funciones.ACamel(Diccionario.Tipo);
		}

		//funciones relativas a la ventana propiamente dicha

		/// <summary>
		/// Limpieza de los recursos que se estén usando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here; base.Dispose handles the child
			// controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador, no se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAlmacen));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.solapa1 = new Controles.Componentes.Solapa();
            this.navegadorDatos1 = new Controles.Componentes.NavegadorDatos();
            this.datos1 = new Controles.Datos();
            this.tablaListado1 = new Controles.Componentes.TablaListado();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.entObservaciones = new Controles.Componentes.Entrada();
            this.etiqueta2 = new Controles.Componentes.Etiqueta();
            this.entNombre = new Controles.Componentes.Entrada();
            this.entId = new Controles.Componentes.Entrada();
            this.etiqueta1 = new Controles.Componentes.Etiqueta();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tablaConsulta1 = new Controles.Componentes.TablaConsulta();
            this.Column1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Producto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Existencias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabMovimientosAlmacen = new System.Windows.Forms.TabPage();
            this.tablaMovimientosAlmacen = new Controles.Componentes.TablaConsulta();
            this.MovimientosAlmacenCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MovimientosAlmacenProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MovimientosAlmacenFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MovimientosAlmacenCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MovimientosAlmacenTipo = new System.Windows.Forms.DataGridViewImageColumn();
            this.solapa1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablaListado1)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablaConsulta1)).BeginInit();
            this.tabMovimientosAlmacen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablaMovimientosAlmacen)).BeginInit();
            this.SuspendLayout();
            // 
            // solapa1
            // 
            this.solapa1._Navegador = this.navegadorDatos1;
            this.solapa1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.solapa1.Controls.Add(this.tabPage1);
            this.solapa1.Controls.Add(this.tabPage2);
            this.solapa1.Controls.Add(this.tabMovimientosAlmacen);
            this.solapa1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.solapa1.Location = new System.Drawing.Point(0, 0);
            this.solapa1.Name = "solapa1";
            this.solapa1.SelectedIndex = 0;
            this.solapa1.Size = new System.Drawing.Size(710, 467);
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
            this.navegadorDatos1.Location = new System.Drawing.Point(0, 467);
            this.navegadorDatos1.Name = "navegadorDatos1";
            this.navegadorDatos1.Size = new System.Drawing.Size(710, 48);
            this.navegadorDatos1.TabIndex = 3;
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
            this.datos1._NombreTabla = "ALMACENES";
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
            this.tabPage1.Controls.Add(this.entObservaciones);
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
            this.tabPage1.Size = new System.Drawing.Size(702, 440);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Edición de registros";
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
            this.entObservaciones.Location = new System.Drawing.Point(2, 374);
            this.entObservaciones.Name = "entObservaciones";
            this.entObservaciones.Size = new System.Drawing.Size(698, 60);
            this.entObservaciones.TabIndex = 2;
            // 
            // etiqueta2
            // 
            this.etiqueta2._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.etiqueta2._Titulo = "Edición de registros";
            this.etiqueta2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.etiqueta2.Location = new System.Drawing.Point(0, 314);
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
            this.entNombre._MaxCaracteres = 30;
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
            this.entNombre.Location = new System.Drawing.Point(53, 336);
            this.entNombre.Name = "entNombre";
            this.entNombre.Size = new System.Drawing.Size(647, 36);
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
            this.entId._ValorInicial = null;
            this.entId._ValorPorDefecto = null;
            this.entId.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entId.Location = new System.Drawing.Point(2, 336);
            this.entId.Name = "entId";
            this.entId.Size = new System.Drawing.Size(50, 36);
            this.entId.TabIndex = 0;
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
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPage2.Controls.Add(this.tablaConsulta1);
            this.tabPage2.ImageIndex = 1;
            this.tabPage2.Location = new System.Drawing.Point(4, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(702, 440);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Stock actual del almacén";
            this.tabPage2.Enter += new System.EventHandler(this.tabPage2_Enter);
            // 
            // tablaConsulta1
            // 
            this.tablaConsulta1._Titulo = null;
            this.tablaConsulta1.AllowUserToAddRows = false;
            this.tablaConsulta1.AllowUserToDeleteRows = false;
            this.tablaConsulta1.AllowUserToOrderColumns = true;
            this.tablaConsulta1.BackgroundColor = System.Drawing.SystemColors.Info;
            this.tablaConsulta1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tablaConsulta1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Producto,
            this.Existencias});
            this.tablaConsulta1.Location = new System.Drawing.Point(3, 3);
            this.tablaConsulta1.Name = "tablaConsulta1";
            this.tablaConsulta1.ReadOnly = true;
            this.tablaConsulta1.RowHeadersWidth = 30;
            this.tablaConsulta1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tablaConsulta1.Size = new System.Drawing.Size(696, 434);
            this.tablaConsulta1.TabIndex = 0;
            this.tablaConsulta1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tablaConsulta1_CellContentClick);
            this.tablaConsulta1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.tablaConsulta1_DataBindingComplete);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Codigo";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column1.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column1.HeaderText = "Id";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 60;
            // 
            // Producto
            // 
            this.Producto.DataPropertyName = "ProductoTexto";
            this.Producto.HeaderText = "Producto";
            this.Producto.Name = "Producto";
            this.Producto.ReadOnly = true;
            this.Producto.Width = 500;
            // 
            // Existencias
            // 
            this.Existencias.DataPropertyName = "Existencias";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Existencias.DefaultCellStyle = dataGridViewCellStyle5;
            this.Existencias.HeaderText = "Existencias";
            this.Existencias.Name = "Existencias";
            this.Existencias.ReadOnly = true;
            this.Existencias.Width = 80;
            // 
            // tabMovimientosAlmacen
            // 
            this.tabMovimientosAlmacen.Controls.Add(this.tablaMovimientosAlmacen);
            this.tabMovimientosAlmacen.ImageIndex = 2;
            this.tabMovimientosAlmacen.Location = new System.Drawing.Point(4, 4);
            this.tabMovimientosAlmacen.Name = "tabMovimientosAlmacen";
            this.tabMovimientosAlmacen.Padding = new System.Windows.Forms.Padding(3);
            this.tabMovimientosAlmacen.Size = new System.Drawing.Size(702, 440);
            this.tabMovimientosAlmacen.TabIndex = 2;
            this.tabMovimientosAlmacen.Text = "Movimientos del almacén";
            this.tabMovimientosAlmacen.UseVisualStyleBackColor = true;
            this.tabMovimientosAlmacen.Enter += new System.EventHandler(this.tabMovimientosAlmacen_Enter);
            // 
            // tablaMovimientosAlmacen
            // 
            this.tablaMovimientosAlmacen._Titulo = null;
            this.tablaMovimientosAlmacen.AllowUserToAddRows = false;
            this.tablaMovimientosAlmacen.AllowUserToDeleteRows = false;
            this.tablaMovimientosAlmacen.AllowUserToOrderColumns = true;
            this.tablaMovimientosAlmacen.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.tablaMovimientosAlmacen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tablaMovimientosAlmacen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MovimientosAlmacenCodigo,
            this.MovimientosAlmacenProducto,
            this.MovimientosAlmacenFecha,
            this.MovimientosAlmacenCantidad,
            this.MovimientosAlmacenTipo});
            this.tablaMovimientosAlmacen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablaMovimientosAlmacen.Location = new System.Drawing.Point(3, 3);
            this.tablaMovimientosAlmacen.Name = "tablaMovimientosAlmacen";
            this.tablaMovimientosAlmacen.ReadOnly = true;
            this.tablaMovimientosAlmacen.RowHeadersWidth = 30;
            this.tablaMovimientosAlmacen.RowTemplate.Height = 35;
            this.tablaMovimientosAlmacen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tablaMovimientosAlmacen.Size = new System.Drawing.Size(696, 434);
            this.tablaMovimientosAlmacen.TabIndex = 29;
            this.tablaMovimientosAlmacen.TabStop = false;
            // 
            // MovimientosAlmacenCodigo
            // 
            this.MovimientosAlmacenCodigo.DataPropertyName = "CodMovimiento";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MovimientosAlmacenCodigo.DefaultCellStyle = dataGridViewCellStyle6;
            this.MovimientosAlmacenCodigo.HeaderText = "Código";
            this.MovimientosAlmacenCodigo.Name = "MovimientosAlmacenCodigo";
            this.MovimientosAlmacenCodigo.ReadOnly = true;
            this.MovimientosAlmacenCodigo.Width = 80;
            // 
            // MovimientosAlmacenProducto
            // 
            this.MovimientosAlmacenProducto.DataPropertyName = "ProductoTexto";
            this.MovimientosAlmacenProducto.HeaderText = "Producto";
            this.MovimientosAlmacenProducto.Name = "MovimientosAlmacenProducto";
            this.MovimientosAlmacenProducto.ReadOnly = true;
            this.MovimientosAlmacenProducto.Width = 320;
            // 
            // MovimientosAlmacenFecha
            // 
            this.MovimientosAlmacenFecha.DataPropertyName = "FechaTexto";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MovimientosAlmacenFecha.DefaultCellStyle = dataGridViewCellStyle7;
            this.MovimientosAlmacenFecha.HeaderText = "Fecha";
            this.MovimientosAlmacenFecha.Name = "MovimientosAlmacenFecha";
            this.MovimientosAlmacenFecha.ReadOnly = true;
            this.MovimientosAlmacenFecha.Width = 80;
            // 
            // MovimientosAlmacenCantidad
            // 
            this.MovimientosAlmacenCantidad.DataPropertyName = "Cantidad";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MovimientosAlmacenCantidad.DefaultCellStyle = dataGridViewCellStyle8;
            this.MovimientosAlmacenCantidad.HeaderText = "Cantidad";
            this.MovimientosAlmacenCantidad.Name = "MovimientosAlmacenCantidad";
            this.MovimientosAlmacenCantidad.ReadOnly = true;
            // 
            // MovimientosAlmacenTipo
            // 
            this.MovimientosAlmacenTipo.DataPropertyName = "Imagen";
            this.MovimientosAlmacenTipo.HeaderText = "Tipo";
            this.MovimientosAlmacenTipo.Name = "MovimientosAlmacenTipo";
            this.MovimientosAlmacenTipo.ReadOnly = true;
            this.MovimientosAlmacenTipo.ToolTipText = "Tipo de movimiento";
            this.MovimientosAlmacenTipo.Width = 60;
            // 
            // frmAlmacen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(710, 515);
            this.Controls.Add(this.solapa1);
            this.Controls.Add(this.navegadorDatos1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAlmacen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmBasicoDatos_Load);
            this.solapa1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablaListado1)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablaConsulta1)).EndInit();
            this.tabMovimientosAlmacen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablaMovimientosAlmacen)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private void frmBasicoDatos_Load(object sender, System.EventArgs e)
		{
			// Styling is applied at Load, once every control exists and datos1 is configured.
			Eventos.AplicaEstilos(this, datos1);
		}

		private void tabPage2_Enter(object sender, System.EventArgs e)
		{
			// No query runs when the ID input is empty, for example while no record is selected.
			if (entId._Valor != Funciones.CadenaVacia())
			{
				Controles.Pantallas.frmVisibilidad frmVisibilidad1 = new Controles.Pantallas.frmVisibilidad();
				frmVisibilidad1.Visible = true;
				frmVisibilidad1.ActualizarMensaje(Diccionario.CargandoLasExistenciasDelAlmacen);
				this.tablaConsulta1.AutoGenerateColumns = false;
				this.tablaConsulta1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
				// The ID text is converted to a number for the query. Filling DataSource raises
				// DataBindingComplete, which colours the rows before this progress window closes.
				this.tablaConsulta1.DataSource = FuncionesComunes.DevuelveExistenciasAlmacen(Funciones.Valoraciones.Valorar(entId._Valor));
				frmVisibilidad1.Close();
			}
		}

		private void navegadorDatos1___AntesDeBorrarMaestro(object sender, EventArgs e)
		{
			string Id = entId._Valor;
			// Related rows are deleted only for an ID above zero; any other value skips the prompt
			// entirely.
			if (Funciones.Valoraciones.Valorar(Id) > 0)
			{
				if (Funciones.Pantalla.MuestraMensajeSiNo(Diccionario.SeEliminaranLasEntradasSalidasAjustesYTraspasosDeEseAlmacenContinuar))
				{
					// The child rows are removed before the master record. Each call deletes from
					// the named table where the named column equals this ID.
					Funciones.Datos.BorrarRegistro("ENTRADAS", "ALMACEN", Id);
					Funciones.Datos.BorrarRegistro("SALIDAS", "ALMACEN", Id);
					Funciones.Datos.BorrarRegistro("AJUSTES", "ALMACEN", Id);
					// A transfer references two warehouses, so rows are removed where this one is
					// the origin and also where it is the destination.
					Funciones.Datos.BorrarRegistro("TRASPASOS", "ALMACENORIGEN", Id);
					Funciones.Datos.BorrarRegistro("TRASPASOS", "ALMACENDESTINO", Id);
				}
				else
					navegadorDatos1.NoGuardar = true;
			}
		}

		/// <summary>
		/// Marks each stock row by sign, using the Existencias column (index 2 in the fixed column
		/// order). For example, -3 turns the row Salmon, while 0 or 12 turn it PaleGreen.
		/// </summary>
		private void tablaConsulta1_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
		{
			Controles.Pantallas.frmVisibilidad frmVisibilidad1 = new Controles.Pantallas.frmVisibilidad();
			frmVisibilidad1.Visible = true;
			// DoEvents lets the progress window paint before the loop blocks the UI thread.
			System.Windows.Forms.Application.DoEvents();
			frmVisibilidad1.ActualizarMensaje(Diccionario.ComprobandoExistenciasNegativas);
			System.Windows.Forms.Application.DoEvents();
			for (int fila = 0; fila < tablaConsulta1.Rows.Count; fila++)
			{
				// The text is forced to black on every row so it stays readable on either
				// background.
				double existencias = Funciones.Valoraciones.ValorarReal(tablaConsulta1[2, fila].Value);
				tablaConsulta1.Rows[fila].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                tablaConsulta1.Rows[fila].DefaultCellStyle.BackColor = existencias < 0d ? System.Drawing.Color.Salmon : System.Drawing.Color.PaleGreen;
			}
			tablaConsulta1.Refresh();
			frmVisibilidad1.Close();
		}

		private void tablaConsulta1_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// Only clicks on the link column (index 0) open the product; clicks on other cells do
			// nothing.
			if (e.ColumnIndex == 0)
			{
				FuncionesComunes.AccedeAProducto(this.tablaConsulta1);
			}
		}

		private void tabMovimientosAlmacen_Enter(object sender, System.EventArgs e)
		{
			// As on the stock tab, nothing is loaded when no warehouse is selected.
			if (entId._Valor == Funciones.CadenaVacia()) return;
			this.tablaMovimientosAlmacen.AutoGenerateColumns = false;
			
			this.tablaMovimientosAlmacen.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
			
			this.tablaMovimientosAlmacen.Refresh();
			// Only the second argument, the warehouse ID, is given a value; every other filter is
			// 0, and the order is "ASC".
			List<oMovimiento> aListaMovimientos = FuncionesComunes.DevuelveMovimientosProducto(0, Funciones.Valoraciones.Valorar(entId._Valor), 0, 0, 0, "ASC", 0, 0, 0, 0);
			// The list is sorted again after loading, so the grid shows the newest movements first
			// whatever order the query returned.
			aListaMovimientos.Sort(oMovimiento.OrdenaPorFechaDescendente);
			for (int i = 0; i < aListaMovimientos.Count; i++)
			{
				// The image shown depends on the sign of the quantity: one image number for
				// quantities above zero, another for zero or below.
				int num = aListaMovimientos[i].Cantidad > 0d ? 974 : 975;
				aListaMovimientos[i].Imagen = Funciones.Pantalla.CargaImagen(num);
			}
			
			
			// DataSource is assigned last, after every item has its Imagen, so the image column is
			// filled on the first bind.
			this.tablaMovimientosAlmacen.DataSource = aListaMovimientos;
		}
	}
	//fin clase
}
//fin espacio de nombres
