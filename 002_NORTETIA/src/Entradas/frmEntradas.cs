/*
 * Edits rows of the ENTRADAS table in a Windows Forms screen. The datos1 component binds the table
 * to a listing grid and to field controls, and a navigator bar drives new, save and delete. Before
 * a save or delete, handlers read the row's AJUSTE and TRASPASO columns, and a linked row is
 * blocked with a message. After a row loads, the same link shows a lock icon and label. On load
 * the form rewrites empty dates, applies styles, hides fields switched off by parameters, and can
 * jump straight to one record.
 */
using System.Drawing;
using System.Windows.Forms;
using Controles.Componentes;
using IDIOMAS;
using Controles;

namespace NORTETIA.Entradas
{
	public class frmEntradas : System.Windows.Forms.Form
	{
		/// <summary>
		/// Read only in the Load handler, so it must be set before the form is shown. A value of
		/// zero or less leaves the navigator at its default position.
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
		public Controles.Datos datos1;
		private Controles.EntradaConsulta ddlProducto;
		private Controles.Componentes.Entrada entFecha;
		private Controles.EntradaConsulta ddlAlmacen;
		private Controles.EntradaConsulta ddlCausa;
		private Controles.Componentes.Entrada entCantidad;
		private Controles.Componentes.Icono icoBlo;
		private System.Windows.Forms.Label labelBlo;
		private Controles.EntradaConsulta ddlProveedor;
		private Controles.EntradaConsulta ddlResponsable;
		private Controles.Componentes.Entrada entObservaciones;
		
		public frmEntradas()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			// These captions replace the designer's fixed texts, so they must run after
			// InitializeComponent, which creates the controls.
			tabPage1.Text=Diccionario.EdicionDeRegistros;
			entObservaciones._Titulo=Diccionario.Observaciones;
			ddlResponsable._Titulo=Diccionario.Responsable;
			ddlProveedor._Titulo=Diccionario.Proveedor;
			labelBlo.Text=Diccionario.NoModificable;
			ddlCausa._Titulo=Diccionario.Causa;
			entCantidad._Titulo=Diccionario.Cantidad;
			ddlAlmacen._Titulo=Diccionario.Almacen;
			ddlProducto._Titulo=Diccionario.Producto;
			entFecha._Titulo=Diccionario.Fecha;
			etiqueta2._Titulo=Diccionario.EdicionDeRegistros;
			entId._Titulo=Diccionario.Id;
			etiqueta1._Titulo=Diccionario.SeleccionDeRegistros;
		}
		
		private void frmBasicoDatos_Load(object sender, System.EventArgs e)
		{
			// Runs on every load, before any row reaches the controls, so stored rows with an
			// empty FECHA carry a fixed date instead.
			Controles.Funciones.Datos.EjecutaProceso("UPDATE ENTRADAS SET FECHA='2000-01-01' WHERE FECHA=''");

			Eventos.AplicaEstilos(this,datos1);
			
			// Kept hidden until entrada1___DespuesDeCargar finds a linked adjustment or transfer.
			icoBlo.Visible=false;
			labelBlo.Visible=false;
			
			// Reads row 1 of PARAMETROS. Only the exact value "*" hides the field, and any other
			// value leaves it visible.
			if(Controles.Funciones.Datos.ValorCampo("PARAMETROS","1","NOUSARRESPONSABLES")=="*")
			{
				ddlResponsable.Visible=false;
			}
			
			if(Controles.Funciones.Datos.ValorCampo("PARAMETROS","1","NOUSARCLIENTESYPROVEEDORES")=="*")
			{
				ddlProveedor.Visible=false;
			}
			
			if(AbrirDirectamente > 0)
			{
				datos1._NavegaraRegistro(AbrirDirectamente);
			}
		}
		
		private void navegadorDatos1___AntesDeActualizarMaestro(object sender, System.EventArgs e)
		{
			// When this gives zero or less, no link checks run and the save goes ahead unchanged.
			int Id=Controles.Funciones.Valoraciones.Valorar(entId._Valor);
			
			if(Id>0)
			{
				string ajuste=Controles.Funciones.Datos.ValorCampo("ENTRADAS",System.Convert.ToString(Id),"AJUSTE");
				
				// An empty value or "0" means there is no link. NoGuardar stops the save. This
				// check and the TRASPASO check below run independently, so a row with both links
				// shows two messages and two offers to open the linked record.
				if(ajuste.Length>0 && ajuste!="0")
				{
					navegadorDatos1.NoGuardar=true;
					Controles.Funciones.Pantalla.MuestraMensaje(Controles.Funciones.Concatenar(new string[]{Diccionario.EsteRegistroEsAutomaticoParaModificarloVayaAlAjusteDeAlmacen,ajuste}));
					
					if(Controles.Funciones.Pantalla.MuestraMensajeSiNo(Diccionario.DeseaAccederElAjusteDeAlmacenImplicado))
					{
						FuncionesComunes.AccedeAAjuste(Controles.Funciones.Valoraciones.Valorar(ajuste));
					}
				}
				
				string traspaso=Controles.Funciones.Datos.ValorCampo("ENTRADAS",System.Convert.ToString(Id),"TRASPASO");
				
				if(traspaso.Length>0 && traspaso!="0")
				{
					navegadorDatos1.NoGuardar=true;
					Controles.Funciones.Pantalla.MuestraMensaje(Controles.Funciones.Concatenar(new string[]{Diccionario.EsteRegistroEsAutomaticoParaModificarloVayaAlTraspaso,traspaso}));
					
					if(Controles.Funciones.Pantalla.MuestraMensajeSiNo(Diccionario.DeseaAccederAlTraspasoEntreAlmacenesImplicado))
					{
						FuncionesComunes.AccedeATraspaso(Controles.Funciones.Valoraciones.Valorar(traspaso));
					}
				}
			}
		}

