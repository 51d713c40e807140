/*
 * Windows Forms screen for editing rows of the SALIDAS table, built on a Datos component that
 * feeds a read-only grid, an ID entry and lookup entries for product, warehouse, cause, client and
 * responsible. On load it rewrites empty dates, applies styles, hides lookups switched off in
 * PARAMETROS and can jump straight to one record. The navigator's before-save and before-delete
 * hooks and the ID entry's after-load hook all read the row's AJUSTE and TRASPASO columns by ID. A
 * value that is neither empty nor "0" in either column blocks the save or delete with a message,
 * and any non-empty value shows the lock icon and label.
 */
using System;
using System.Windows.Forms;
using IDIOMAS;
using Controles;

namespace NORTETIA.Salidas
{
	public class frmSalidas : Form
	{
		/// <summary>
		/// Set before the form loads; only a value above zero makes Load navigate datos1 to that
		/// record.
		/// </summary>
		public int AbrirDirectamente;

		private System.ComponentModel.IContainer components;
		private Controles.Componentes.NavegadorDatos navegadorDatos1;
		private Controles.Componentes.Solapa solapa1;
		private System.Windows.Forms.TabPage tabPage1;
		private Controles.Componentes.TablaListado tablaListado1;
		private Controles.Componentes.Entrada entId;
		private Controles.Componentes.Etiqueta etiqueta2;
		private Controles.Componentes.Etiqueta etiqueta1;
		public Datos datos1;
		private EntradaConsulta ddlProducto;
		private Controles.Componentes.Entrada entFecha;
		private EntradaConsulta ddlAlmacen;
		private EntradaConsulta ddlCausa;
		private Controles.Componentes.Entrada entCantidad;
		private Controles.Componentes.Icono icoBlo;
		private System.Windows.Forms.Label labelBlo;
		private EntradaConsulta ddlCliente;
		private EntradaConsulta ddlResponsable;
		private Controles.Componentes.Entrada entObservaciones;

		public frmSalidas()
		{
			// Titles are assigned after InitializeComponent because the controls must exist first;
			// the Diccionario texts replace the designer literals.
			InitializeComponent();
			this.ddlCliente._Titulo = Diccionario.Cliente;
			this.tabPage1.Text = Diccionario.EdicionDeRegistros;
			this.entObservaciones._Titulo = Diccionario.Observaciones;
			this.ddlResponsable._Titulo = Diccionario.Responsable;
			this.labelBlo.Text = Diccionario.NoModificable;
			this.ddlCausa._Titulo = Diccionario.Causa;
			this.entCantidad._Titulo = Diccionario.Cantidad;
			this.ddlAlmacen._Titulo = Diccionario.Almacen;
			this.ddlProducto._Titulo = Diccionario.Producto;
			this.entFecha._Titulo = Diccionario.Fecha;
			this.etiqueta2._Titulo = Diccionario.EdicionDeRegistros;
			this.entId._Titulo = Diccionario.Id;
			this.etiqueta1._Titulo = Diccionario.SeleccionDeRegistros;
		}
		
		private void frmBasicoDatos_Load(object sender, System.EventArgs e)
		{
			//Corrige las fechas vacías:
			Funciones.Datos.EjecutaProceso("UPDATE SALIDAS SET FECHA='2000-01-01' WHERE FECHA=''");
			//Cargamos estilos:
			Eventos.AplicaEstilos(this,datos1);
			//Ponemos los iconos libres:
			this.icoBlo.Visible=false;this.labelBlo.Visible=false;
			//Si no usamos los asociados los ocultamos: 
			if(Funciones.Datos.ValorCampo("PARAMETROS","1","NOUSARRESPONSABLES")=="*") {this.ddlResponsable.Visible=false;}
			// Only an exact "*" hides the lookup; any other value keeps it visible.
			if(Funciones.Datos.ValorCampo("PARAMETROS","1","NOUSARCLIENTESYPROVEEDORES")=="*") {this.ddlCliente.Visible=false;}
			//Navegación directa:
			if(AbrirDirectamente>0)
			{
				this.datos1._NavegaraRegistro(AbrirDirectamente);
			}
		}
		
