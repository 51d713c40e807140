/*
 * Edits rows of the AJUSTES table, each of which sets a product's quantity in a warehouse on a
 * date. The NavegadorDatos is bound to datos1 and raises before-insert, before-update and
 * before-delete events that this form handles. Before an insert, the typed quantity is compared
 * with the stock returned for that product, warehouse and date. The difference is then recorded as
 * one exit or one entry that carries the row's ID. An update deletes those linked movements and
 * rebuilds them, and a delete only removes them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Controles;
using Controles.Componentes;

using Fecha    = Controles.Funciones.Fechas;
using Datos    = Controles.Funciones.Datos;
using Valor    = Controles.Funciones.Valoraciones;
using Resources=IDIOMAS.Diccionario;

using IDIOMAS;
using NORTETIA.Objetos;

namespace NORTETIA.Ajustes
{
	public class frmAjustes : System.Windows.Forms.Form
	{
		/// <summary>
		/// When this is greater than zero at load, datos1 is sent to that record, so it must be set
		/// before the form is shown.
		/// </summary>
		public int AbrirDirectamente;
		private System.ComponentModel.IContainer components;
		#region Declaraciones
		private Controles.Componentes.NavegadorDatos navegadorDatos1;
		private Controles.Componentes.Solapa solapa1;
		private System.Windows.Forms.TabPage tabPage1;
		private Controles.Componentes.TablaListado tablaListado1;
		private Controles.Componentes.Entrada entId;
		private Controles.Componentes.Etiqueta etiqueta2;
		private Controles.Componentes.Etiqueta etiqueta1;
		public Controles.Datos datos1;
		private Controles.EntradaConsulta entProducto;
		private Controles.Componentes.Entrada entFecha;
		private Controles.EntradaConsulta entAlmacen;
		private Controles.Componentes.Entrada entCantidad;
		private Controles.EntradaConsulta ddlResponsable;
		private Controles.Componentes.Entrada entObservaciones;
		#endregion
		//======================================================================================================================================
		public frmAjustes()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();

			// Runtime captions from Resources overwrite the designer text, so this must follow
			// InitializeComponent, which creates the controls.
			tabPage1.Text                 = Resources.EdicionDeRegistros;
			this.entObservaciones._Titulo = Resources.Observaciones;
			this.ddlResponsable._Titulo   = Resources.Responsable;
			this.entCantidad._Titulo      = Resources.Cantidad;
			this.entAlmacen._Titulo       = Resources.Almacen;
			this.entProducto._Titulo      = Resources.Producto;
			this.entFecha._Titulo         = Resources.Fecha;
			this.etiqueta2._Titulo        = Resources.EdicionDeRegistros;
			this.entId._Titulo            = Resources.Id;
			this.etiqueta1._Titulo        = Resources.SeleccionDeRegistros;
		}
		//=====================================================================================================================================
		private void frmBasicoDatos_Load(object sender, System.EventArgs e)
		{
			// Runs on each load before styling, so rows stored with an empty FECHA carry a fixed
			// date instead.
			Datos.EjecutaProceso( "UPDATE AJUSTES SET FECHA='2000-01-01' WHERE FECHA=''");
			Eventos.AplicaEstilos(this,datos1);
			
			// A "*" in NOUSARRESPONSABLES of PARAMETROS row "1" only hides the picker; its column
			// binding stays in place.
			if (Datos.ValorCampo("PARAMETROS","1","NOUSARRESPONSABLES")=="*")
			{
				ddlResponsable.Visible=false;
			}

			// Navigation runs after styles are applied, so the chosen record shows in the styled
			// form.
			if(AbrirDirectamente > 0)
			{
				datos1._NavegaraRegistro(AbrirDirectamente);
			}
		}
		//========================================================================================================================================
		private void navegadorDatos1___AntesDeInsertarMaestro(object sender, System.EventArgs e)
		{
			// The stock is read as of the adjustment date typed in entFecha.
			double Existencias = FuncionesComunes.DevuelveExistenciasProductoAlmacen( Valor.Valorar(this.entProducto._Valor),
																					  Valor.Valorar(this.entAlmacen._Valor),
																					  Fecha.FormatoFecha(this.entFecha._Valor));
			double Ajuste      = Valor.ValorarReal(this.entCantidad._Valor);
			// Example: stock 12 and typed 8 give 4 as an exit, while stock 5 and typed 8 give 3 as
			// an entry.
			double Diferencia  = Math.Abs ( Ajuste - Existencias );
			
			
			// The two branches exclude each other, and equal values insert no movement.
			if ( Existencias > Ajuste )
			{
				oSalida objSalida = new  oSalida();
				objSalida.Almacen  	 = Valor.Valorar (this.entAlmacen._Valor);               
				objSalida.Fecha		 = Fecha.FormatoFecha(this.entFecha._Valor);		
				objSalida.Producto   = Valor.Valorar (this.entProducto._Valor); 
				objSalida.Cantidad   = Diferencia;
				objSalida.Causa      = 4;
				objSalida.Observaciones = Controles.Funciones.Concatenar(new string[] { Resources.RegistroCreadoPorAjusteDeAlmacen, this.entId._Valor });
				// The adjustment ID is stored here so the EliminaSalidasDeAjuste call can later
				// find this exit.
				objSalida.Ajuste      = Valor.Valorar(this.entId._Valor);
				objSalida.Traspaso    = 0;

				FuncionesComunes.InsertaSalidas(objSalida);
			}

			if ( Existencias < Ajuste )
			{
				oEntrada objEntrada = new  oEntrada();
				objEntrada.Almacen  = Valor.Valorar (this.entAlmacen._Valor);               
				objEntrada.Fecha	= Fecha.FormatoFecha(this.entFecha._Valor);		
				objEntrada.Producto = Valor.Valorar (this.entProducto._Valor); 
				objEntrada.Cantidad = Diferencia;
				objEntrada.Causa = 4;
				objEntrada.Observaciones = Controles.Funciones.Concatenar(new string[] { Resources.RegistroCreadoPorAjusteDeAlmacen, this.entId._Valor });
				objEntrada.Ajuste  = Valor.Valorar(this.entId._Valor);
				objEntrada.Traspaso = 0;
				FuncionesComunes.InsertaEntrada(objEntrada);
			}
		}

		private void navegadorDatos1___AntesDeActualizarMaestro(object sender, System.EventArgs e)
		{
			// Deletion comes first, so the handler below reads stock after the old movements are
			// gone and one ID never ends up with two movements.
			FuncionesComunes.EliminaEntradasDeAjuste( Valor.Valorar( this.entId._Valor)); 
			FuncionesComunes.EliminaSalidasDeAjuste( Valor.Valorar( this.entId._Valor)); 
			// Sender and args are unused by the insert handler, so null is passed.
			this.navegadorDatos1___AntesDeInsertarMaestro(null,null);
		}

		private void navegadorDatos1___AntesDeBorrarMaestro(object sender, System.EventArgs e)
		{
			// Both kinds are removed because either one may exist, depending on which branch ran
			// at insert.
			FuncionesComunes.EliminaEntradasDeAjuste( Valor.Valorar( this.entId._Valor)); 
			FuncionesComunes.EliminaSalidasDeAjuste( Valor.Valorar( this.entId._Valor)); 
		}
		//===================================================================================
		private void navegadorDatos1___DespuesDeNuevo(object sender, System.EventArgs e)
		{
			// New records default to today's date, and focus moves to the date field.
			this.entFecha._Valor=Fecha.FechaHoy();
			this.entFecha.Focus();
		}
		//===================================================================================
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Binds datos1 to AJUSTES with key ID and links the grid and the three lookup inputs,
        /// which read from PRODUCTOS, ALMACENES and RESPONSABLES. It also wires the four navigator
        /// events handled above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAjustes));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.solapa1 = new Controles.Componentes.Solapa();
            this.navegadorDatos1 = new Controles.Componentes.NavegadorDatos();
            this.datos1 = new Controles.Datos();
            this.tablaListado1 = new Controles.Componentes.TablaListado();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.entObservaciones = new Controles.Componentes.Entrada();
            this.ddlResponsable = new Controles.EntradaConsulta();
            this.entCantidad = new Controles.Componentes.Entrada();
            this.entAlmacen = new Controles.EntradaConsulta();
            this.entProducto = new Controles.EntradaConsulta();
            this.entFecha = new Controles.Componentes.Entrada();
            this.etiqueta2 = new Controles.Componentes.Etiqueta();
            this.entId = new Controles.Componentes.Entrada();
            this.etiqueta1 = new Controles.Componentes.Etiqueta();
            this.solapa1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablaListado1)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // solapa1
            // 
            this.solapa1._Navegador = this.navegadorDatos1;
            this.solapa1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.solapa1.Controls.Add(this.tabPage1);
            this.solapa1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.solapa1.Location = new System.Drawing.Point(0, 0);
            this.solapa1.Name = "solapa1";
            this.solapa1.SelectedIndex = 0;
            this.solapa1.Size = new System.Drawing.Size(794, 534);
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
            this.navegadorDatos1.Location = new System.Drawing.Point(0, 534);
            this.navegadorDatos1.Name = "navegadorDatos1";
            this.navegadorDatos1.Size = new System.Drawing.Size(794, 48);
            this.navegadorDatos1.TabIndex = 3;
            this.navegadorDatos1.__DespuesDeNuevo += new System.EventHandler(this.navegadorDatos1___DespuesDeNuevo);
            this.navegadorDatos1.__AntesDeBorrarMaestro += new System.EventHandler(this.navegadorDatos1___AntesDeBorrarMaestro);
            this.navegadorDatos1.__AntesDeActualizarMaestro += new System.EventHandler(this.navegadorDatos1___AntesDeActualizarMaestro);
            this.navegadorDatos1.__AntesDeInsertarMaestro += new System.EventHandler(this.navegadorDatos1___AntesDeInsertarMaestro);
            // 
            // datos1
            // 
            this.datos1._ClaveDetalle = null;
            this.datos1._ClaveMaestro = "ID";
            this.datos1._Consulta1 = null;
            this.datos1._Consulta2 = null;
            this.datos1._ConsultaOrden = null;
            this.datos1._Formulario = this;
            this.datos1._NombreTabla = "AJUSTES";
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
            this.tablaListado1.Size = new System.Drawing.Size(786, 365);
            this.tablaListado1.TabIndex = 24;
            this.tablaListado1.TabStop = false;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPage1.Controls.Add(this.entObservaciones);
            this.tabPage1.Controls.Add(this.ddlResponsable);
            this.tabPage1.Controls.Add(this.entCantidad);
            this.tabPage1.Controls.Add(this.entAlmacen);
            this.tabPage1.Controls.Add(this.entProducto);
            this.tabPage1.Controls.Add(this.entFecha);
            this.tabPage1.Controls.Add(this.etiqueta2);
            this.tabPage1.Controls.Add(this.datos1);
            this.tabPage1.Controls.Add(this.entId);
            this.tabPage1.Controls.Add(this.tablaListado1);
            this.tabPage1.Controls.Add(this.etiqueta1);
            this.tabPage1.ImageIndex = 0;
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(786, 507);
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
            this.entObservaciones.Location = new System.Drawing.Point(3, 442);
            this.entObservaciones.Name = "entObservaciones";
            this.entObservaciones.Size = new System.Drawing.Size(780, 60);
            this.entObservaciones.TabIndex = 6;
            // 
            // ddlResponsable
            // 
            this.ddlResponsable._AnchoEntrada = 40;
            this.ddlResponsable._AsociadoHijo = null;
            this.ddlResponsable._AsociadoPadre = null;
            this.ddlResponsable._AyudaContextual = null;
            this.ddlResponsable._CampoAsociado = "";
            this.ddlResponsable._CampoAVisualizar = null;
            this.ddlResponsable._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.ddlResponsable._ColorFondoTabla = System.Drawing.Color.Empty;
            this.ddlResponsable._Columna = "RESPONSABLE";
            this.ddlResponsable._ComponenteDatos = this.datos1;
            this.ddlResponsable._ConectadoDatos = true;
            this.ddlResponsable._Consulta = "SELECT ID,NOMBRE FROM RESPONSABLES";
            this.ddlResponsable._FuenteEntrada = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlResponsable._FuenteSalida = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlResponsable._IndiceBarraDetalle = 0;
            this.ddlResponsable._NombreTablaLectura = "RESPONSABLES";
            this.ddlResponsable._Numerico = false;
            this.ddlResponsable._TablaCentrado = false;
            this.ddlResponsable._TablaDerecha = false;
            this.ddlResponsable._TablaIzquierda = false;
            this.ddlResponsable._TablaVisible = false;
            this.ddlResponsable._TieneIconoAyuda = null;
            this.ddlResponsable._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
            this.ddlResponsable._Titulo = "RESPONSABLE";
            this.ddlResponsable._ValorInicial = null;
            this.ddlResponsable._ValorPorDefecto = null;
            this.ddlResponsable._ValorSalida = "   ";
            this.ddlResponsable._VisibleSalida = true;
            this.ddlResponsable.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ddlResponsable.Location = new System.Drawing.Point(641, 401);
            this.ddlResponsable.Name = "ddlResponsable";
            this.ddlResponsable.Size = new System.Drawing.Size(142, 36);
            this.ddlResponsable.TabIndex = 5;
            // 
            // entCantidad
            // 
            this.entCantidad._Ancho = 0;
            this.entCantidad._AyudaContextual = null;
            this.entCantidad._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entCantidad._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entCantidad._Columna = "CANTIDAD";
            this.entCantidad._Decimales = 0;
            this.entCantidad._EsPorcentaje = false;
            this.entCantidad._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entCantidad._Imagen1 = null;
            this.entCantidad._Imagen2 = null;
            this.entCantidad._IndiceBarraDetalle = 0;
            this.entCantidad._MaxCaracteres = 10;
            this.entCantidad._Obligatorio = true;
            this.entCantidad._Pdf = null;
            this.entCantidad._RealNegativo = false;
            this.entCantidad._TablaAncho = 0;
            this.entCantidad._TablaCentrado = false;
            this.entCantidad._TablaDerecha = false;
            this.entCantidad._TablaIzquierda = false;
            this.entCantidad._TablaNegrita = false;
            this.entCantidad._TablaVisible = true;
            this.entCantidad._TextoBloqueo = null;
            this.entCantidad._TieneIconoAyuda = null;
            this.entCantidad._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entCantidad._TipoDato = Controles.Componentes.Entrada.TipoDato.REAL;
            this.entCantidad._Titulo = "CANTIDAD";
            this.entCantidad._ValorInicial = null;
            this.entCantidad._ValorPorDefecto = null;
            this.entCantidad.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entCantidad.Location = new System.Drawing.Point(575, 401);
            this.entCantidad.Name = "entCantidad";
            this.entCantidad.Size = new System.Drawing.Size(65, 36);
            this.entCantidad.TabIndex = 4;
            // 
            // entAlmacen
            // 
            this.entAlmacen._AnchoEntrada = 40;
            this.entAlmacen._AsociadoHijo = null;
            this.entAlmacen._AsociadoPadre = null;
            this.entAlmacen._AyudaContextual = null;
            this.entAlmacen._CampoAsociado = "";
            this.entAlmacen._CampoAVisualizar = null;
            this.entAlmacen._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entAlmacen._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entAlmacen._Columna = "ALMACEN";
            this.entAlmacen._ComponenteDatos = this.datos1;
            this.entAlmacen._ConectadoDatos = true;
            this.entAlmacen._Consulta = "SELECT ID,NOMBRE FROM ALMACENES";
            this.entAlmacen._FuenteEntrada = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entAlmacen._FuenteSalida = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entAlmacen._IndiceBarraDetalle = 0;
            this.entAlmacen._NombreTablaLectura = "ALMACENES";
            this.entAlmacen._Numerico = false;
            this.entAlmacen._Obligatorio = true;
            this.entAlmacen._TablaCentrado = false;
            this.entAlmacen._TablaDerecha = false;
            this.entAlmacen._TablaIzquierda = false;
            this.entAlmacen._TablaVisible = true;
            this.entAlmacen._TieneIconoAyuda = null;
            this.entAlmacen._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
            this.entAlmacen._Titulo = "ALMACEN";
            this.entAlmacen._ValorInicial = null;
            this.entAlmacen._ValorPorDefecto = null;
            this.entAlmacen._ValorSalida = "   ";
            this.entAlmacen._VisibleSalida = true;
            this.entAlmacen.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entAlmacen.Location = new System.Drawing.Point(339, 401);
            this.entAlmacen.Name = "entAlmacen";
            this.entAlmacen.Size = new System.Drawing.Size(235, 36);
            this.entAlmacen.TabIndex = 3;
            // 
            // entProducto
            // 
            this.entProducto._AnchoEntrada = 40;
            this.entProducto._AsociadoHijo = null;
            this.entProducto._AsociadoPadre = null;
            this.entProducto._AyudaContextual = null;
            this.entProducto._CampoAsociado = "";
            this.entProducto._CampoAVisualizar = null;
            this.entProducto._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entProducto._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entProducto._Columna = "PRODUCTO";
            this.entProducto._ComponenteDatos = this.datos1;
            this.entProducto._ConectadoDatos = true;
            this.entProducto._Consulta = "SELECT ID,NOMBRE FROM PRODUCTOS";
            this.entProducto._FuenteEntrada = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entProducto._FuenteSalida = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entProducto._IndiceBarraDetalle = 0;
            this.entProducto._NombreTablaLectura = "PRODUCTOS";
            this.entProducto._Numerico = false;
            this.entProducto._Obligatorio = true;
            this.entProducto._TablaCentrado = false;
            this.entProducto._TablaDerecha = false;
            this.entProducto._TablaIzquierda = false;
            this.entProducto._TablaVisible = true;
            this.entProducto._TieneIconoAyuda = null;
            this.entProducto._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
            this.entProducto._Titulo = "PRODUCTO";
            this.entProducto._ValorInicial = null;
            this.entProducto._ValorPorDefecto = null;
            this.entProducto._ValorSalida = "   ";
            this.entProducto._VisibleSalida = true;
            this.entProducto.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entProducto.Location = new System.Drawing.Point(119, 401);
            this.entProducto.Name = "entProducto";
            this.entProducto.Size = new System.Drawing.Size(219, 36);
            this.entProducto.TabIndex = 2;
            // 
            // entFecha
            // 
            this.entFecha._Ancho = 0;
            this.entFecha._AyudaContextual = null;
            this.entFecha._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entFecha._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entFecha._Columna = "FECHA";
            this.entFecha._Decimales = 0;
            this.entFecha._EsPorcentaje = false;
            this.entFecha._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entFecha._Imagen1 = null;
            this.entFecha._Imagen2 = null;
            this.entFecha._IndiceBarraDetalle = 0;
            this.entFecha._MaxCaracteres = 10;
            this.entFecha._Obligatorio = true;
            this.entFecha._Pdf = null;
            this.entFecha._RealNegativo = false;
            this.entFecha._TablaAncho = 0;
            this.entFecha._TablaCentrado = false;
            this.entFecha._TablaDerecha = false;
            this.entFecha._TablaIzquierda = false;
            this.entFecha._TablaNegrita = false;
            this.entFecha._TablaVisible = true;
            this.entFecha._TextoBloqueo = null;
            this.entFecha._TieneIconoAyuda = null;
            this.entFecha._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entFecha._TipoDato = Controles.Componentes.Entrada.TipoDato.FECHA;
            this.entFecha._Titulo = "FECHA";
            this.entFecha._ValorInicial = null;
            this.entFecha._ValorPorDefecto = null;
            this.entFecha.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entFecha.Location = new System.Drawing.Point(53, 401);
            this.entFecha.Name = "entFecha";
            this.entFecha.Size = new System.Drawing.Size(65, 36);
            this.entFecha.TabIndex = 1;
            // 
            // etiqueta2
            // 
            this.etiqueta2._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.etiqueta2._Titulo = "Edición de registros";
            this.etiqueta2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.etiqueta2.Location = new System.Drawing.Point(0, 382);
            this.etiqueta2.Name = "etiqueta2";
            this.etiqueta2.Size = new System.Drawing.Size(786, 17);
            this.etiqueta2.TabIndex = 25;
            // 
            // entId
            // 
            this.entId._Ancho = 0;
            this.entId._AyudaContextual = "";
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
            this.entId.Location = new System.Drawing.Point(2, 401);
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
            this.etiqueta1.Size = new System.Drawing.Size(786, 17);
            this.etiqueta1.TabIndex = 23;
            // 
            // frmAjustes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(794, 582);
            this.Controls.Add(this.solapa1);
            this.Controls.Add(this.navegadorDatos1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAjustes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmBasicoDatos_Load);
            this.solapa1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablaListado1)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
	}
}