		private void navegadorDatos1___AntesDeBorrarMaestro(object sender, System.EventArgs e)
		{
			int Id=Controles.Funciones.Valoraciones.Valorar(entId._Valor);
			
			if(Id>0)
			{
				string mostrarmensaje=Controles.Funciones.CadenaVacia();
				
				string ajuste=Controles.Funciones.Datos.ValorCampo("ENTRADAS",System.Convert.ToString(Id),"AJUSTE");
				
				string traspaso=Controles.Funciones.Datos.ValorCampo("ENTRADAS",System.Convert.ToString(Id),"TRASPASO");
				
				// Unlike the save check, only one message is kept. If both links are set, the
				// transfer text overwrites the adjustment text. For example, AJUSTE "7" and
				// TRASPASO "3" give only the message about transfer 3.
				if(ajuste.Length>0 && ajuste!="0")
				{
					mostrarmensaje=Controles.Funciones.Concatenar(new string[]{Diccionario.EsteRegistroEsAutomaticoParaBorrarloVayaAlAjusteDeAlmacen,ajuste});
				}

				if(traspaso.Length>0 && traspaso!="0")
				{
					mostrarmensaje=Controles.Funciones.Concatenar(new string[]{Diccionario.EsteRegistroEsAutomaticoParaBorrarloVayaAlTraspaso,traspaso});
				}
				
				if(mostrarmensaje!=Controles.Funciones.CadenaVacia())
				{
					navegadorDatos1.NoGuardar=true;
					Controles.Funciones.Pantalla.MuestraMensaje(mostrarmensaje);
				}
			}
		}
		
		private void navegadorDatos1___DespuesDeNuevo(object sender, System.EventArgs e)
		{
			// A new record starts with today's date, and focus moves to that field.
			entFecha._Valor=Controles.Funciones.Fechas.FechaHoy();
			
			entFecha.Focus();
		}
		
