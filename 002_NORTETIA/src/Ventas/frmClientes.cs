/*
 * A client maintenance form built on a Datos component tied to the CLIENTES table, with ID as
 * master key, which feeds a navigator bar and a read-only listing grid; Entrada fields on the
 * first two tabs map to table columns. The constructor replaces the designer's fixed captions with
 * Diccionario texts. Leaving the NIF jumps to the general-data tab, and leaving a changed postal
 * code fills an empty province. Entering the history tab loads the client's movements, newest
 * first, into a grid whose first column is a clickable link.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Controles.Componentes;
using Controles;

using IDIOMAS;
using NORTETIA.Objetos;

namespace NORTETIA.Ventas
{
	public class frmClientes : Form
	{
		#region controles
		private IContainer components;
		private NavegadorDatos navegadorDatos1;
		private Solapa solapa1;
		private TabPage tabPage1;
		private TablaListado tablaListado1;
		private Entrada entNombre;
		private Entrada entId;
		private Etiqueta etiqueta2;
		private Etiqueta etiqueta1;
		/// <summary>
		/// The one data source that InitializeComponent gives to navegadorDatos1 and tablaListado1.
		/// </summary>
		public Datos datos1;
		private Entrada entNif;
		private TabPage tabPage2;
		private OutlookPanelEx outlookPanelEx3;
		private OutlookPanelEx outlookPanelEx2;
		private OutlookPanelEx outlookPanelEx1;
		private TabPage tabPage3;
		private Entrada entObservaciones;
		private Entrada entCorreoElectronico;
		private Entrada entPersonasContacto;
		private Entrada entFax;
		private Entrada entTelefonos;
		private Entrada entProvincia;
		private Entrada entPoblacion;
		private Entrada entCodigoPostal;
		private Entrada entDomicilio;
		private TablaConsulta tablaHistorico;
		private DataGridViewLinkColumn Column2;
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewTextBoxColumn Almacen;
		private DataGridViewTextBoxColumn Fecha;
		private DataGridViewTextBoxColumn Cantidad;
		private DataGridViewImageColumn Tipo;
		#endregion controles


		#region constructor
		public frmClientes()
		{
			// Must run first, because the caption assignments below write into controls it
			// creates.
			InitializeComponent();
			tabPage1.Text = Diccionario.EdicionDeRegistros;
			entNif._Titulo = Diccionario.Nif;
			etiqueta2._Titulo = Diccionario.EdicionDeRegistros;
			entId._Titulo = Diccionario.Id;
			entNombre._Titulo = Diccionario.Nombre;
			etiqueta1._Titulo = Diccionario.SeleccionDeRegistros;
			tabPage2.Text = Diccionario.DatosGenerales;
			entObservaciones._Titulo = Diccionario.Observaciones;
			entCorreoElectronico._Titulo = Diccionario.CorreoElectronico;
			entPersonasContacto._Titulo = Diccionario.PersonasDeContacto;
			entFax._Titulo = Diccionario.Fax;
			entTelefonos._Titulo = Diccionario.Telefonos;
			entDomicilio._Titulo = Diccionario.Domicilio;
			outlookPanelEx3.HeaderText = Diccionario.Observaciones;
			outlookPanelEx2.HeaderText = Diccionario.DatosDeContacto;
			outlookPanelEx1.HeaderText = Diccionario.Direccion;
			entProvincia._Titulo = Diccionario.Provincia;
			entPoblacion._Titulo = Diccionario.Poblacion;
			entCodigoPostal._Titulo = Diccionario.CodigoPostal;
			tabPage3.Text = Diccionario.Historico;
			// Headers pass through Funciones.ACamel, except Tipo, which takes the dictionary text
			// unchanged.
			Column2.HeaderText = Funciones.ACamel(Diccionario.Codigo);
			Column1.HeaderText = Funciones.ACamel(Diccionario.Producto);
			Almacen.HeaderText = Funciones.ACamel(Diccionario.Almacen);
			Fecha.HeaderText = Funciones.ACamel(Diccionario.Fecha);
			Cantidad.HeaderText = Funciones.ACamel(Diccionario.Cantidad);
			Tipo.HeaderText = Diccionario.Tipo;
			Tipo.ToolTipText = Diccionario.TipoDeMovimiento;
		}
		#endregion constructor


		#region funciones privadas
		private void frmBasicoDatos_Load(object sender, EventArgs e)
		{
			Eventos.AplicaEstilos(this, datos1);
			
			//	Necesario para que no de error la visualización del hístorico
			tablaHistorico.AutoGenerateColumns = false;
			tablaHistorico.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
		}
		/// <summary>
		/// NIF has the highest TabIndex among the first tab's entries, so leaving it carries
		/// keyboard entry on to the address, the first field of tabPage2.
		/// </summary>
		private void entNif___AlSalir(object sender, EventArgs e)
		{
			solapa1.SelectTab(tabPage2);
			entDomicilio.Focus();
		}
		/// <summary>
		/// Only an empty province is filled, so a typed one is never overwritten. Either way focus
		/// then moves to the town, TabIndex 5.
		/// </summary>
		private void entCodigoPostal___AlSalirConCambio(object sender, EventArgs e)
		{
			if (entProvincia._Valor == string.Empty)
			{
				entProvincia._Valor = FuncionesComunes.DevuelveNombreProvincia(entCodigoPostal._Valor);
			}
			entPoblacion.Focus();
		}
		/// <summary>
		/// Runs on every entry to the tab, so the list is rebuilt each time. Nothing is loaded
		/// while no record ID is shown.
		/// </summary>
		private void tabPage3_Enter(object sender, EventArgs e)
		{
			if (entId._Valor != Funciones.CadenaVacia())
			{
				//	Necesario para que no de error la visualización del hístorico
				tablaHistorico.AutoGenerateColumns = false;
				tablaHistorico.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
				tablaHistorico.Refresh();
				// Only the eighth argument carries the client, converted from entId's text by
				// Valoraciones.Valorar; the other arguments are fixed.
				List<oMovimiento> oLista = FuncionesComunes.DevuelveMovimientosProducto(0, 0, 0, 0, 0, "ASC", 99999,Funciones.Valoraciones.Valorar(entId._Valor), 0, 0);
				//	Ordenar lista
				Comparison<oMovimiento> oComp = new Comparison<oMovimiento>(oMovimiento.OrdenaPorFechaDescendente);
				// Sorting here puts the newest movements first, whatever order the query returned.
				oLista.Sort(oComp);
				//	Cargar imágenes
				for (int i = 0; i < oLista.Count; i++)
				{
					// For example, Cantidad 5 takes image 974, while 0 or -3 takes 975. The result
					// fills Imagen, which the Tipo column binds to.
					int imagen = (oLista[i].Cantidad > 0) ? 974 : 975;
					oLista[i].Imagen = Funciones.Pantalla.CargaImagen(imagen);
				}
				//	Mostrar movimientos históricos
				tablaHistorico.DataSource = oLista;
                //  Alinear a la derecha la columna fecha
                tablaHistorico.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
		}
		private void tablaHistorico_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// Index 0 is the link column bound to CodMovimiento; clicks in any other column do
			// nothing.
			if (e.ColumnIndex == 0)
			{
				FuncionesComunes.AccedeASalida(tablaHistorico);
			}
		}
		#endregion funciones privadas


		#region diseñador
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every control and hooks up the handlers above. The captions set here are
		/// replaced by the constructor afterwards.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmClientes));
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			solapa1 = new Solapa();
			navegadorDatos1 = new NavegadorDatos();
			datos1 = new Datos();
			tablaListado1 = new TablaListado();
			tabPage1 = new TabPage();
			entNif = new Entrada();
			etiqueta2 = new Etiqueta();
			entId = new Entrada();
			entNombre = new Entrada();
			etiqueta1 = new Etiqueta();
			tabPage2 = new TabPage();
			entObservaciones = new Entrada();
			entCorreoElectronico = new Entrada();
			entPersonasContacto = new Entrada();
			entFax = new Entrada();
			entTelefonos = new Entrada();
			entDomicilio = new Entrada();
			outlookPanelEx3 = new OutlookPanelEx();
			outlookPanelEx2 = new OutlookPanelEx();
			outlookPanelEx1 = new OutlookPanelEx();
			entProvincia = new Entrada();
			entPoblacion = new Entrada();
			entCodigoPostal = new Entrada();
			tabPage3 = new TabPage();
			tablaHistorico = new TablaConsulta();
			Column2 = new DataGridViewLinkColumn();
			Column1 = new DataGridViewTextBoxColumn();
			Almacen = new DataGridViewTextBoxColumn();
			Fecha = new DataGridViewTextBoxColumn();
			Cantidad = new DataGridViewTextBoxColumn();
			Tipo = new DataGridViewImageColumn();
			solapa1.SuspendLayout();
			((ISupportInitialize)tablaListado1).BeginInit();
			tabPage1.SuspendLayout();
			tabPage2.SuspendLayout();
			outlookPanelEx1.SuspendLayout();
			tabPage3.SuspendLayout();
			((ISupportInitialize)tablaHistorico).BeginInit();
			SuspendLayout();
			// solapa1
			solapa1._Navegador = navegadorDatos1;
			solapa1.Alignment = TabAlignment.Bottom;
			solapa1.Controls.Add(tabPage1);
			solapa1.Controls.Add(tabPage2);
			solapa1.Controls.Add(tabPage3);
			solapa1.Dock = DockStyle.Fill;
			solapa1.Location = new Point(0, 0);
			solapa1.Name = "solapa1";
			solapa1.SelectedIndex = 0;
			solapa1.Size = new Size(794, 467);
			solapa1.TabIndex = 14;
			// navegadorDatos1
			navegadorDatos1._Datos = datos1;
			navegadorDatos1._TextoAyuda = null;
			navegadorDatos1._Tipo = NavegadorDatos.Tipo.NORMAL;
			navegadorDatos1._VisibleActualizar = true;
			navegadorDatos1._VisibleAnterior = true;
			navegadorDatos1._VisibleBuscar = true;
			navegadorDatos1._VisibleFiltrar = true;
			navegadorDatos1._VisibleListadoAvanzado = true;
			navegadorDatos1._VisiblePrimero = true;
			navegadorDatos1._VisibleSiguiente = true;
			navegadorDatos1._VisibleUltimo = true;
			navegadorDatos1.BackColor = Color.Transparent;
			navegadorDatos1.BackgroundImage = (Image)resources.GetObject("navegadorDatos1.BackgroundImage");
			navegadorDatos1.BorderStyle = BorderStyle.FixedSingle;
			navegadorDatos1.Dock = DockStyle.Bottom;
			navegadorDatos1.Location = new Point(0, 467);
			navegadorDatos1.Name = "navegadorDatos1";
			navegadorDatos1.Size = new Size(794, 48);
			navegadorDatos1.TabIndex = 3;
			// datos1
			datos1._ClaveDetalle = null;
			datos1._ClaveMaestro = "ID";
			datos1._Consulta1 = null;
			datos1._Consulta2 = null;
			datos1._ConsultaOrden = null;
			datos1._Formulario = this;
			datos1._NombreTabla = "CLIENTES";
			datos1._NombreTablaDetalle = null;
			datos1._NombreTablaDetalle2 = null;
			datos1._NombreTablaDetalle3 = null;
			datos1._NombreTablaDetalle4 = null;
			datos1._NombreTablaDetalle5 = null;
			datos1._NombreTablaDetalle6 = null;
			datos1._NombreTablaDetalle7 = null;
			datos1._NombreTablaDetalle8 = null;
			datos1._Tabla = tablaListado1;
			datos1._TablaDetalle = null;
			datos1._TablaDetalle2 = null;
			datos1._TablaDetalle3 = null;
			datos1._TablaDetalle4 = null;
			datos1._TablaDetalle5 = null;
			datos1._TablaDetalle6 = null;
			datos1._TablaDetalle7 = null;
			datos1._TablaDetalle8 = null;
			datos1._Tipo = Datos.Tipo.NORMAL;
			datos1._Usuario = "";
			datos1.BackColor = SystemColors.Info;
			datos1.BorderStyle = BorderStyle.FixedSingle;
			datos1.Location = new Point(666, 15);
			datos1.Name = "datos1";
			datos1.Size = new Size(36, 35);
			datos1.TabIndex = 33;
			datos1.Visible = false;
			// tablaListado1
			tablaListado1._Datos = datos1;
			tablaListado1._Formulario = null;
			tablaListado1._IndiceBarraDetalle = 0;
			tablaListado1._Tipo = TablaListado.TipoTabla.MAESTRO;
			tablaListado1._Titulo = null;
			tablaListado1.AllowUserToAddRows = false;
			tablaListado1.AllowUserToDeleteRows = false;
			tablaListado1.AllowUserToOrderColumns = true;
			tablaListado1.AllowUserToResizeColumns = false;
			tablaListado1.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
			tablaListado1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			tablaListado1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.ActiveCaption;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			tablaListado1.DefaultCellStyle = dataGridViewCellStyle2;
			tablaListado1.Location = new Point(0, 15);
			tablaListado1.MultiSelect = false;
			tablaListado1.Name = "tablaListado1";
			tablaListado1.ReadOnly = true;
			tablaListado1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			tablaListado1.RowHeadersWidth = 30;
			dataGridViewCellStyle3.SelectionBackColor = Color.SteelBlue;
			dataGridViewCellStyle3.SelectionForeColor = Color.White;
			tablaListado1.RowsDefaultCellStyle = dataGridViewCellStyle3;
			tablaListado1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			tablaListado1.Size = new Size(786, 362);
			tablaListado1.TabIndex = 24;
			tablaListado1.TabStop = false;
			// tabPage1
			tabPage1.BackColor = Color.LightSteelBlue;
			tabPage1.Controls.Add(entNif);
			tabPage1.Controls.Add(etiqueta2);
			tabPage1.Controls.Add(datos1);
			tabPage1.Controls.Add(tablaListado1);
			tabPage1.Controls.Add(entId);
			tabPage1.Controls.Add(entNombre);
			tabPage1.Controls.Add(etiqueta1);
			tabPage1.ImageIndex = 0;
			tabPage1.Location = new Point(4, 4);
			tabPage1.Name = "tabPage1";
			tabPage1.Padding = new Padding(3);
			tabPage1.Size = new Size(786, 440);
			tabPage1.TabIndex = 0;
			tabPage1.Text = "Edición de registros";
			// entNif
			entNif._Ancho = 0;
			entNif._AyudaContextual = null;
			entNif._ColorFondo = Color.LightSteelBlue;
			entNif._ColorFondoTabla = Color.Empty;
			entNif._Columna = "NIF";
			entNif._Decimales = 0;
			entNif._EsPorcentaje = false;
			entNif._Fuente = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			entNif._Imagen1 = null;
			entNif._Imagen2 = null;
			entNif._IndiceBarraDetalle = 0;
			entNif._MaxCaracteres = 14;
			entNif._Pdf = null;
			entNif._RealNegativo = false;
			entNif._TablaAncho = 0;
			entNif._TablaCentrado = false;
			entNif._TablaDerecha = false;
			entNif._TablaIzquierda = false;
			entNif._TablaNegrita = false;
			entNif._TablaVisible = true;
			entNif._TextoBloqueo = null;
			entNif._TieneIconoAyuda = null;
			entNif._Tipo = Entrada.Tipo.MAESTRO;
			entNif._TipoDato = Entrada.TipoDato.TEXTO;
			entNif._Titulo = "NIF";
			entNif._ValorInicial = null;
			entNif._ValorPorDefecto = null;
			entNif.BackColor = Color.LightSteelBlue;
			entNif.Location = new Point(664, 399);
			entNif.Name = "entNif";
			entNif.Size = new Size(119, 36);
			entNif.TabIndex = 2;
			entNif.__AlSalir += new EventHandler(entNif___AlSalir);
			// etiqueta2
			etiqueta2._ColorFondo = Color.LightSteelBlue;
			etiqueta2._Titulo = "Edición de registros";
			etiqueta2.BackColor = Color.LightSteelBlue;
			etiqueta2.Location = new Point(0, 378);
			etiqueta2.Name = "etiqueta2";
			etiqueta2.Size = new Size(786, 17);
			etiqueta2.TabIndex = 25;
			// entId
			entId._Ancho = 0;
			entId._AyudaContextual = null;
			entId._CampoClave = true;
			entId._ColorFondo = Color.LightSteelBlue;
			entId._ColorFondoTabla = Color.Empty;
			entId._Columna = "ID";
			entId._Decimales = 0;
			entId._EsPorcentaje = false;
			entId._Fuente = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			entId._Imagen1 = null;
			entId._Imagen2 = null;
			entId._IndiceBarraDetalle = 0;
			entId._MaxCaracteres = 10;
			entId._Pdf = null;
			entId._RealNegativo = false;
			entId._TablaAncho = 0;
			entId._TablaCentrado = false;
			entId._TablaDerecha = false;
			entId._TablaIzquierda = false;
			entId._TablaNegrita = false;
			entId._TablaVisible = true;
			entId._TextoBloqueo = null;
			entId._TieneIconoAyuda = "Es el campo identificador de la tabla (es autonumérico y no se puede modificar)";
			entId._Tipo = Entrada.Tipo.MAESTRO;
			entId._TipoDato = Entrada.TipoDato.ENTERO;
			entId._Titulo = "ID";
			entId._ValorInicial = "";
			entId._ValorPorDefecto = null;
			entId.BackColor = Color.LightSteelBlue;
			entId.Location = new Point(3, 399);
			entId.Name = "entId";
			entId.Size = new Size(50, 36);
			entId.TabIndex = 0;
			// entNombre
			entNombre._Ancho = 0;
			entNombre._AyudaContextual = null;
			entNombre._ColorFondo = Color.LightSteelBlue;
			entNombre._ColorFondoTabla = Color.Empty;
			entNombre._Columna = "nombre";
			entNombre._Decimales = 0;
			entNombre._EsFoco = true;
			entNombre._EsPorcentaje = false;
			entNombre._Fuente = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			entNombre._Imagen1 = null;
			entNombre._Imagen2 = null;
			entNombre._IndiceBarraDetalle = 0;
			entNombre._MaxCaracteres = 100;
			entNombre._Pdf = null;
			entNombre._RealNegativo = false;
			entNombre._TablaAncho = 0;
			entNombre._TablaCentrado = false;
			entNombre._TablaDerecha = false;
			entNombre._TablaIzquierda = false;
			entNombre._TablaNegrita = false;
			entNombre._TablaVisible = true;
			entNombre._TextoBloqueo = null;
			entNombre._TieneIconoAyuda = null;
			entNombre._Tipo = Entrada.Tipo.MAESTRO;
			entNombre._TipoDato = Entrada.TipoDato.TEXTO;
			entNombre._Titulo = "NOMBRE";
			entNombre._ValorInicial = null;
			entNombre._ValorPorDefecto = null;
			entNombre.BackColor = Color.LightSteelBlue;
			entNombre.Location = new Point(55, 399);
			entNombre.Name = "entNombre";
			entNombre.Size = new Size(607, 36);
			entNombre.TabIndex = 1;
			// etiqueta1
			etiqueta1._ColorFondo = Color.LightSteelBlue;
			etiqueta1._Titulo = "Selección de registros";
			etiqueta1.BackColor = Color.LightSteelBlue;
			etiqueta1.Location = new Point(0, 0);
			etiqueta1.Name = "etiqueta1";
			etiqueta1.Size = new Size(786, 17);
			etiqueta1.TabIndex = 23;
			// tabPage2
			tabPage2.BackColor = Color.LightSteelBlue;
			tabPage2.Controls.Add(entObservaciones);
			tabPage2.Controls.Add(entCorreoElectronico);
			tabPage2.Controls.Add(entPersonasContacto);
			tabPage2.Controls.Add(entFax);
			tabPage2.Controls.Add(entTelefonos);
			tabPage2.Controls.Add(entDomicilio);
			// Province, town and postal code sit on the page beside the address, not inside the
			// panel: Datos only binds and saves the entries placed straight on a tabPage.
			tabPage2.Controls.Add(entProvincia);
			tabPage2.Controls.Add(entPoblacion);
			tabPage2.Controls.Add(entCodigoPostal);
			tabPage2.Controls.Add(outlookPanelEx3);
			tabPage2.Controls.Add(outlookPanelEx2);
			tabPage2.Controls.Add(outlookPanelEx1);
			tabPage2.ImageIndex = 1;
			tabPage2.Location = new Point(4, 4);
			tabPage2.Name = "tabPage2";
			tabPage2.Padding = new Padding(3);
			tabPage2.Size = new Size(786, 440);
			tabPage2.TabIndex = 1;
			tabPage2.Text = "Datos generales";
			// entObservaciones
			entObservaciones._Ancho = 0;
			entObservaciones._AyudaContextual = null;
			entObservaciones._ColorFondo = Color.LightSteelBlue;
			entObservaciones._ColorFondoTabla = Color.Empty;
			entObservaciones._Columna = "OBSERVACIONES";
			entObservaciones._Decimales = 0;
			entObservaciones._EsPorcentaje = false;
			entObservaciones._Fuente = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			entObservaciones._Imagen1 = null;
			entObservaciones._Imagen2 = null;
			entObservaciones._IndiceBarraDetalle = 0;
			entObservaciones._MaxCaracteres = 32767;
			entObservaciones._Multilinea = true;
			entObservaciones._Pdf = null;
			entObservaciones._RealNegativo = false;
			entObservaciones._TablaAncho = 0;
			entObservaciones._TablaCentrado = false;
			entObservaciones._TablaDerecha = false;
			entObservaciones._TablaIzquierda = false;
			entObservaciones._TablaNegrita = false;
			entObservaciones._TablaVisible = false;
			entObservaciones._TextoBloqueo = null;
			entObservaciones._TieneIconoAyuda = null;
			entObservaciones._Tipo = Entrada.Tipo.MAESTRO;
			entObservaciones._TipoDato = Entrada.TipoDato.MEMO;
			entObservaciones._Titulo = "OBSERVACIONES";
			entObservaciones._ValorInicial = "";
			entObservaciones._ValorPorDefecto = null;
			entObservaciones.BackColor = Color.LightSteelBlue;
			entObservaciones.Location = new Point(7, 176);
			entObservaciones.Name = "entObservaciones";
			entObservaciones.Size = new Size(773, 258);
			entObservaciones.TabIndex = 11;
			// entCorreoElectronico
			entCorreoElectronico._Ancho = 0;
			entCorreoElectronico._AyudaContextual = null;
			entCorreoElectronico._ColorFondo = Color.LightSteelBlue;
			entCorreoElectronico._ColorFondoTabla = Color.Empty;
			entCorreoElectronico._Columna = "CORREOELECTRONICO";
			entCorreoElectronico._Decimales = 0;
			entCorreoElectronico._EsPorcentaje = false;
			entCorreoElectronico._Fuente = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			entCorreoElectronico._Imagen1 = null;
			entCorreoElectronico._Imagen2 = null;
			entCorreoElectronico._IndiceBarraDetalle = 0;
			entCorreoElectronico._MaxCaracteres = 200;
			entCorreoElectronico._Pdf = null;
			entCorreoElectronico._RealNegativo = false;
			entCorreoElectronico._TablaAncho = 0;
			entCorreoElectronico._TablaCentrado = false;
			entCorreoElectronico._TablaDerecha = false;
			entCorreoElectronico._TablaIzquierda = false;
			entCorreoElectronico._TablaNegrita = false;
			entCorreoElectronico._TablaVisible = false;
			entCorreoElectronico._TextoBloqueo = null;
			entCorreoElectronico._TieneIconoAyuda = null;
			entCorreoElectronico._Tipo = Entrada.Tipo.MAESTRO;
			entCorreoElectronico._TipoDato = Entrada.TipoDato.TEXTO;
			entCorreoElectronico._Titulo = "CORREO ELECTRÓNICO";
			entCorreoElectronico._ValorInicial = "";
			entCorreoElectronico._ValorPorDefecto = null;
			entCorreoElectronico.BackColor = Color.LightSteelBlue;
			entCorreoElectronico.Location = new Point(444, 104);
			entCorreoElectronico.Name = "entCorreoElectronico";
			entCorreoElectronico.Size = new Size(336, 36);
			entCorreoElectronico.TabIndex = 10;
			// entPersonasContacto
			entPersonasContacto._Ancho = 0;
			entPersonasContacto._AyudaContextual = null;
			entPersonasContacto._ColorFondo = Color.LightSteelBlue;
			entPersonasContacto._ColorFondoTabla = Color.Empty;
			entPersonasContacto._Columna = "CONTACTO";
			entPersonasContacto._Decimales = 0;
			entPersonasContacto._EsPorcentaje = false;
			entPersonasContacto._Fuente = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			entPersonasContacto._Imagen1 = null;
			entPersonasContacto._Imagen2 = null;
			entPersonasContacto._IndiceBarraDetalle = 0;
			entPersonasContacto._MaxCaracteres = 30;
			entPersonasContacto._Pdf = null;
			entPersonasContacto._RealNegativo = false;
			entPersonasContacto._TablaAncho = 0;
			entPersonasContacto._TablaCentrado = false;
			entPersonasContacto._TablaDerecha = false;
			entPersonasContacto._TablaIzquierda = false;
			entPersonasContacto._TablaNegrita = false;
			entPersonasContacto._TablaVisible = false;
			entPersonasContacto._TextoBloqueo = null;
			entPersonasContacto._TieneIconoAyuda = null;
			entPersonasContacto._Tipo = Entrada.Tipo.MAESTRO;
			entPersonasContacto._TipoDato = Entrada.TipoDato.TEXTO;
			entPersonasContacto._Titulo = "PERSONAS DE CONTACTO";
			entPersonasContacto._ValorInicial = "";
			entPersonasContacto._ValorPorDefecto = null;
			entPersonasContacto.BackColor = Color.LightSteelBlue;
			entPersonasContacto.Location = new Point(265, 104);
			entPersonasContacto.Name = "entPersonasContacto";
			entPersonasContacto.Size = new Size(177, 36);
			entPersonasContacto.TabIndex = 9;
			// entFax
			entFax._Ancho = 0;
			entFax._AyudaContextual = null;
			entFax._ColorFondo = Color.LightSteelBlue;
			entFax._ColorFondoTabla = Color.Empty;
			entFax._Columna = "FAX";
			entFax._Decimales = 0;
			entFax._EsPorcentaje = false;
			entFax._Fuente = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			entFax._Imagen1 = null;
			entFax._Imagen2 = null;
			entFax._IndiceBarraDetalle = 0;
			entFax._MaxCaracteres = 20;
			entFax._Pdf = null;
			entFax._RealNegativo = false;
			entFax._TablaAncho = 0;
			entFax._TablaCentrado = false;
			entFax._TablaDerecha = false;
			entFax._TablaIzquierda = false;
			entFax._TablaNegrita = false;
			entFax._TablaVisible = false;
			entFax._TextoBloqueo = null;
			entFax._TieneIconoAyuda = null;
			entFax._Tipo = Entrada.Tipo.MAESTRO;
			entFax._TipoDato = Entrada.TipoDato.TEXTO;
			entFax._Titulo = "FAX";
			entFax._ValorInicial = "";
			entFax._ValorPorDefecto = null;
			entFax.BackColor = Color.LightSteelBlue;
			entFax.Location = new Point(197, 104);
			entFax.Name = "entFax";
			entFax.Size = new Size(66, 36);
			entFax.TabIndex = 8;
			// entTelefonos
			entTelefonos._Ancho = 0;
			entTelefonos._AyudaContextual = null;
			entTelefonos._ColorFondo = Color.LightSteelBlue;
			entTelefonos._ColorFondoTabla = Color.Empty;
			entTelefonos._Columna = "TELEFONOS";
			entTelefonos._Decimales = 0;
			entTelefonos._EsPorcentaje = false;
			entTelefonos._Fuente = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			entTelefonos._Imagen1 = null;
			entTelefonos._Imagen2 = null;
			entTelefonos._IndiceBarraDetalle = 0;
			entTelefonos._MaxCaracteres = 50;
			entTelefonos._Pdf = null;
			entTelefonos._RealNegativo = false;
			entTelefonos._TablaAncho = 0;
			entTelefonos._TablaCentrado = false;
			entTelefonos._TablaDerecha = false;
			entTelefonos._TablaIzquierda = false;
			entTelefonos._TablaNegrita = false;
			entTelefonos._TablaVisible = false;
			entTelefonos._TextoBloqueo = null;
			entTelefonos._TieneIconoAyuda = null;
			entTelefonos._Tipo = Entrada.Tipo.MAESTRO;
			entTelefonos._TipoDato = Entrada.TipoDato.TEXTO;
			entTelefonos._Titulo = "TELÉFONOS";
			entTelefonos._ValorInicial = "";
			entTelefonos._ValorPorDefecto = null;
			entTelefonos.BackColor = Color.LightSteelBlue;
			entTelefonos.Location = new Point(7, 104);
			entTelefonos.Name = "entTelefonos";
			entTelefonos.Size = new Size(188, 36);
			entTelefonos.TabIndex = 7;
			// entDomicilio
			entDomicilio._Ancho = 0;
			entDomicilio._AyudaContextual = null;
			entDomicilio._ColorFondo = Color.LightSteelBlue;
			entDomicilio._ColorFondoTabla = Color.Empty;
			entDomicilio._Columna = "DOMICILIO";
			entDomicilio._Decimales = 0;
			entDomicilio._EsPorcentaje = false;
			entDomicilio._Fuente = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			entDomicilio._Imagen1 = null;
			entDomicilio._Imagen2 = null;
			entDomicilio._IndiceBarraDetalle = 0;
			entDomicilio._MaxCaracteres = 120;
			entDomicilio._Pdf = null;
			entDomicilio._RealNegativo = false;
			entDomicilio._TablaAncho = 0;
			entDomicilio._TablaCentrado = false;
			entDomicilio._TablaDerecha = false;
			entDomicilio._TablaIzquierda = false;
			entDomicilio._TablaNegrita = false;
			entDomicilio._TablaVisible = false;
			entDomicilio._TextoBloqueo = null;
			entDomicilio._TieneIconoAyuda = null;
			entDomicilio._Tipo = Entrada.Tipo.MAESTRO;
			entDomicilio._TipoDato = Entrada.TipoDato.TEXTO;
			entDomicilio._Titulo = "DOMICILIO";
			entDomicilio._ValorInicial = "";
			entDomicilio._ValorPorDefecto = null;
			entDomicilio.BackColor = Color.LightSteelBlue;
			entDomicilio.Location = new Point(7, 29);
			entDomicilio.Name = "entDomicilio";
			entDomicilio.Size = new Size(322, 36);
			entDomicilio.TabIndex = 3;
			// outlookPanelEx3
			outlookPanelEx3.BackColor = Color.LightSteelBlue;
			outlookPanelEx3.HeaderColor1 = Color.FromArgb(89, 135, 214);
			outlookPanelEx3.HeaderColor2 = Color.FromArgb(3, 56, 147);
			outlookPanelEx3.HeaderText = "OBSERVACIONES";
			outlookPanelEx3.Icon = null;
			outlookPanelEx3.IconTransparentColor = Color.White;
			outlookPanelEx3.Location = new Point(3, 152);
			outlookPanelEx3.Margin = new Padding(5, 4, 5, 4);
			outlookPanelEx3.Name = "outlookPanelEx3";
			outlookPanelEx3.Padding = new Padding(5, 24, 5, 4);
			outlookPanelEx3.Size = new Size(780, 285);
			outlookPanelEx3.TabIndex = 2;
			// outlookPanelEx2
			outlookPanelEx2.BackColor = Color.LightSteelBlue;
			outlookPanelEx2.HeaderColor1 = Color.FromArgb(89, 135, 214);
			outlookPanelEx2.HeaderColor2 = Color.FromArgb(3, 56, 147);
			outlookPanelEx2.HeaderText = "DATOS DE CONTACTO";
			outlookPanelEx2.Icon = null;
			outlookPanelEx2.IconTransparentColor = Color.White;
			outlookPanelEx2.Location = new Point(3, 76);
			outlookPanelEx2.Margin = new Padding(5, 4, 5, 4);
			outlookPanelEx2.Name = "outlookPanelEx2";
			outlookPanelEx2.Padding = new Padding(5, 24, 5, 4);
			outlookPanelEx2.Size = new Size(780, 75);
			outlookPanelEx2.TabIndex = 1;
			// outlookPanelEx1
			outlookPanelEx1.BackColor = Color.LightSteelBlue;
			outlookPanelEx1.HeaderColor1 = Color.FromArgb(89, 135, 214);
			outlookPanelEx1.HeaderColor2 = Color.FromArgb(3, 56, 147);
			outlookPanelEx1.HeaderText = "DIRECCIÓN";
			outlookPanelEx1.Icon = null;
			outlookPanelEx1.IconTransparentColor = Color.White;
			outlookPanelEx1.Location = new Point(3, 4);
			outlookPanelEx1.Margin = new Padding(5, 4, 5, 4);
			outlookPanelEx1.Name = "outlookPanelEx1";
			outlookPanelEx1.Padding = new Padding(5, 24, 5, 4);
			outlookPanelEx1.Size = new Size(780, 71);
			outlookPanelEx1.TabIndex = 0;
			// entProvincia
			entProvincia._Ancho = 0;
			entProvincia._AyudaContextual = null;
			entProvincia._ColorFondo = Color.LightSteelBlue;
			entProvincia._ColorFondoTabla = Color.Empty;
			entProvincia._Columna = "PROVINCIA";
			entProvincia._Decimales = 0;
			entProvincia._EsPorcentaje = false;
			entProvincia._Fuente = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			entProvincia._Imagen1 = null;
			entProvincia._Imagen2 = null;
			entProvincia._IndiceBarraDetalle = 0;
			entProvincia._MaxCaracteres = 60;
			entProvincia._Pdf = null;
			entProvincia._RealNegativo = false;
			entProvincia._TablaAncho = 0;
			entProvincia._TablaCentrado = false;
			entProvincia._TablaDerecha = false;
			entProvincia._TablaIzquierda = false;
			entProvincia._TablaNegrita = false;
			entProvincia._TablaVisible = false;
			entProvincia._TextoBloqueo = null;
			entProvincia._TieneIconoAyuda = null;
			entProvincia._Tipo = Entrada.Tipo.MAESTRO;
			entProvincia._TipoDato = Entrada.TipoDato.TEXTO;
			entProvincia._Titulo = "PROVINCIA";
			entProvincia._ValorInicial = "";
			entProvincia._ValorPorDefecto = null;
			entProvincia.BackColor = Color.LightSteelBlue;
			entProvincia.Location = new Point(618, 29);
			entProvincia.Name = "entProvincia";
			entProvincia.Size = new Size(162, 36);
			entProvincia.TabIndex = 6;
			// entPoblacion
			entPoblacion._Ancho = 0;
			entPoblacion._AyudaContextual = null;
			entPoblacion._ColorFondo = Color.LightSteelBlue;
			entPoblacion._ColorFondoTabla = Color.Empty;
			entPoblacion._Columna = "POBLACION";
			entPoblacion._Decimales = 0;
			entPoblacion._EsPorcentaje = false;
			entPoblacion._Fuente = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			entPoblacion._Imagen1 = null;
			entPoblacion._Imagen2 = null;
			entPoblacion._IndiceBarraDetalle = 0;
			entPoblacion._MaxCaracteres = 60;
			entPoblacion._Pdf = null;
			entPoblacion._RealNegativo = false;
			entPoblacion._TablaAncho = 0;
			entPoblacion._TablaCentrado = false;
			entPoblacion._TablaDerecha = false;
			entPoblacion._TablaIzquierda = false;
			entPoblacion._TablaNegrita = false;
			entPoblacion._TablaVisible = false;
			entPoblacion._TextoBloqueo = null;
			entPoblacion._TieneIconoAyuda = null;
			entPoblacion._Tipo = Entrada.Tipo.MAESTRO;
			entPoblacion._TipoDato = Entrada.TipoDato.TEXTO;
			entPoblacion._Titulo = "POBLACIÓN";
			entPoblacion._ValorInicial = "";
			entPoblacion._ValorPorDefecto = null;
			entPoblacion.BackColor = Color.LightSteelBlue;
			entPoblacion.Location = new Point(393, 29);
			entPoblacion.Name = "entPoblacion";
			entPoblacion.Size = new Size(224, 36);
			entPoblacion.TabIndex = 5;
			// entCodigoPostal
			entCodigoPostal._Ancho = 0;
			entCodigoPostal._AyudaContextual = null;
			entCodigoPostal._ColorFondo = Color.LightSteelBlue;
			entCodigoPostal._ColorFondoTabla = Color.Empty;
			entCodigoPostal._Columna = "POSTAL";
			entCodigoPostal._Decimales = 0;
			entCodigoPostal._EsPorcentaje = false;
			entCodigoPostal._Fuente = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			entCodigoPostal._Imagen1 = null;
			entCodigoPostal._Imagen2 = null;
			entCodigoPostal._IndiceBarraDetalle = 0;
			entCodigoPostal._MaxCaracteres = 5;
			entCodigoPostal._Pdf = null;
			entCodigoPostal._RealNegativo = false;
			entCodigoPostal._TablaAncho = 0;
			entCodigoPostal._TablaCentrado = false;
			entCodigoPostal._TablaDerecha = false;
			entCodigoPostal._TablaIzquierda = false;
			entCodigoPostal._TablaNegrita = false;
			entCodigoPostal._TablaVisible = false;
			entCodigoPostal._TextoBloqueo = null;
			entCodigoPostal._TieneIconoAyuda = null;
			entCodigoPostal._Tipo = Entrada.Tipo.MAESTRO;
			entCodigoPostal._TipoDato = Entrada.TipoDato.TEXTO;
			entCodigoPostal._Titulo = "C.POSTAL";
			entCodigoPostal._ValorInicial = "";
			entCodigoPostal._ValorPorDefecto = null;
			entCodigoPostal.BackColor = Color.LightSteelBlue;
			entCodigoPostal.Location = new Point(330, 29);
			entCodigoPostal.Name = "entCodigoPostal";
			entCodigoPostal.Size = new Size(62, 36);
			entCodigoPostal.TabIndex = 4;
			entCodigoPostal.__AlSalirConCambio += new EventHandler(entCodigoPostal___AlSalirConCambio);
			// tabPage3
			tabPage3.BackColor = Color.LightSteelBlue;
			tabPage3.Controls.Add(tablaHistorico);
			tabPage3.ImageIndex = 2;
			tabPage3.Location = new Point(4, 4);
			tabPage3.Name = "tabPage3";
			tabPage3.Padding = new Padding(3);
			tabPage3.Size = new Size(786, 440);
			tabPage3.TabIndex = 2;
			tabPage3.Text = "Histórico";
			tabPage3.Enter += new EventHandler(tabPage3_Enter);
			// tablaHistorico
			tablaHistorico._Titulo = null;
			tablaHistorico.AllowUserToAddRows = false;
			tablaHistorico.AllowUserToDeleteRows = false;
			tablaHistorico.AllowUserToOrderColumns = true;
			tablaHistorico.BackgroundColor = Color.LightSteelBlue;
			tablaHistorico.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			tablaHistorico.Columns.AddRange(new DataGridViewColumn[] {
				Column2,
				Column1,
				Almacen,
				Fecha,
				Cantidad,
				Tipo});
			tablaHistorico.Dock = DockStyle.Fill;
			tablaHistorico.Location = new Point(3, 3);
			tablaHistorico.Name = "tablaHistorico";
			tablaHistorico.ReadOnly = true;
			tablaHistorico.RowHeadersWidth = 30;
			tablaHistorico.RowTemplate.Height = 35;
			tablaHistorico.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			tablaHistorico.Size = new Size(780, 434);
			tablaHistorico.TabIndex = 29;
			tablaHistorico.TabStop = false;
			tablaHistorico.CellContentClick += new DataGridViewCellEventHandler(tablaHistorico_CellContentClick);
			// Column2
			Column2.DataPropertyName = "CodMovimiento";
			Column2.HeaderText = "Código";
			Column2.Name = "Column2";
			Column2.ReadOnly = true;
			Column2.Width = 80;
			// Column1
			Column1.DataPropertyName = "ProductoTexto";
			Column1.HeaderText = "Producto";
			Column1.Name = "Column1";
			Column1.ReadOnly = true;
			Column1.Width = 240;
			// Almacen
			Almacen.DataPropertyName = "AlmacenTexto";
			Almacen.HeaderText = "Almacén";
			Almacen.Name = "Almacen";
			Almacen.ReadOnly = true;
			Almacen.Width = 170;
			// Fecha
			Fecha.DataPropertyName = "FechaTexto";
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
			Fecha.DefaultCellStyle = dataGridViewCellStyle4;
			Fecha.HeaderText = "Fecha";
			Fecha.Name = "Fecha";
			Fecha.ReadOnly = true;
			Fecha.Width = 80;
			// Cantidad
			Cantidad.DataPropertyName = "Cantidad";
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			Cantidad.DefaultCellStyle = dataGridViewCellStyle5;
			Cantidad.HeaderText = "Cantidad";
			Cantidad.Name = "Cantidad";
			Cantidad.ReadOnly = true;
			// Tipo
			Tipo.DataPropertyName = "Imagen";
			Tipo.HeaderText = "Tipo";
			Tipo.Name = "Tipo";
			Tipo.ReadOnly = true;
			Tipo.ToolTipText = "Tipo de movimiento";
			Tipo.Width = 60;
			// frmClientes
			AutoScaleDimensions = new SizeF(6F, 14F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.LightSteelBlue;
			ClientSize = new Size(794, 515);
			Controls.Add(solapa1);
			Controls.Add(navegadorDatos1);
			Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmClientes";
			StartPosition = FormStartPosition.CenterScreen;
			Load += new EventHandler(frmBasicoDatos_Load);
			solapa1.ResumeLayout(false);
			((ISupportInitialize)tablaListado1).EndInit();
			tabPage1.ResumeLayout(false);
			tabPage2.ResumeLayout(false);
			outlookPanelEx1.ResumeLayout(false);
			tabPage3.ResumeLayout(false);
			((ISupportInitialize)tablaHistorico).EndInit();
			ResumeLayout(false);
		}
		#endregion diseñador
	}
}