		//Si el registro es del sistema no dejamos guardarlo: 
		private void navegadorDatos1___AntesDeActualizarMaestro(object sender, System.EventArgs e)
		{
			// Only a positive ID is looked up in SALIDAS; otherwise the save goes ahead unchecked.
			int id=Funciones.Valoraciones.Valorar(this.entId._Valor);
			if(id>0) 
			{
				string ajuste=Funciones.Datos.ValorCampo("SALIDAS",Convert.ToString(id),"AJUSTE");
				string trasp=Funciones.Datos.ValorCampo("SALIDAS",Convert.ToString(id),"TRASPASO");
				// Both checks run, so a row with both columns set shows two messages; NoGuardar
				// stays true either way.
				if(ajuste.Length>0 && ajuste!="0") {navegadorDatos1.NoGuardar=true;Funciones.Pantalla.MuestraMensaje(Funciones.Concatenar(Diccionario.EsteRegistroEsAutomaticoParaModificarloVayaAlAjusteDeAlmacen,ajuste));} 
				if(trasp.Length>0 && trasp!="0")	{navegadorDatos1.NoGuardar=true;Funciones.Pantalla.MuestraMensaje(Funciones.Concatenar(Diccionario.EsteRegistroEsAutomaticoParaModificarloVayaAlTraspaso,trasp));} 
			}
		}
		
		/// <summary>
		/// Same rule as the save hook, with delete messages, using the same NoGuardar flag.
		/// </summary>
		private void navegadorDatos1___AntesDeBorrarMaestro(object sender, System.EventArgs e)
		{
			int id=Funciones.Valoraciones.Valorar(this.entId._Valor);
			if(id>0) 
			{
				string ajuste=Funciones.Datos.ValorCampo("SALIDAS",Convert.ToString(id),"AJUSTE");
				string trasp=Funciones.Datos.ValorCampo("SALIDAS",Convert.ToString(id),"TRASPASO");
				if(ajuste.Length>0 && ajuste!="0") {navegadorDatos1.NoGuardar=true;Funciones.Pantalla.MuestraMensaje(Funciones.Concatenar(Diccionario.EsteRegistroEsAutomaticoParaBorrarloVayaAlAjusteDeAlmacen,ajuste));} 
				if(trasp.Length>0 && trasp!="0")	{navegadorDatos1.NoGuardar=true;Funciones.Pantalla.MuestraMensaje(Funciones.Concatenar(Diccionario.EsteRegistroEsAutomaticoParaBorrarloVayaAlTraspaso,trasp));} 
			}
		}
		
		private void navegadorDatos1___DespuesDeNuevo(object sender, System.EventArgs e)
		{
			// A new record starts with today's date and the cursor in the date entry.
			this.entFecha._Valor=Funciones.Fechas.FechaHoy();
			this.entFecha.Focus();
		}
		