		private void entrada1___DespuesDeCargar(object sender, System.EventArgs e)
		{
			// Resets the lock state on every load, so a previous record's icon does not stay on
			// screen for an unlinked one.
			icoBlo.Visible=false;
			labelBlo.Visible=false;
			
			int Id=Controles.Funciones.Valoraciones.Valorar(entId._Valor);
			
			if(Id>0)
			{
				string ajuste=Controles.Funciones.Datos.ValorCampo("ENTRADAS",System.Convert.ToString(Id),"AJUSTE");
				
				string traspaso=Controles.Funciones.Datos.ValorCampo("ENTRADAS",System.Convert.ToString(Id),"TRASPASO");

				// Here a link counts only when Valorar returns more than 0. When both links are
				// set, the transfer caption is written second and replaces the adjustment caption.
				if(ajuste!=Controles.Funciones.CadenaVacia() || traspaso!=Controles.Funciones.CadenaVacia())
				{
					if(Controles.Funciones.Valoraciones.Valorar(ajuste)>0)
					{
						icoBlo.Visible=true;
						labelBlo.Visible=true;
						labelBlo.Text=Controles.Funciones.Concatenar(new string[]{Diccionario.ParentesisAjuste,ajuste,")"});
					}

					if(Controles.Funciones.Valoraciones.Valorar(traspaso)>0)
					{
						icoBlo.Visible=true;
						labelBlo.Visible=true;
						labelBlo.Text=Controles.Funciones.Concatenar(new string[]{Diccionario.ParentesisTraspaso,traspaso,")"});
					}
				}
			}
		}
		
		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer's container, which is null only if InitializeComponent never
			// ran.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components=new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(frmEntradas));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1=new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2=new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3=new System.Windows.Forms.DataGridViewCellStyle();
			this.solapa1=new Controles.Componentes.Solapa();
			this.navegadorDatos1=new Controles.Componentes.NavegadorDatos();
			this.datos1=new Controles.Datos();
			this.tablaListado1=new Controles.Componentes.TablaListado();
			this.tabPage1=new System.Windows.Forms.TabPage();
			this.entObservaciones=new Controles.Componentes.Entrada();
			this.ddlResponsable=new Controles.EntradaConsulta();
			this.ddlProveedor=new Controles.EntradaConsulta();
			this.labelBlo=new System.Windows.Forms.Label();
			this.icoBlo=new Controles.Componentes.Icono();
			this.ddlCausa=new Controles.EntradaConsulta();
			this.entCantidad=new Controles.Componentes.Entrada();
			this.ddlAlmacen=new Controles.EntradaConsulta();
			this.ddlProducto=new Controles.EntradaConsulta();
			this.entFecha=new Controles.Componentes.Entrada();
			this.etiqueta2=new Controles.Componentes.Etiqueta();
			this.entId=new Controles.Componentes.Entrada();
			this.etiqueta1=new Controles.Componentes.Etiqueta();
			this.solapa1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tablaListado1)).BeginInit();
			this.tabPage1.SuspendLayout();
			this.SuspendLayout();
			// 
			// solapa1
			// 
			this.solapa1._Navegador=this.navegadorDatos1;
			this.solapa1.Alignment=System.Windows.Forms.TabAlignment.Bottom;
			this.solapa1.Controls.Add(this.tabPage1);
			this.solapa1.Dock=System.Windows.Forms.DockStyle.Fill;
			this.solapa1.Location=new System.Drawing.Point(0,0);
			this.solapa1.Name="solapa1";
			this.solapa1.SelectedIndex=0;
			this.solapa1.Size=new System.Drawing.Size(794,528);
			this.solapa1.TabIndex=14;
			// 
			// navegadorDatos1
			// 
			this.navegadorDatos1._Datos=this.datos1;
			this.navegadorDatos1._TextoAyuda=null;
			this.navegadorDatos1._Tipo=Controles.Componentes.NavegadorDatos.Tipo.NORMAL;
			this.navegadorDatos1._VisibleActualizar=true;
			this.navegadorDatos1._VisibleAnterior=true;
			this.navegadorDatos1._VisibleBuscar=true;
			this.navegadorDatos1._VisibleFiltrar=true;
			this.navegadorDatos1._VisibleListadoAvanzado=true;
			this.navegadorDatos1._VisiblePrimero=true;
			this.navegadorDatos1._VisibleSiguiente=true;
			this.navegadorDatos1._VisibleUltimo=true;
			this.navegadorDatos1.BackColor=System.Drawing.Color.Transparent;
			this.navegadorDatos1.BackgroundImage=((System.Drawing.Image)(resources.GetObject("navegadorDatos1.BackgroundImage")));
			this.navegadorDatos1.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.navegadorDatos1.Dock=System.Windows.Forms.DockStyle.Bottom;
			this.navegadorDatos1.Location=new System.Drawing.Point(0,528);
			this.navegadorDatos1.Name="navegadorDatos1";
			this.navegadorDatos1.Size=new System.Drawing.Size(794,48);
			this.navegadorDatos1.TabIndex=3;
			this.navegadorDatos1.__DespuesDeNuevo+=new System.EventHandler(this.navegadorDatos1___DespuesDeNuevo);
			this.navegadorDatos1.__AntesDeBorrarMaestro+=new System.EventHandler(this.navegadorDatos1___AntesDeBorrarMaestro);
			this.navegadorDatos1.__AntesDeActualizarMaestro+=new System.EventHandler(this.navegadorDatos1___AntesDeActualizarMaestro);
			// 
			// datos1
			// 
			this.datos1._ClaveDetalle=null;
			this.datos1._ClaveMaestro="ID";
			this.datos1._Consulta1=null;
			this.datos1._Consulta2=null;
			this.datos1._ConsultaOrden=null;
			this.datos1._Formulario=this;
			this.datos1._NombreTabla="ENTRADAS";
			this.datos1._NombreTablaDetalle=null;
			this.datos1._NombreTablaDetalle2=null;
			this.datos1._NombreTablaDetalle3=null;
			this.datos1._NombreTablaDetalle4=null;
			this.datos1._NombreTablaDetalle5=null;
			this.datos1._NombreTablaDetalle6=null;
			this.datos1._NombreTablaDetalle7=null;
			this.datos1._NombreTablaDetalle8=null;
			this.datos1._Tabla=this.tablaListado1;
			this.datos1._TablaDetalle=null;
			this.datos1._TablaDetalle2=null;
			this.datos1._TablaDetalle3=null;
			this.datos1._TablaDetalle4=null;
			this.datos1._TablaDetalle5=null;
			this.datos1._TablaDetalle6=null;
			this.datos1._TablaDetalle7=null;
			this.datos1._TablaDetalle8=null;
			this.datos1._Tipo=Controles.Datos.Tipo.NORMAL;
			this.datos1._Usuario="";
			this.datos1.BackColor=System.Drawing.SystemColors.Info;
			this.datos1.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.datos1.Location=new System.Drawing.Point(666,15);
			this.datos1.Name="datos1";
			this.datos1.Size=new System.Drawing.Size(36,35);
			this.datos1.TabIndex=33;
			this.datos1.Visible=false;
			// 
			// tablaListado1
			// 
			this.tablaListado1._Datos=this.datos1;
			this.tablaListado1._Formulario=null;
			this.tablaListado1._IndiceBarraDetalle=0;
			this.tablaListado1._Tipo=Controles.Componentes.TablaListado.TipoTabla.MAESTRO;
			this.tablaListado1._Titulo=null;
			this.tablaListado1.AllowUserToAddRows=false;
			this.tablaListado1.AllowUserToDeleteRows=false;
			this.tablaListado1.AllowUserToOrderColumns=true;
			this.tablaListado1.AllowUserToResizeColumns=false;
			this.tablaListado1.AllowUserToResizeRows=false;
			dataGridViewCellStyle1.BackColor=System.Drawing.Color.WhiteSmoke;
			this.tablaListado1.AlternatingRowsDefaultCellStyle=dataGridViewCellStyle1;
			this.tablaListado1.ColumnHeadersHeightSizeMode=System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor=System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font=new System.Drawing.Font("Arial",8.25F);
			dataGridViewCellStyle2.ForeColor=System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor=System.Drawing.SystemColors.ActiveCaption;
			dataGridViewCellStyle2.SelectionForeColor=System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode=System.Windows.Forms.DataGridViewTriState.False;
			this.tablaListado1.DefaultCellStyle=dataGridViewCellStyle2;
			this.tablaListado1.Location=new System.Drawing.Point(0,15);
			this.tablaListado1.MultiSelect=false;
			this.tablaListado1.Name="tablaListado1";
			this.tablaListado1.ReadOnly=true;
			this.tablaListado1.RowHeadersBorderStyle=System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.tablaListado1.RowHeadersWidth=30;
			dataGridViewCellStyle3.SelectionBackColor=System.Drawing.Color.SteelBlue;
			dataGridViewCellStyle3.SelectionForeColor=System.Drawing.Color.White;
			this.tablaListado1.RowsDefaultCellStyle=dataGridViewCellStyle3;
			this.tablaListado1.SelectionMode=System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.tablaListado1.Size=new System.Drawing.Size(786,316);
			this.tablaListado1.TabIndex=24;
			this.tablaListado1.TabStop=false;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor=System.Drawing.Color.LightSteelBlue;
			this.tabPage1.Controls.Add(this.entObservaciones);
			this.tabPage1.Controls.Add(this.ddlResponsable);
			this.tabPage1.Controls.Add(this.ddlProveedor);
			this.tabPage1.Controls.Add(this.labelBlo);
			this.tabPage1.Controls.Add(this.icoBlo);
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
			this.tabPage1.ImageIndex=0;
			this.tabPage1.Location=new System.Drawing.Point(4,4);
			this.tabPage1.Name="tabPage1";
			this.tabPage1.Padding=new System.Windows.Forms.Padding(3);
			this.tabPage1.Size=new System.Drawing.Size(786,501);
			this.tabPage1.TabIndex=0;
			this.tabPage1.Text="Edición de registros";
			// 
			// entObservaciones
			// 
			this.entObservaciones._Ancho=0;
			this.entObservaciones._AyudaContextual=null;
			this.entObservaciones._ColorFondo=System.Drawing.Color.LightSteelBlue;
			this.entObservaciones._ColorFondoTabla=System.Drawing.Color.Empty;
			this.entObservaciones._Columna="OBSERVACIONES";
			this.entObservaciones._Decimales=0;
			this.entObservaciones._EsPorcentaje=false;
			this.entObservaciones._Fuente=new System.Drawing.Font("Arial",8.25F);
			this.entObservaciones._Imagen1=null;
			this.entObservaciones._Imagen2=null;
			this.entObservaciones._IndiceBarraDetalle=0;
			this.entObservaciones._MaxCaracteres=32767;
			this.entObservaciones._Multilinea=true;
			this.entObservaciones._Pdf=null;
			this.entObservaciones._RealNegativo=false;
			this.entObservaciones._TablaAncho=0;
			this.entObservaciones._TablaCentrado=false;
			this.entObservaciones._TablaDerecha=false;
			this.entObservaciones._TablaIzquierda=false;
			this.entObservaciones._TablaNegrita=false;
			this.entObservaciones._TablaVisible=false;
			this.entObservaciones._TextoBloqueo=null;
			this.entObservaciones._TieneIconoAyuda=null;
			this.entObservaciones._Tipo=Controles.Componentes.Entrada.Tipo.MAESTRO;
			this.entObservaciones._TipoDato=Controles.Componentes.Entrada.TipoDato.MEMO;
			this.entObservaciones._Titulo="OBSERVACIONES";
			this.entObservaciones._ValorInicial=null;
			this.entObservaciones._ValorPorDefecto=null;
			this.entObservaciones.BackColor=System.Drawing.Color.LightSteelBlue;
			this.entObservaciones.Location=new System.Drawing.Point(3,440);
			this.entObservaciones.Name="entObservaciones";
			this.entObservaciones.Size=new System.Drawing.Size(780,56);
			this.entObservaciones.TabIndex=63;
			// 
			// ddlResponsable
			// 
			this.ddlResponsable._AnchoEntrada=40;
			this.ddlResponsable._AsociadoHijo=null;
			this.ddlResponsable._AsociadoPadre=null;
			this.ddlResponsable._AyudaContextual=null;
			this.ddlResponsable._CampoAsociado="";
			this.ddlResponsable._CampoAVisualizar=null;
			this.ddlResponsable._ColorFondo=System.Drawing.Color.LightSteelBlue;
			this.ddlResponsable._ColorFondoTabla=System.Drawing.Color.Empty;
			this.ddlResponsable._Columna="RESPONSABLE";
			this.ddlResponsable._ComponenteDatos=this.datos1;
			this.ddlResponsable._ConectadoDatos=true;
			this.ddlResponsable._Consulta="SELECT ID,NOMBRE FROM RESPONSABLES";
			this.ddlResponsable._FuenteEntrada=new System.Drawing.Font("Arial",8.25F);
			this.ddlResponsable._FuenteSalida=new System.Drawing.Font("Arial",8.25F);
			this.ddlResponsable._IndiceBarraDetalle=0;
			this.ddlResponsable._NombreTablaLectura="RESPONSABLES";
			this.ddlResponsable._Numerico=false;
			this.ddlResponsable._TablaCentrado=false;
			this.ddlResponsable._TablaDerecha=false;
			this.ddlResponsable._TablaIzquierda=false;
			this.ddlResponsable._TablaVisible=false;
			this.ddlResponsable._TieneIconoAyuda=null;
			this.ddlResponsable._Tipo=Controles.EntradaConsulta.Tipo.MAESTRO;
			this.ddlResponsable._Titulo="RESPONSABLE";
			this.ddlResponsable._ValorInicial=null;
			this.ddlResponsable._ValorPorDefecto=null;
			this.ddlResponsable._ValorSalida="   ";
			this.ddlResponsable._VisibleSalida=true;
			this.ddlResponsable.BackColor=System.Drawing.Color.LightSteelBlue;
			this.ddlResponsable.Location=new System.Drawing.Point(513,398);
			this.ddlResponsable.Name="ddlResponsable";
			this.ddlResponsable.Size=new System.Drawing.Size(270,36);
			this.ddlResponsable.TabIndex=62;
			// 
			// ddlProveedor
			// 
			this.ddlProveedor._AnchoEntrada=40;
			this.ddlProveedor._AsociadoHijo=null;
			this.ddlProveedor._AsociadoPadre=null;
			this.ddlProveedor._AyudaContextual=null;
			this.ddlProveedor._CampoAsociado="";
			this.ddlProveedor._CampoAVisualizar=null;
			this.ddlProveedor._ColorFondo=System.Drawing.Color.LightSteelBlue;
			this.ddlProveedor._ColorFondoTabla=System.Drawing.Color.Empty;
			this.ddlProveedor._Columna="PROVEEDOR";
			this.ddlProveedor._ComponenteDatos=this.datos1;
			this.ddlProveedor._ConectadoDatos=true;
			this.ddlProveedor._Consulta="SELECT ID,NOMBRE FROM PROVEEDORES";
			this.ddlProveedor._FuenteEntrada=new System.Drawing.Font("Arial",8.25F);
			this.ddlProveedor._FuenteSalida=new System.Drawing.Font("Arial",8.25F);
			this.ddlProveedor._IndiceBarraDetalle=0;
			this.ddlProveedor._NombreTablaLectura="PROVEEDORES";
			this.ddlProveedor._Numerico=false;
			this.ddlProveedor._TablaCentrado=false;
			this.ddlProveedor._TablaDerecha=false;
			this.ddlProveedor._TablaIzquierda=false;
			this.ddlProveedor._TablaVisible=false;
			this.ddlProveedor._TieneIconoAyuda=null;
			this.ddlProveedor._Tipo=Controles.EntradaConsulta.Tipo.MAESTRO;
			this.ddlProveedor._Titulo="PROVEEDOR";
			this.ddlProveedor._ValorInicial=null;
			this.ddlProveedor._ValorPorDefecto=null;
			this.ddlProveedor._ValorSalida="   ";
			this.ddlProveedor._VisibleSalida=true;
			this.ddlProveedor.BackColor=System.Drawing.Color.LightSteelBlue;
			this.ddlProveedor.Location=new System.Drawing.Point(213,398);
			this.ddlProveedor.Name="ddlProveedor";
			this.ddlProveedor.Size=new System.Drawing.Size(298,36);
			this.ddlProveedor.TabIndex=6;
			// 
			// labelBlo
			// 
			this.labelBlo.Font=new System.Drawing.Font("Arial",8.25F);
			this.labelBlo.ForeColor=System.Drawing.Color.Navy;
			this.labelBlo.Location=new System.Drawing.Point(203,355);
			this.labelBlo.Name="labelBlo";
			this.labelBlo.Size=new System.Drawing.Size(231,15);
			this.labelBlo.TabIndex=61;
			this.labelBlo.Text="NO MODIFICABLE";
			// 
			// icoBlo
			// 
			this.icoBlo._Codigo=668;
			this.icoBlo.Location=new System.Drawing.Point(182,350);
			this.icoBlo.Name="icoBlo";
			this.icoBlo.Size=new System.Drawing.Size(20,20);
			this.icoBlo.TabIndex=60;
			// 
			// ddlCausa
			// 
			this.ddlCausa._AnchoEntrada=40;
			this.ddlCausa._AsociadoHijo=null;
			this.ddlCausa._AsociadoPadre=null;
			this.ddlCausa._AyudaContextual=null;
			this.ddlCausa._CampoAsociado="";
			this.ddlCausa._CampoAVisualizar=null;
			this.ddlCausa._ColorFondo=System.Drawing.Color.LightSteelBlue;
			this.ddlCausa._ColorFondoTabla=System.Drawing.Color.Empty;
			this.ddlCausa._Columna="CAUSA";
			this.ddlCausa._ComponenteDatos=this.datos1;
			this.ddlCausa._ConectadoDatos=true;
			this.ddlCausa._Consulta="SELECT ID,NOMBRE FROM CAUSASENTRADA";
			this.ddlCausa._FuenteEntrada=new System.Drawing.Font("Arial",8.25F);
			this.ddlCausa._FuenteSalida=new System.Drawing.Font("Arial",8.25F);
			this.ddlCausa._IndiceBarraDetalle=0;
			this.ddlCausa._NombreTablaLectura="CAUSASENTRADA";
			this.ddlCausa._Numerico=false;
			this.ddlCausa._TablaCentrado=false;
			this.ddlCausa._TablaDerecha=false;
			this.ddlCausa._TablaIzquierda=false;
			this.ddlCausa._TablaVisible=true;
			this.ddlCausa._TieneIconoAyuda=null;
			this.ddlCausa._Tipo=Controles.EntradaConsulta.Tipo.MAESTRO;
			this.ddlCausa._Titulo="CAUSA";
			this.ddlCausa._ValorInicial=null;
			this.ddlCausa._ValorPorDefecto=null;
			this.ddlCausa._ValorSalida="   ";
			this.ddlCausa._VisibleSalida=true;
			this.ddlCausa.BackColor=System.Drawing.Color.LightSteelBlue;
			this.ddlCausa.Location=new System.Drawing.Point(3,398);
			this.ddlCausa.Name="ddlCausa";
			this.ddlCausa.Size=new System.Drawing.Size(208,36);
			this.ddlCausa.TabIndex=5;
			// 
			// entCantidad
			// 
			this.entCantidad._Ancho=0;
			this.entCantidad._AyudaContextual=null;
			this.entCantidad._ColorFondo=System.Drawing.Color.LightSteelBlue;
			this.entCantidad._ColorFondoTabla=System.Drawing.Color.Empty;
			this.entCantidad._Columna="CANTIDAD";
			this.entCantidad._Decimales=0;
			this.entCantidad._EsPorcentaje=false;
			this.entCantidad._Fuente=new System.Drawing.Font("Arial",8.25F);
			this.entCantidad._Imagen1=null;
			this.entCantidad._Imagen2=null;
			this.entCantidad._IndiceBarraDetalle=0;
			this.entCantidad._MaxCaracteres=10;
			this.entCantidad._Obligatorio=true;
			this.entCantidad._Pdf=null;
			this.entCantidad._RealNegativo=false;
			this.entCantidad._TablaAncho=0;
			this.entCantidad._TablaCentrado=false;
			this.entCantidad._TablaDerecha=false;
			this.entCantidad._TablaIzquierda=false;
			this.entCantidad._TablaNegrita=false;
			this.entCantidad._TablaVisible=true;
			this.entCantidad._TextoBloqueo=null;
			this.entCantidad._TieneIconoAyuda=null;
			this.entCantidad._Tipo=Controles.Componentes.Entrada.Tipo.MAESTRO;
			this.entCantidad._TipoDato=Controles.Componentes.Entrada.TipoDato.REAL;
			this.entCantidad._Titulo="CANTIDAD";
			this.entCantidad._ValorInicial=null;
			this.entCantidad._ValorPorDefecto=null;
			this.entCantidad.BackColor=System.Drawing.Color.LightSteelBlue;
			this.entCantidad.Location=new System.Drawing.Point(718,355);
			this.entCantidad.Name="entCantidad";
			this.entCantidad.Size=new System.Drawing.Size(65,36);
			this.entCantidad.TabIndex=4;
			// 
			// ddlAlmacen
			// 
			this.ddlAlmacen._AnchoEntrada=40;
			this.ddlAlmacen._AsociadoHijo=null;
			this.ddlAlmacen._AsociadoPadre=null;
			this.ddlAlmacen._AyudaContextual=null;
			this.ddlAlmacen._CampoAsociado="";
			this.ddlAlmacen._CampoAVisualizar=null;
			this.ddlAlmacen._ColorFondo=System.Drawing.Color.LightSteelBlue;
			this.ddlAlmacen._ColorFondoTabla=System.Drawing.Color.Empty;
			this.ddlAlmacen._Columna="ALMACEN";
			this.ddlAlmacen._ComponenteDatos=this.datos1;
			this.ddlAlmacen._ConectadoDatos=true;
			this.ddlAlmacen._Consulta="SELECT ID,NOMBRE FROM ALMACENES";
			this.ddlAlmacen._FuenteEntrada=new System.Drawing.Font("Arial",8.25F);
			this.ddlAlmacen._FuenteSalida=new System.Drawing.Font("Arial",8.25F);
			this.ddlAlmacen._IndiceBarraDetalle=0;
			this.ddlAlmacen._NombreTablaLectura="";
			this.ddlAlmacen._Numerico=false;
			this.ddlAlmacen._Obligatorio=true;
			this.ddlAlmacen._TablaCentrado=false;
			this.ddlAlmacen._TablaDerecha=false;
			this.ddlAlmacen._TablaIzquierda=false;
			this.ddlAlmacen._TablaVisible=true;
			this.ddlAlmacen._TieneIconoAyuda=null;
			this.ddlAlmacen._Tipo=Controles.EntradaConsulta.Tipo.MAESTRO;
			this.ddlAlmacen._Titulo="ALMACEN";
			this.ddlAlmacen._ValorInicial=null;
			this.ddlAlmacen._ValorPorDefecto=null;
			this.ddlAlmacen._ValorSalida="   ";
			this.ddlAlmacen._VisibleSalida=true;
			this.ddlAlmacen.BackColor=System.Drawing.Color.LightSteelBlue;
			this.ddlAlmacen.Location=new System.Drawing.Point(444,355);
			this.ddlAlmacen.Name="ddlAlmacen";
			this.ddlAlmacen.Size=new System.Drawing.Size(272,36);
			this.ddlAlmacen.TabIndex=3;
			// 
			// ddlProducto
			// 
			this.ddlProducto._AnchoEntrada=40;
			this.ddlProducto._AsociadoHijo=null;
			this.ddlProducto._AsociadoPadre=null;
			this.ddlProducto._AyudaContextual=null;
			this.ddlProducto._CampoAsociado="";
			this.ddlProducto._CampoAVisualizar=null;
			this.ddlProducto._ColorFondo=System.Drawing.Color.LightSteelBlue;
			this.ddlProducto._ColorFondoTabla=System.Drawing.Color.Empty;
			this.ddlProducto._Columna="PRODUCTO";
			this.ddlProducto._ComponenteDatos=this.datos1;
			this.ddlProducto._ConectadoDatos=true;
			this.ddlProducto._Consulta="SELECT ID,NOMBRE FROM PRODUCTOS";
			this.ddlProducto._FuenteEntrada=new System.Drawing.Font("Arial",8.25F);
			this.ddlProducto._FuenteSalida=new System.Drawing.Font("Arial",8.25F);
			this.ddlProducto._IndiceBarraDetalle=0;
			this.ddlProducto._NombreTablaLectura="";
			this.ddlProducto._Numerico=false;
			this.ddlProducto._Obligatorio=true;
			this.ddlProducto._TablaCentrado=false;
			this.ddlProducto._TablaDerecha=false;
			this.ddlProducto._TablaIzquierda=false;
			this.ddlProducto._TablaVisible=true;
			this.ddlProducto._TieneIconoAyuda=null;
			this.ddlProducto._Tipo=Controles.EntradaConsulta.Tipo.MAESTRO;
			this.ddlProducto._Titulo="PRODUCTO";
			this.ddlProducto._ValorInicial=null;
			this.ddlProducto._ValorPorDefecto=null;
			this.ddlProducto._ValorSalida="   ";
			this.ddlProducto._VisibleSalida=true;
			this.ddlProducto.BackColor=System.Drawing.Color.LightSteelBlue;
			this.ddlProducto.Location=new System.Drawing.Point(120,355);
			this.ddlProducto.Name="ddlProducto";
			this.ddlProducto.Size=new System.Drawing.Size(322,36);
			this.ddlProducto.TabIndex=2;
			// 
			// entFecha
			// 
			this.entFecha._Ancho=0;
			this.entFecha._AyudaContextual=null;
			this.entFecha._ColorFondo=System.Drawing.Color.LightSteelBlue;
			this.entFecha._ColorFondoTabla=System.Drawing.Color.Empty;
			this.entFecha._Columna="FECHA";
			this.entFecha._Decimales=0;
			this.entFecha._EsPorcentaje=false;
			this.entFecha._Fuente=new System.Drawing.Font("Arial",8.25F);
			this.entFecha._Imagen1=null;
			this.entFecha._Imagen2=null;
			this.entFecha._IndiceBarraDetalle=0;
			this.entFecha._MaxCaracteres=10;
			this.entFecha._Obligatorio=true;
			this.entFecha._Pdf=null;
			this.entFecha._RealNegativo=false;
			this.entFecha._TablaAncho=0;
			this.entFecha._TablaCentrado=false;
			this.entFecha._TablaDerecha=false;
			this.entFecha._TablaIzquierda=false;
			this.entFecha._TablaNegrita=false;
			this.entFecha._TablaVisible=true;
			this.entFecha._TextoBloqueo=null;
			this.entFecha._TieneIconoAyuda=null;
			this.entFecha._Tipo=Controles.Componentes.Entrada.Tipo.MAESTRO;
			this.entFecha._TipoDato=Controles.Componentes.Entrada.TipoDato.FECHA;
			this.entFecha._Titulo="FECHA";
			this.entFecha._ValorInicial=null;
			this.entFecha._ValorPorDefecto=null;
			this.entFecha.BackColor=System.Drawing.Color.LightSteelBlue;
			this.entFecha.Location=new System.Drawing.Point(54,355);
			this.entFecha.Name="entFecha";
			this.entFecha.Size=new System.Drawing.Size(65,36);
			this.entFecha.TabIndex=1;
			// 
			// etiqueta2
			// 
			this.etiqueta2._ColorFondo=System.Drawing.Color.LightSteelBlue;
			this.etiqueta2._Titulo="Edición de registros";
			this.etiqueta2.BackColor=System.Drawing.Color.LightSteelBlue;
			this.etiqueta2.Location=new System.Drawing.Point(0,332);
			this.etiqueta2.Name="etiqueta2";
			this.etiqueta2.Size=new System.Drawing.Size(786,17);
			this.etiqueta2.TabIndex=25;
			// 
			// entId
			// 
			this.entId._Ancho=0;
			this.entId._AyudaContextual=null;
			this.entId._CampoClave=true;
			this.entId._ColorFondo=System.Drawing.Color.LightSteelBlue;
			this.entId._ColorFondoTabla=System.Drawing.Color.Empty;
			this.entId._Columna="ID";
			this.entId._Decimales=0;
			this.entId._EsPorcentaje=false;
			this.entId._Fuente=new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Bold);
			this.entId._Imagen1=null;
			this.entId._Imagen2=null;
			this.entId._IndiceBarraDetalle=0;
			this.entId._MaxCaracteres=10;
			this.entId._Obligatorio=true;
			this.entId._Pdf=null;
			this.entId._RealNegativo=false;
			this.entId._TablaAncho=0;
			this.entId._TablaCentrado=false;
			this.entId._TablaDerecha=false;
			this.entId._TablaIzquierda=false;
			this.entId._TablaNegrita=false;
			this.entId._TablaVisible=true;
			this.entId._TextoBloqueo=null;
			this.entId._TieneIconoAyuda="Es el campo identificador de la tabla (es autonumérico y no se puede modificar)";
			this.entId._Tipo=Controles.Componentes.Entrada.Tipo.MAESTRO;
			this.entId._TipoDato=Controles.Componentes.Entrada.TipoDato.ENTERO;
			this.entId._Titulo="ID";
			this.entId._ValorInicial=null;
			this.entId._ValorPorDefecto=null;
			this.entId.BackColor=System.Drawing.Color.LightSteelBlue;
			this.entId.Location=new System.Drawing.Point(3,355);
			this.entId.Name="entId";
			this.entId.Size=new System.Drawing.Size(50,36);
			this.entId.TabIndex=0;
			this.entId.__DespuesDeCargar+=new System.EventHandler(this.entrada1___DespuesDeCargar);
			// 
			// etiqueta1
			// 
			this.etiqueta1._ColorFondo=System.Drawing.Color.LightSteelBlue;
			this.etiqueta1._Titulo="Selección de registros";
			this.etiqueta1.BackColor=System.Drawing.Color.LightSteelBlue;
			this.etiqueta1.Location=new System.Drawing.Point(0,0);
			this.etiqueta1.Name="etiqueta1";
			this.etiqueta1.Size=new System.Drawing.Size(786,17);
			this.etiqueta1.TabIndex=23;
			// 
			// frmEntradas
			// 
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F,14F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor=System.Drawing.Color.LightSteelBlue;
			this.ClientSize=new System.Drawing.Size(794,576);
			this.Controls.Add(this.solapa1);
			this.Controls.Add(this.navegadorDatos1);
			this.Font=new System.Drawing.Font("Arial",8.25F);
			this.FormBorderStyle=System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox=false;
			this.MinimizeBox=false;
			this.Name="frmEntradas";
			this.StartPosition=System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load+=new System.EventHandler(this.frmBasicoDatos_Load);
			this.solapa1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tablaListado1)).EndInit();
			this.tabPage1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