		private void entrada1___DespuesDeCargar(object sender, System.EventArgs e)
		{
			// The lock is hidden and its text reset first, so the state of the previous record
			// does not carry over.
			this.icoBlo.Visible=false;this.labelBlo.Visible=false;
			this.labelBlo.Text=Diccionario.NoModificable;
			//Si esta marcado como traspaso que no se pueda modificar:
			int id=Funciones.Valoraciones.Valorar(this.entId._Valor);
			if(id>0)
			{
				string ajuste=Funciones.Datos.ValorCampo("SALIDAS",Convert.ToString(id),"AJUSTE");
				string trasp=Funciones.Datos.ValorCampo("SALIDAS",Convert.ToString(id),"TRASPASO");
				// Unlike the save hooks, any value other than CadenaVacia() shows the lock; for
				// example AJUSTE "0" shows the icon with the plain NoModificable text, since
				// neither Valorar test passes.
				if(ajuste!=Funciones.CadenaVacia() || trasp!=Funciones.CadenaVacia())
				{
						this.icoBlo.Visible=true;this.labelBlo.Visible=true;
						if(Funciones.Valoraciones.Valorar(ajuste)>0) {this.labelBlo.Text=Funciones.Concatenar(Diccionario.ParentesisAjuste,ajuste,")");}
						// Runs after the adjustment line, so when both are positive the label
						// names the transfer.
						if(Funciones.Valoraciones.Valorar(trasp)>0)	{this.labelBlo.Text=Funciones.Concatenar(Diccionario.ParentesisTraspaso,trasp,")");}
				}
			}
		}
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Binds datos1 to SALIDAS with key column ID and grid tablaListado1, points every lookup
		/// at datos1, and attaches the Load, navigator and ID entry handlers.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NORTETIA.Salidas.frmSalidas));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.solapa1 = new Controles.Componentes.Solapa();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.entObservaciones = new Controles.Componentes.Entrada();
			this.ddlResponsable = new Controles.EntradaConsulta();
			this.ddlCliente = new Controles.EntradaConsulta();
			this.icoBlo = new Controles.Componentes.Icono();
			this.labelBlo = new System.Windows.Forms.Label();
			this.ddlCausa = new Controles.EntradaConsulta();
			this.entCantidad = new Controles.Componentes.Entrada();
			this.ddlAlmacen = new Controles.EntradaConsulta();
			this.ddlProducto = new Controles.EntradaConsulta();
			this.entFecha = new Controles.Componentes.Entrada();
			this.etiqueta2 = new Controles.Componentes.Etiqueta();
			this.datos1 = new Controles.Datos();
			this.entId = new Controles.Componentes.Entrada();
			this.tablaListado1 = new Controles.Componentes.TablaListado();
			this.etiqueta1 = new Controles.Componentes.Etiqueta();
			this.navegadorDatos1 = new Controles.Componentes.NavegadorDatos();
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
			this.solapa1.Size = new System.Drawing.Size(794, 532);
			this.solapa1.TabIndex = 14;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tabPage1.Controls.Add(this.entObservaciones);
			this.tabPage1.Controls.Add(this.ddlResponsable);
			this.tabPage1.Controls.Add(this.ddlCliente);
			this.tabPage1.Controls.Add(this.icoBlo);
			this.tabPage1.Controls.Add(this.labelBlo);
			this.tabPage1.Controls.Add(this.ddlCausa);
			this.tabPage1.Controls.Add(this.entCantidad);
			this.tabPage1.Controls.Add(this.ddlAlmacen);
			this.tabPage1.Controls.Add(this.ddlProducto);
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
			this.tabPage1.Size = new System.Drawing.Size(786, 505);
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
			this.entObservaciones.Location = new System.Drawing.Point(3, 440);
			this.entObservaciones.Name = "entObservaciones";
			this.entObservaciones.Size = new System.Drawing.Size(780, 60);
			this.entObservaciones.TabIndex = 8;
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
			this.ddlResponsable.Location = new System.Drawing.Point(479, 398);
			this.ddlResponsable.Name = "ddlResponsable";
			this.ddlResponsable.Size = new System.Drawing.Size(304, 36);
			this.ddlResponsable.TabIndex = 7;
			// 
			// ddlCliente
			// 
			this.ddlCliente._AnchoEntrada = 40;
			this.ddlCliente._AsociadoHijo = null;
			this.ddlCliente._AsociadoPadre = null;
			this.ddlCliente._AyudaContextual = null;
			this.ddlCliente._CampoAsociado = "";
			this.ddlCliente._CampoAVisualizar = null;
			this.ddlCliente._ColorFondo = System.Drawing.Color.LightSteelBlue;
			this.ddlCliente._ColorFondoTabla = System.Drawing.Color.Empty;
			this.ddlCliente._Columna = "CLIENTE";
			this.ddlCliente._ComponenteDatos = this.datos1;
			this.ddlCliente._ConectadoDatos = true;
			this.ddlCliente._Consulta = "SELECT ID,NOMBRE FROM CLIENTES";
			this.ddlCliente._FuenteEntrada = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ddlCliente._FuenteSalida = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ddlCliente._IndiceBarraDetalle = 0;
			this.ddlCliente._NombreTablaLectura = "CLIENTES";
			this.ddlCliente._Numerico = false;
			this.ddlCliente._TablaCentrado = false;
			this.ddlCliente._TablaDerecha = false;
			this.ddlCliente._TablaIzquierda = false;
			this.ddlCliente._TablaVisible = false;
			this.ddlCliente._TieneIconoAyuda = null;
			this.ddlCliente._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
			this.ddlCliente._Titulo = "CLIENTE";
			this.ddlCliente._ValorInicial = null;
			this.ddlCliente._ValorPorDefecto = null;
			this.ddlCliente._ValorSalida = "   ";
			this.ddlCliente._VisibleSalida = true;
			this.ddlCliente.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ddlCliente.Location = new System.Drawing.Point(228, 398);
			this.ddlCliente.Name = "ddlCliente";
			this.ddlCliente.Size = new System.Drawing.Size(249, 36);
			this.ddlCliente.TabIndex = 6;
			// 
			// icoBlo
			// 
			this.icoBlo._Codigo = 668;
			this.icoBlo.Location = new System.Drawing.Point(179, 350);
			this.icoBlo.Name = "icoBlo";
			this.icoBlo.Size = new System.Drawing.Size(20, 20);
			this.icoBlo.TabIndex = 61;
			this.icoBlo.Visible = false;
			// 
			// labelBlo
			// 
			this.labelBlo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelBlo.ForeColor = System.Drawing.Color.Navy;
			this.labelBlo.Location = new System.Drawing.Point(202, 355);
			this.labelBlo.Name = "labelBlo";
			this.labelBlo.Size = new System.Drawing.Size(223, 15);
			this.labelBlo.TabIndex = 62;
			this.labelBlo.Text = "NO MODIFICABLE";
			this.labelBlo.Visible = false;
			// 
			// ddlCausa
			// 
			this.ddlCausa._AnchoEntrada = 40;
			this.ddlCausa._AsociadoHijo = null;
			this.ddlCausa._AsociadoPadre = null;
			this.ddlCausa._AyudaContextual = null;
			this.ddlCausa._CampoAsociado = "";
			this.ddlCausa._CampoAVisualizar = null;
			this.ddlCausa._ColorFondo = System.Drawing.Color.LightSteelBlue;
			this.ddlCausa._ColorFondoTabla = System.Drawing.Color.Empty;
			this.ddlCausa._Columna = "CAUSA";
			this.ddlCausa._ComponenteDatos = this.datos1;
			this.ddlCausa._ConectadoDatos = true;
			this.ddlCausa._Consulta = "SELECT ID,NOMBRE FROM CAUSASSALIDA";
			this.ddlCausa._FuenteEntrada = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ddlCausa._FuenteSalida = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ddlCausa._IndiceBarraDetalle = 0;
			this.ddlCausa._NombreTablaLectura = "CAUSASSALIDA";
			this.ddlCausa._Numerico = false;
			this.ddlCausa._TablaCentrado = false;
			this.ddlCausa._TablaDerecha = false;
			this.ddlCausa._TablaIzquierda = false;
			this.ddlCausa._TablaVisible = true;
			this.ddlCausa._TieneIconoAyuda = null;
			this.ddlCausa._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
			this.ddlCausa._Titulo = "CAUSA";
			this.ddlCausa._ValorInicial = null;
			this.ddlCausa._ValorPorDefecto = null;
			this.ddlCausa._ValorSalida = "   ";
			this.ddlCausa._VisibleSalida = true;
			this.ddlCausa.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ddlCausa.Location = new System.Drawing.Point(3, 398);
			this.ddlCausa.Name = "ddlCausa";
			this.ddlCausa.Size = new System.Drawing.Size(223, 36);
			this.ddlCausa.TabIndex = 5;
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
			this.entCantidad.Location = new System.Drawing.Point(718, 355);
			this.entCantidad.Name = "entCantidad";
			this.entCantidad.Size = new System.Drawing.Size(65, 36);
			this.entCantidad.TabIndex = 4;
			// 
			// ddlAlmacen
			// 
			this.ddlAlmacen._AnchoEntrada = 40;
			this.ddlAlmacen._AsociadoHijo = null;
			this.ddlAlmacen._AsociadoPadre = null;
			this.ddlAlmacen._AyudaContextual = null;
			this.ddlAlmacen._CampoAsociado = "";
			this.ddlAlmacen._CampoAVisualizar = null;
			this.ddlAlmacen._ColorFondo = System.Drawing.Color.LightSteelBlue;
			this.ddlAlmacen._ColorFondoTabla = System.Drawing.Color.Empty;
			this.ddlAlmacen._Columna = "ALMACEN";
			this.ddlAlmacen._ComponenteDatos = this.datos1;
			this.ddlAlmacen._ConectadoDatos = true;
			this.ddlAlmacen._Consulta = "SELECT ID,NOMBRE FROM ALMACENES";
			this.ddlAlmacen._FuenteEntrada = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ddlAlmacen._FuenteSalida = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ddlAlmacen._IndiceBarraDetalle = 0;
			this.ddlAlmacen._NombreTablaLectura = "ALMACENES";
			this.ddlAlmacen._Numerico = false;
			this.ddlAlmacen._Obligatorio = true;
			this.ddlAlmacen._TablaCentrado = false;
			this.ddlAlmacen._TablaDerecha = false;
			this.ddlAlmacen._TablaIzquierda = false;
			this.ddlAlmacen._TablaVisible = true;
			this.ddlAlmacen._TieneIconoAyuda = null;
			this.ddlAlmacen._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
			this.ddlAlmacen._Titulo = "ALMACEN";
			this.ddlAlmacen._ValorInicial = null;
			this.ddlAlmacen._ValorPorDefecto = null;
			this.ddlAlmacen._ValorSalida = "   ";
			this.ddlAlmacen._VisibleSalida = true;
			this.ddlAlmacen.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ddlAlmacen.Location = new System.Drawing.Point(479, 355);
			this.ddlAlmacen.Name = "ddlAlmacen";
			this.ddlAlmacen.Size = new System.Drawing.Size(237, 36);
			this.ddlAlmacen.TabIndex = 3;
			// 
			// ddlProducto
			// 
			this.ddlProducto._AnchoEntrada = 40;
			this.ddlProducto._AsociadoHijo = null;
			this.ddlProducto._AsociadoPadre = null;
			this.ddlProducto._AyudaContextual = null;
			this.ddlProducto._CampoAsociado = "";
			this.ddlProducto._CampoAVisualizar = null;
			this.ddlProducto._ColorFondo = System.Drawing.Color.LightSteelBlue;
			this.ddlProducto._ColorFondoTabla = System.Drawing.Color.Empty;
			this.ddlProducto._Columna = "PRODUCTO";
			this.ddlProducto._ComponenteDatos = this.datos1;
			this.ddlProducto._ConectadoDatos = true;
			this.ddlProducto._Consulta = "SELECT ID,NOMBRE FROM PRODUCTOS";
			this.ddlProducto._FuenteEntrada = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ddlProducto._FuenteSalida = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ddlProducto._IndiceBarraDetalle = 0;
			this.ddlProducto._NombreTablaLectura = "PRODUCTOS";
			this.ddlProducto._Numerico = false;
			this.ddlProducto._Obligatorio = true;
			this.ddlProducto._TablaCentrado = false;
			this.ddlProducto._TablaDerecha = false;
			this.ddlProducto._TablaIzquierda = false;
			this.ddlProducto._TablaVisible = true;
			this.ddlProducto._TieneIconoAyuda = null;
			this.ddlProducto._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
			this.ddlProducto._Titulo = "PRODUCTO";
			this.ddlProducto._ValorInicial = null;
			this.ddlProducto._ValorPorDefecto = null;
			this.ddlProducto._ValorSalida = "   ";
			this.ddlProducto._VisibleSalida = true;
			this.ddlProducto.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ddlProducto.Location = new System.Drawing.Point(120, 355);
			this.ddlProducto.Name = "ddlProducto";
			this.ddlProducto.Size = new System.Drawing.Size(357, 36);
			this.ddlProducto.TabIndex = 2;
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
			this.entFecha.Location = new System.Drawing.Point(54, 355);
			this.entFecha.Name = "entFecha";
			this.entFecha.Size = new System.Drawing.Size(65, 36);
			this.entFecha.TabIndex = 1;
			// 
			// etiqueta2
			// 
			this.etiqueta2._ColorFondo = System.Drawing.Color.LightSteelBlue;
			this.etiqueta2._Titulo = "Edición de registros";
			this.etiqueta2.BackColor = System.Drawing.Color.LightSteelBlue;
			this.etiqueta2.Location = new System.Drawing.Point(0, 332);
			this.etiqueta2.Name = "etiqueta2";
			this.etiqueta2.Size = new System.Drawing.Size(786, 17);
			this.etiqueta2.TabIndex = 25;
			// 
			// datos1
			// 
			this.datos1._ClaveDetalle = null;
			this.datos1._ClaveMaestro = "ID";
			this.datos1._Consulta1 = null;
			this.datos1._Consulta2 = null;
			this.datos1._ConsultaOrden = null;
			this.datos1._Formulario = this;
			this.datos1._NombreTabla = "SALIDAS";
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
			this.entId._Obligatorio = true;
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
			this.entId.Location = new System.Drawing.Point(3, 355);
			this.entId.Name = "entId";
			this.entId.Size = new System.Drawing.Size(50, 36);
			this.entId.TabIndex = 0;
			this.entId.__DespuesDeCargar += new System.EventHandler(this.entrada1___DespuesDeCargar);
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
			this.tablaListado1.Size = new System.Drawing.Size(786, 316);
			this.tablaListado1.TabIndex = 24;
			this.tablaListado1.TabStop = false;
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
			this.navegadorDatos1.Location = new System.Drawing.Point(0, 532);
			this.navegadorDatos1.Name = "navegadorDatos1";
			this.navegadorDatos1.Size = new System.Drawing.Size(794, 48);
			this.navegadorDatos1.TabIndex = 3;
			this.navegadorDatos1.__DespuesDeNuevo += new System.EventHandler(this.navegadorDatos1___DespuesDeNuevo);
			this.navegadorDatos1.__AntesDeBorrarMaestro += new System.EventHandler(this.navegadorDatos1___AntesDeBorrarMaestro);
			this.navegadorDatos1.__AntesDeActualizarMaestro += new System.EventHandler(this.navegadorDatos1___AntesDeActualizarMaestro);
			// 
			// frmSalidas
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(794, 580);
			this.Controls.Add(this.solapa1);
			this.Controls.Add(this.navegadorDatos1);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSalidas";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.frmBasicoDatos_Load);
			this.solapa1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tablaListado1)).EndInit();
			this.tabPage1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
