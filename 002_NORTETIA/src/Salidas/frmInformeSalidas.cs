/*
 * A Windows Forms dialog that gathers sort, grouping, date-range and filter choices for a report
 * over SALIDAS records, then opens that report. InitializeComponent builds the controls. The
 * constructor swaps the designer texts for IDIOMAS.Diccionario strings. The Load handler refills
 * the three combo lists through CargaCampos and selects each list's first entry. The button runs
 * GenerarInforme, which turns combo indexes into a SQL sort clause and a grouping property name,
 * fetches rows through FuncionesComunes.DevuelveSalidas and passes them to
 * Funciones.Informes.AbreInformeMS. Three PARAMETROS flags both hide filter controls at load and
 * drop the matching report columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using NORTETIA.Objetos;

using Controles;
using Controles.Componentes;

namespace NORTETIA.Salidas
{
	/// <summary>
	/// Holds no state beyond its controls; every report choice is read from them when the button is
	/// pressed.
	/// </summary>
	public class frmInformeSalidas : Form
	{
		private IContainer components = null;

		private EntradaConsulta ddlCausa;

		/// <summary>
		/// Data component bound to table SALIDAS with master key ID; each EntradaConsulta filter
		/// points at it through _ComponenteDatos.
		/// </summary>
		public Datos datos1;

		private Agrupacion agrupacion1;

		private EntradaConsulta ddlAlmacen;

		private EntradaConsulta ddlProducto;

		private Entrada Desde;

		private Etiqueta etiqueta1;

		private Boton boton1;

		private Label etiqueta;

		private ComboBox CampoOrdenacion;

		private ComboBox SentidoOrdenacion;

		private Label label1;

		private Label label2;

		private ComboBox CampoAgrupacion;

		private Agrupacion agrupacion2;

		private Agrupacion agrupacion3;

		private Entrada Hasta;

		private EntradaConsulta ddlResponsable;

		private EntradaConsulta ddlCliente;

		private Agrupacion agrupacion4;

		private EntradaConsulta ddlFamilia;

		/// <summary>
		/// Releases the designer container when disposing, then defers to Form for the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The combo item lists set here are replaced twice, first by the constructor and then by
		/// CargaCampos on Load, so only CargaCampos' lists decide which indexes GenerarInforme can
		/// receive.
		/// </summary>
		private void InitializeComponent()
		{
			this.etiqueta = new Label();
			this.CampoOrdenacion = new ComboBox();
			this.label1 = new Label();
			this.SentidoOrdenacion = new ComboBox();
			this.label2 = new Label();
			this.CampoAgrupacion = new ComboBox();
			this.Hasta = new Entrada();
			this.agrupacion2 = new Agrupacion();
			this.boton1 = new Boton();
			this.agrupacion1 = new Agrupacion();
			this.ddlCausa = new EntradaConsulta();
			this.datos1 = new Datos();
			this.ddlAlmacen = new EntradaConsulta();
			this.ddlProducto = new EntradaConsulta();
			this.Desde = new Entrada();
			this.etiqueta1 = new Etiqueta();
			this.agrupacion3 = new Agrupacion();
			this.ddlResponsable = new EntradaConsulta();
			this.ddlCliente = new EntradaConsulta();
			this.agrupacion4 = new Agrupacion();
			this.ddlFamilia = new EntradaConsulta();
			base.SuspendLayout();
			this.etiqueta.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.etiqueta.ForeColor = Color.Navy;
			this.etiqueta.Location = new Point(12, 41);
			this.etiqueta.Name = "etiqueta";
			this.etiqueta.Size = new Size(239, 16);
			this.etiqueta.TabIndex = 42;
			this.etiqueta.Text = "CAMPO DE ORDENACIÓN";
			this.CampoOrdenacion.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CampoOrdenacion.FormattingEnabled = true;
			this.CampoOrdenacion.Items.AddRange(new object[]
			{
				"ID",
				"FECHA",
				"CÓDIGO PRODUCTO",
				"NOMBRE PRODUCTO",
				"CÓDIGO ALMACÉN",
				"NOMBRE ALMACÉN",
				"CANTIDAD",
				"CÓDIGO CAUSA",
				"NOMBRE CAUSA"
			});
			this.CampoOrdenacion.Location = new Point(15, 60);
			this.CampoOrdenacion.Name = "CampoOrdenacion";
			this.CampoOrdenacion.Size = new Size(133, 22);
			this.CampoOrdenacion.TabIndex = 0;
			this.label1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label1.ForeColor = Color.Navy;
			this.label1.Location = new Point(151, 41);
			this.label1.Name = "label1";
			this.label1.Size = new Size(138, 16);
			this.label1.TabIndex = 44;
			this.label1.Text = "SENTIDO DE ORDENACIÓN";
			this.SentidoOrdenacion.DropDownStyle = ComboBoxStyle.DropDownList;
			this.SentidoOrdenacion.FormattingEnabled = true;
			this.SentidoOrdenacion.Items.AddRange(new object[]
			{
				"ASCENDENTE",
				"DESCENDENTE"
			});
			this.SentidoOrdenacion.Location = new Point(154, 60);
			this.SentidoOrdenacion.Name = "SentidoOrdenacion";
			this.SentidoOrdenacion.Size = new Size(135, 22);
			this.SentidoOrdenacion.TabIndex = 1;
			this.label2.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label2.ForeColor = Color.Navy;
			this.label2.Location = new Point(313, 41);
			this.label2.Name = "label2";
			this.label2.Size = new Size(136, 16);
			this.label2.TabIndex = 48;
			this.label2.Text = "CAMPO DE AGRUPACIÓN";
			this.CampoAgrupacion.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CampoAgrupacion.FormattingEnabled = true;
			this.CampoAgrupacion.Items.AddRange(new object[]
			{
				"SIN AGRUPAR",
				"FECHA",
				"PRODUCTO",
				"ALMACÉN",
				"CAUSA"
			});
			this.CampoAgrupacion.Location = new Point(316, 60);
			this.CampoAgrupacion.Name = "CampoAgrupacion";
			this.CampoAgrupacion.Size = new Size(133, 22);
			this.CampoAgrupacion.TabIndex = 2;
			this.Hasta._Ancho = 0;
			this.Hasta._AyudaContextual = null;
			this.Hasta._ColorFondo = Color.LightSteelBlue;
			this.Hasta._ColorFondoTabla = Color.Empty;
			this.Hasta._Columna = "FECHA";
			this.Hasta._Decimales = 0;
			this.Hasta._EsPorcentaje = false;
			this.Hasta._Fuente = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Hasta._Imagen1 = null;
			this.Hasta._Imagen2 = null;
			this.Hasta._IndiceBarraDetalle = 0;
			this.Hasta._MaxCaracteres = 10;
			this.Hasta._Pdf = null;
			this.Hasta._RealNegativo = false;
			this.Hasta._TablaAncho = 0;
			this.Hasta._TablaCentrado = false;
			this.Hasta._TablaDerecha = false;
			this.Hasta._TablaIzquierda = false;
			this.Hasta._TablaNegrita = false;
			this.Hasta._TablaVisible = true;
			this.Hasta._TextoBloqueo = null;
			this.Hasta._Tipo = Entrada.Tipo.MAESTRO;
			this.Hasta._TipoDato = Entrada.TipoDato.FECHA;
			this.Hasta._Titulo = "HASTA";
			this.Hasta._ValorInicial = null;
			this.Hasta._ValorPorDefecto = null;
			this.Hasta.BackColor = Color.LightSteelBlue;
			this.Hasta.Location = new Point(539, 46);
			this.Hasta.Name = "Hasta";
			this.Hasta.Size = new Size(65, 36);
			this.Hasta.TabIndex = 4;
			this.agrupacion2._Titulo = "AGRUPACIÓN";
			this.agrupacion2.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.agrupacion2.ForeColor = Color.Navy;
			this.agrupacion2.Location = new Point(307, 26);
			this.agrupacion2.Name = "agrupacion2";
			this.agrupacion2.Size = new Size(150, 69);
			this.agrupacion2.TabIndex = 46;
			this.agrupacion2.TabStop = false;
			this.agrupacion2.Text = "AGRUPACIÓN";
			this.boton1._AyudaContextual = null;
			this.boton1._TextoBoton = "VER EL INFORME";
			this.boton1._TipoBoton = Boton.Tipo.VER;
			this.boton1.ForeColor = Color.Navy;
			this.boton1.Location = new Point(4, 213);
			this.boton1.Name = "boton1";
			this.boton1.Size = new Size(609, 45);
			this.boton1.TabIndex = 11;
			this.boton1.__AlPulsar += new EventHandler(this.boton1___AlPulsar);
			this.agrupacion1._Titulo = "ORDENACIÓN";
			this.agrupacion1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.agrupacion1.ForeColor = Color.Navy;
			this.agrupacion1.Location = new Point(4, 26);
			this.agrupacion1.Name = "agrupacion1";
			this.agrupacion1.Size = new Size(298, 69);
			this.agrupacion1.TabIndex = 40;
			this.agrupacion1.TabStop = false;
			this.agrupacion1.Text = "ORDENACIÓN";
			this.ddlCausa._AnchoEntrada = 40;
			this.ddlCausa._AsociadoHijo = null;
			this.ddlCausa._AsociadoPadre = null;
			this.ddlCausa._AyudaContextual = null;
			this.ddlCausa._CampoAsociado = "";
			this.ddlCausa._CampoAVisualizar = null;
			this.ddlCausa._ColorFondo = Color.LightSteelBlue;
			this.ddlCausa._ColorFondoTabla = Color.Empty;
			this.ddlCausa._Columna = "CAUSA";
			this.ddlCausa._ComponenteDatos = this.datos1;
			this.ddlCausa._ConectadoDatos = true;
			this.ddlCausa._Consulta = "SELECT ID,NOMBRE FROM CAUSASSALIDA";
			this.ddlCausa._FuenteEntrada = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ddlCausa._FuenteSalida = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ddlCausa._IndiceBarraDetalle = 0;
			this.ddlCausa._NombreTablaLectura = null;
			this.ddlCausa._Numerico = false;
			this.ddlCausa._TablaCentrado = false;
			this.ddlCausa._TablaDerecha = false;
			this.ddlCausa._TablaIzquierda = false;
			this.ddlCausa._TablaVisible = true;
			this.ddlCausa._Tipo = EntradaConsulta.Tipo.MAESTRO;
			this.ddlCausa._Titulo = "CAUSA";
			this.ddlCausa._ValorInicial = null;
			this.ddlCausa._ValorPorDefecto = null;
			this.ddlCausa._ValorSalida = "   ";
			this.ddlCausa._VisibleSalida = true;
			this.ddlCausa.BackColor = Color.LightSteelBlue;
			this.ddlCausa.Location = new Point(452, 120);
			this.ddlCausa.Name = "ddlCausa";
			this.ddlCausa.Size = new Size(152, 36);
			this.ddlCausa.TabIndex = 7;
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
			this.datos1._Tabla = null;
			this.datos1._TablaDetalle = null;
			this.datos1._TablaDetalle2 = null;
			this.datos1._TablaDetalle3 = null;
			this.datos1._TablaDetalle4 = null;
			this.datos1._TablaDetalle5 = null;
			this.datos1._TablaDetalle6 = null;
			this.datos1._TablaDetalle7 = null;
			this.datos1._TablaDetalle8 = null;
			this.datos1._Tipo = Datos.Tipo.NORMAL;
			this.datos1._Usuario = "";
			this.datos1.BackColor = SystemColors.Info;
			this.datos1.BorderStyle = BorderStyle.FixedSingle;
			this.datos1.Location = new Point(430, 3);
			this.datos1.Name = "datos1";
			this.datos1.Size = new Size(36, 38);
			this.datos1.TabIndex = 39;
			this.datos1.Visible = false;
			this.ddlAlmacen._AnchoEntrada = 40;
			this.ddlAlmacen._AsociadoHijo = null;
			this.ddlAlmacen._AsociadoPadre = null;
			this.ddlAlmacen._AyudaContextual = null;
			this.ddlAlmacen._CampoAsociado = "";
			this.ddlAlmacen._CampoAVisualizar = null;
			this.ddlAlmacen._ColorFondo = Color.LightSteelBlue;
			this.ddlAlmacen._ColorFondoTabla = Color.Empty;
			this.ddlAlmacen._Columna = "ALMACEN";
			this.ddlAlmacen._ComponenteDatos = this.datos1;
			this.ddlAlmacen._ConectadoDatos = true;
			this.ddlAlmacen._Consulta = "SELECT ID,NOMBRE FROM ALMACENES";
			this.ddlAlmacen._FuenteEntrada = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ddlAlmacen._FuenteSalida = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ddlAlmacen._IndiceBarraDetalle = 0;
			this.ddlAlmacen._NombreTablaLectura = null;
			this.ddlAlmacen._Numerico = false;
			this.ddlAlmacen._TablaCentrado = false;
			this.ddlAlmacen._TablaDerecha = false;
			this.ddlAlmacen._TablaIzquierda = false;
			this.ddlAlmacen._TablaVisible = true;
			this.ddlAlmacen._Tipo = EntradaConsulta.Tipo.MAESTRO;
			this.ddlAlmacen._Titulo = "ALMACEN";
			this.ddlAlmacen._ValorInicial = null;
			this.ddlAlmacen._ValorPorDefecto = null;
			this.ddlAlmacen._ValorSalida = "   ";
			this.ddlAlmacen._VisibleSalida = true;
			this.ddlAlmacen.BackColor = Color.LightSteelBlue;
			this.ddlAlmacen.Location = new Point(257, 120);
			this.ddlAlmacen.Name = "ddlAlmacen";
			this.ddlAlmacen.Size = new Size(189, 36);
			this.ddlAlmacen.TabIndex = 6;
			this.ddlProducto._AnchoEntrada = 40;
			this.ddlProducto._AsociadoHijo = null;
			this.ddlProducto._AsociadoPadre = null;
			this.ddlProducto._AyudaContextual = null;
			this.ddlProducto._CampoAsociado = "";
			this.ddlProducto._CampoAVisualizar = null;
			this.ddlProducto._ColorFondo = Color.LightSteelBlue;
			this.ddlProducto._ColorFondoTabla = Color.Empty;
			this.ddlProducto._Columna = "PRODUCTO";
			this.ddlProducto._ComponenteDatos = this.datos1;
			this.ddlProducto._ConectadoDatos = true;
			this.ddlProducto._Consulta = "SELECT ID,NOMBRE FROM PRODUCTOS";
			this.ddlProducto._FuenteEntrada = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ddlProducto._FuenteSalida = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ddlProducto._IndiceBarraDetalle = 0;
			this.ddlProducto._NombreTablaLectura = null;
			this.ddlProducto._Numerico = false;
			this.ddlProducto._TablaCentrado = false;
			this.ddlProducto._TablaDerecha = false;
			this.ddlProducto._TablaIzquierda = false;
			this.ddlProducto._TablaVisible = true;
			this.ddlProducto._Tipo = EntradaConsulta.Tipo.MAESTRO;
			this.ddlProducto._Titulo = "PRODUCTO";
			this.ddlProducto._ValorInicial = null;
			this.ddlProducto._ValorPorDefecto = null;
			this.ddlProducto._ValorSalida = "   ";
			this.ddlProducto._VisibleSalida = true;
			this.ddlProducto.BackColor = Color.LightSteelBlue;
			this.ddlProducto.Location = new Point(15, 120);
			this.ddlProducto.Name = "ddlProducto";
			this.ddlProducto.Size = new Size(236, 36);
			this.ddlProducto.TabIndex = 5;
			this.Desde._Ancho = 0;
			this.Desde._AyudaContextual = null;
			this.Desde._ColorFondo = Color.LightSteelBlue;
			this.Desde._ColorFondoTabla = Color.Empty;
			this.Desde._Columna = "FECHA";
			this.Desde._Decimales = 0;
			this.Desde._EsPorcentaje = false;
			this.Desde._Fuente = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Desde._Imagen1 = null;
			this.Desde._Imagen2 = null;
			this.Desde._IndiceBarraDetalle = 0;
			this.Desde._MaxCaracteres = 10;
			this.Desde._Pdf = null;
			this.Desde._RealNegativo = false;
			this.Desde._TablaAncho = 0;
			this.Desde._TablaCentrado = false;
			this.Desde._TablaDerecha = false;
			this.Desde._TablaIzquierda = false;
			this.Desde._TablaNegrita = false;
			this.Desde._TablaVisible = true;
			this.Desde._TextoBloqueo = null;
			this.Desde._Tipo = Entrada.Tipo.MAESTRO;
			this.Desde._TipoDato = Entrada.TipoDato.FECHA;
			this.Desde._Titulo = "DESDE";
			this.Desde._ValorInicial = null;
			this.Desde._ValorPorDefecto = null;
			this.Desde.BackColor = Color.LightSteelBlue;
			this.Desde.Location = new Point(472, 46);
			this.Desde.Name = "Desde";
			this.Desde.Size = new Size(65, 36);
			this.Desde.TabIndex = 3;
			this.etiqueta1._ColorFondo = Color.LightSteelBlue;
			this.etiqueta1._Titulo = "Parametrización del informe";
			this.etiqueta1.BackColor = Color.LightSteelBlue;
			this.etiqueta1.Location = new Point(0, 3);
			this.etiqueta1.Name = "etiqueta1";
			this.etiqueta1.Size = new Size(613, 17);
			this.etiqueta1.TabIndex = 38;
			this.agrupacion3._Titulo = "FILTRADO";
			this.agrupacion3.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.agrupacion3.ForeColor = Color.Navy;
			this.agrupacion3.Location = new Point(4, 101);
			this.agrupacion3.Name = "agrupacion3";
			this.agrupacion3.Size = new Size(609, 106);
			this.agrupacion3.TabIndex = 49;
			this.agrupacion3.TabStop = false;
			this.agrupacion3.Text = "FILTRADO";
			this.ddlResponsable._AnchoEntrada = 40;
			this.ddlResponsable._AsociadoHijo = null;
			this.ddlResponsable._AsociadoPadre = null;
			this.ddlResponsable._AyudaContextual = null;
			this.ddlResponsable._CampoAsociado = "";
			this.ddlResponsable._CampoAVisualizar = null;
			this.ddlResponsable._ColorFondo = Color.LightSteelBlue;
			this.ddlResponsable._ColorFondoTabla = Color.Empty;
			this.ddlResponsable._Columna = "RESPONSABLE";
			this.ddlResponsable._ComponenteDatos = this.datos1;
			this.ddlResponsable._ConectadoDatos = true;
			this.ddlResponsable._Consulta = "SELECT ID,NOMBRE FROM RESPONSABLES";
			this.ddlResponsable._FuenteEntrada = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ddlResponsable._FuenteSalida = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ddlResponsable._IndiceBarraDetalle = 0;
			this.ddlResponsable._NombreTablaLectura = "RESPONSABLES";
			this.ddlResponsable._Numerico = false;
			this.ddlResponsable._TablaCentrado = false;
			this.ddlResponsable._TablaDerecha = false;
			this.ddlResponsable._TablaIzquierda = false;
			this.ddlResponsable._TablaVisible = false;
			this.ddlResponsable._Tipo = EntradaConsulta.Tipo.MAESTRO;
			this.ddlResponsable._Titulo = "RESPONSABLE";
			this.ddlResponsable._ValorInicial = null;
			this.ddlResponsable._ValorPorDefecto = null;
			this.ddlResponsable._ValorSalida = "   ";
			this.ddlResponsable._VisibleSalida = true;
			this.ddlResponsable.BackColor = Color.LightSteelBlue;
			this.ddlResponsable.Location = new Point(257, 162);
			this.ddlResponsable.Name = "ddlResponsable";
			this.ddlResponsable.Size = new Size(189, 36);
			this.ddlResponsable.TabIndex = 9;
			this.ddlCliente._AnchoEntrada = 40;
			this.ddlCliente._AsociadoHijo = null;
			this.ddlCliente._AsociadoPadre = null;
			this.ddlCliente._AyudaContextual = null;
			this.ddlCliente._CampoAsociado = "";
			this.ddlCliente._CampoAVisualizar = null;
			this.ddlCliente._ColorFondo = Color.LightSteelBlue;
			this.ddlCliente._ColorFondoTabla = Color.Empty;
			this.ddlCliente._Columna = "CLIENTE";
			this.ddlCliente._ComponenteDatos = this.datos1;
			this.ddlCliente._ConectadoDatos = true;
			this.ddlCliente._Consulta = "SELECT ID,NOMBRE FROM CLIENTES";
			this.ddlCliente._FuenteEntrada = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ddlCliente._FuenteSalida = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ddlCliente._IndiceBarraDetalle = 0;
			this.ddlCliente._NombreTablaLectura = "CLIENTES";
			this.ddlCliente._Numerico = false;
			this.ddlCliente._TablaCentrado = false;
			this.ddlCliente._TablaDerecha = false;
			this.ddlCliente._TablaIzquierda = false;
			this.ddlCliente._TablaVisible = false;
			this.ddlCliente._Tipo = EntradaConsulta.Tipo.MAESTRO;
			this.ddlCliente._Titulo = "CLIENTE";
			this.ddlCliente._ValorInicial = null;
			this.ddlCliente._ValorPorDefecto = null;
			this.ddlCliente._ValorSalida = "   ";
			this.ddlCliente._VisibleSalida = true;
			this.ddlCliente.BackColor = Color.LightSteelBlue;
			this.ddlCliente.Location = new Point(15, 162);
			this.ddlCliente.Name = "ddlCliente";
			this.ddlCliente.Size = new Size(236, 36);
			this.ddlCliente.TabIndex = 8;
			this.agrupacion4._Titulo = "FECHAS";
			this.agrupacion4.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.agrupacion4.ForeColor = Color.Navy;
			this.agrupacion4.Location = new Point(463, 26);
			this.agrupacion4.Name = "agrupacion4";
			this.agrupacion4.Size = new Size(150, 69);
			this.agrupacion4.TabIndex = 57;
			this.agrupacion4.TabStop = false;
			this.agrupacion4.Text = "FECHAS";
			this.ddlFamilia._AnchoEntrada = 40;
			this.ddlFamilia._AsociadoHijo = null;
			this.ddlFamilia._AsociadoPadre = null;
			this.ddlFamilia._AyudaContextual = null;
			this.ddlFamilia._CampoAsociado = "";
			this.ddlFamilia._CampoAVisualizar = null;
			this.ddlFamilia._ColorFondo = Color.LightSteelBlue;
			this.ddlFamilia._ColorFondoTabla = Color.Empty;
			this.ddlFamilia._Columna = "FAMILIA";
			this.ddlFamilia._ComponenteDatos = this.datos1;
			this.ddlFamilia._ConectadoDatos = true;
			this.ddlFamilia._Consulta = "SELECT ID,NOMBRE FROM FAMILIAS";
			this.ddlFamilia._FuenteEntrada = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ddlFamilia._FuenteSalida = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ddlFamilia._IndiceBarraDetalle = 0;
			this.ddlFamilia._NombreTablaLectura = "FAMILIAS";
			this.ddlFamilia._Numerico = false;
			this.ddlFamilia._TablaCentrado = false;
			this.ddlFamilia._TablaDerecha = false;
			this.ddlFamilia._TablaIzquierda = false;
			this.ddlFamilia._TablaVisible = true;
			this.ddlFamilia._Tipo = EntradaConsulta.Tipo.MAESTRO;
			this.ddlFamilia._Titulo = "FAMILIA";
			this.ddlFamilia._ValorInicial = null;
			this.ddlFamilia._ValorPorDefecto = null;
			this.ddlFamilia._ValorSalida = "   ";
			this.ddlFamilia._VisibleSalida = true;
			this.ddlFamilia.BackColor = Color.LightSteelBlue;
			this.ddlFamilia.Location = new Point(452, 162);
			this.ddlFamilia.Name = "ddlFamilia";
			this.ddlFamilia.Size = new Size(152, 36);
			this.ddlFamilia.TabIndex = 10;
			base.AutoScaleDimensions = new SizeF(6f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.LightSteelBlue;
			base.ClientSize = new Size(618, 265);
			base.Controls.Add(this.ddlFamilia);
			base.Controls.Add(this.ddlResponsable);
			base.Controls.Add(this.ddlCliente);
			base.Controls.Add(this.Hasta);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.CampoAgrupacion);
			base.Controls.Add(this.agrupacion2);
			base.Controls.Add(this.SentidoOrdenacion);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.boton1);
			base.Controls.Add(this.etiqueta);
			base.Controls.Add(this.CampoOrdenacion);
			base.Controls.Add(this.agrupacion1);
			base.Controls.Add(this.ddlCausa);
			base.Controls.Add(this.ddlAlmacen);
			base.Controls.Add(this.ddlProducto);
			base.Controls.Add(this.Desde);
			base.Controls.Add(this.datos1);
			base.Controls.Add(this.etiqueta1);
			base.Controls.Add(this.agrupacion3);
			base.Controls.Add(this.agrupacion4);
			this.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmInformeSalidas";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Acceso al informe de salidas";
			base.Load += new EventHandler(this.frmBasicoDatos_Load);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Texts must be replaced after InitializeComponent has created the controls. The lists
		/// built here keep the designer lengths (9 sort fields, 5 grouping fields) and last only
		/// until Load.
		/// </summary>
		public frmInformeSalidas()
		{
			this.InitializeComponent();
			this.etiqueta.Text = IDIOMAS.Diccionario.CampoDeOrdenacion;
			this.CampoOrdenacion.Items.Clear();
			this.CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.Id);
			this.CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.Fecha);
			this.CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.CodigoProducto);
			this.CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.NombreProducto);
			this.CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.CodigoAlmacen);
			this.CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.NombreAlmacen);
			this.CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.Cantidad);
			this.CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.CodigoCausa);
			this.CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.NombreCausa);
			this.label1.Text = IDIOMAS.Diccionario.SentidoDeOrdenacion;
			this.SentidoOrdenacion.Items.Clear();
			this.SentidoOrdenacion.Items.Add(IDIOMAS.Diccionario.Ascendente);
			this.SentidoOrdenacion.Items.Add(IDIOMAS.Diccionario.Descendente);
			this.label2.Text = IDIOMAS.Diccionario.CampoDeAgrupacion;
			this.CampoAgrupacion.Items.Clear();
			this.CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.SinAgrupar);
			this.CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.Fecha);
			this.CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.Producto);
			this.CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.Almacen);
			this.CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.Causa);
			this.Hasta._Titulo = IDIOMAS.Diccionario.Hasta;
			this.agrupacion2.Text = IDIOMAS.Diccionario.Agrupacion;
			this.boton1._TextoBoton = IDIOMAS.Diccionario.VerElInforme;
			this.agrupacion1._Titulo = IDIOMAS.Diccionario.Ordenacion;
			this.agrupacion1.Text = IDIOMAS.Diccionario.Ordenacion;
			this.ddlCausa._Titulo = IDIOMAS.Diccionario.Causa;
			this.ddlAlmacen._Titulo = IDIOMAS.Diccionario.Almacen;
			this.ddlProducto._Titulo = IDIOMAS.Diccionario.Producto;
			this.Desde._Titulo = IDIOMAS.Diccionario.Desde;
			this.etiqueta1._Titulo = IDIOMAS.Diccionario.ParametrizacionDelInforme;
			this.agrupacion3._Titulo = IDIOMAS.Diccionario.Filtrado;
			this.agrupacion3.Text = IDIOMAS.Diccionario.Filtrado;
			this.ddlResponsable._Titulo = IDIOMAS.Diccionario.Responsable;
			this.ddlCliente._Titulo = IDIOMAS.Diccionario.Cliente;
			this.agrupacion4.Text = IDIOMAS.Diccionario.Fechas;
			this.agrupacion4._Titulo = IDIOMAS.Diccionario.Fechas;
			this.ddlFamilia._Titulo = IDIOMAS.Diccionario.Familia;
			this.Text = IDIOMAS.Diccionario.AccesoAlInformeDeSalidasDeProducto;
		}

		/// <summary>
		/// The item order here is a contract with GenerarInforme. Its switches map by position:
		/// CampoOrdenacion 0–14 to sort columns and CampoAgrupacion 1–7 to grouping properties.
		/// Inserting or reordering an entry shifts every later index, so the report would sort or
		/// group by the wrong field unless the switch cases are changed to match.
		/// </summary>
		private void CargaCampos()
		{
			this.CampoAgrupacion.Items.Clear();
			this.CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.SinAgrupar);
			this.CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.Fecha);
			this.CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.Producto);
			this.CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.Almacen);
			this.CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.Causa);
			this.CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.Cliente);
			this.CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.Responsable);
			this.CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.Familia);
			this.SentidoOrdenacion.Items.Clear();
			this.SentidoOrdenacion.Items.Add(IDIOMAS.Diccionario.Ascendente);
			this.SentidoOrdenacion.Items.Add(IDIOMAS.Diccionario.Descendente);
			this.CampoOrdenacion.Items.Clear();
			this.CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.Id);
			this.CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.Fecha);
			this.CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.CodigoProducto);
			this.CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.NombreProducto);
			this.CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.CodigoAlmacen);
			this.CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.NombreAlmacen);
			this.CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.Cantidad);
			this.CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.CodigoCausa);
			this.CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.NombreCausa);
			this.CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.CodigoResponsable);
			this.CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.NombreResponsable);
			this.CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.CodigoCliente);
			this.CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.NombreCliente);
			this.CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.CodigoFamilia);
			this.CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.NombreFamilia);
		}

		/// <summary>
		/// Runs CargaCampos before setting SelectedIndex, because index 0 must exist in the final
		/// lists.
		/// </summary>
		private void frmBasicoDatos_Load(object sender, EventArgs e)
		{
			this.CargaCampos();
			// The defaults become sort by SALIDAS.ID ascending with no grouping.
			this.CampoOrdenacion.SelectedIndex = 0;
			this.SentidoOrdenacion.SelectedIndex = 0;
			this.CampoAgrupacion.SelectedIndex = 0;
			Eventos.AplicaEstilos(this, null);
			// A "*" in the named field of PARAMETROS row "1" hides the matching filter.
			// GenerarInforme checks the same three flags again to drop the matching report
			// columns.
			if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARRESPONSABLES") == "*")
			{
				this.ddlResponsable.Visible = false;
			}
			if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARCLIENTESYPROVEEDORES") == "*")
			{
				this.ddlCliente.Visible = false;
			}
			if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARFAMILIAS") == "*")
			{
				this.ddlFamilia.Visible = false;
			}
		}

		/// <summary>
		/// Builds the sort clause and the grouping name from the combo positions, applies the
		/// filters and opens the report.
		/// </summary>
		private void GenerarInforme()
		{
			string ordenacion = Funciones.CadenaVacia();
			int selectedIndex = this.CampoOrdenacion.SelectedIndex;
			// Each index maps to a column of SALIDAS or of a joined lookup table, following
			// CargaCampos' order. For example, index 3 gives PRODUCTOS.NOMBRE, and with
			// SentidoOrdenacion at index 1 the clause becomes "PRODUCTOS.NOMBRE DESC".
			switch (selectedIndex)
			{
			case 0:
				ordenacion = "SALIDAS.ID";
				break;
			case 1:
				ordenacion = "SALIDAS.FECHA";
				break;
			case 2:
				ordenacion = "SALIDAS.PRODUCTO";
				break;
			case 3:
				ordenacion = "PRODUCTOS.NOMBRE";
				break;
			case 4:
				ordenacion = "SALIDAS.ALMACEN";
				break;
			case 5:
				ordenacion = "ALMACENES.NOMBRE";
				break;
			case 6:
				ordenacion = "SALIDAS.CANTIDAD";
				break;
			case 7:
				ordenacion = "SALIDAS.CAUSA";
				break;
			case 8:
				ordenacion = "CAUSASSALIDA.NOMBRE";
				break;
			case 9:
				ordenacion = "SALIDAS.RESPONSABLE";
				break;
			case 10:
				ordenacion = "RESPONSABLES.NOMBRE";
				break;
			case 11:
				ordenacion = "SALIDAS.CLIENTE";
				break;
			case 12:
				ordenacion = "CLIENTES.NOMBRE";
				break;
			case 13:
				ordenacion = "PRODUCTOS.FAMILIA";
				break;
			case 14:
				ordenacion = "FAMILIAS.NOMBRE";
				break;
			}
			// With no selection (index -1), ordenacion stays empty, so no ASC or DESC is appended and an
			// empty sort string is passed on.
			if (ordenacion != Funciones.CadenaVacia())
			{
				ordenacion = Funciones.Concatenar(new string[]
				{
					ordenacion,
					(this.SentidoOrdenacion.SelectedIndex == 0) ? " ASC" : " DESC"
				});
			}
			// Each lookup filter value goes through Valorar, and the Desde and Hasta values go
			// through FormatoFecha before the call. The sort clause is passed as the seventh
			// argument, between the causa filter and the cliente filter.
			List<oSalida> salidas = FuncionesComunes.DevuelveSalidas(0, Funciones.Valoraciones.Valorar(this.ddlAlmacen._Valor), Funciones.Fechas.FormatoFecha(this.Desde._Valor), Funciones.Fechas.FormatoFecha(this.Hasta._Valor), Funciones.Valoraciones.Valorar(this.ddlProducto._Valor), Funciones.Valoraciones.Valorar(this.ddlCausa._Valor), ordenacion, Funciones.Valoraciones.Valorar(this.ddlCliente._Valor), Funciones.Valoraciones.Valorar(this.ddlResponsable._Valor), Funciones.Valoraciones.Valorar(this.ddlFamilia._Valor));
			// Holds a property name of the returned oSalida rows, such as "ProductoTexto", not a
			// SQL column.
			string campoAgrupacion = "";
			selectedIndex = this.CampoAgrupacion.SelectedIndex;
			// The cases follow CargaCampos' order for CampoAgrupacion. Index 0 ("sin agrupar") and
			// no selection both leave campoAgrupacion empty, so the report is not grouped.
			switch (selectedIndex)
			{
			case 1:
				campoAgrupacion = "FechaTexto";
				break;
			case 2:
				campoAgrupacion = "ProductoTexto";
				break;
			case 3:
				campoAgrupacion = "AlmacenTexto";
				break;
			case 4:
				campoAgrupacion = "CausaTexto";
				break;
			case 5:
				campoAgrupacion = "ClienteTexto";
				break;
			case 6:
				campoAgrupacion = "ResponsableTexto";
				break;
			case 7:
				campoAgrupacion = "FamiliaTexto";
				break;
			}
			// Uses the same property names as the grouping cases, so a hidden field is also left
			// out as a report column.
			List<string> noMostrarColumnas = new List<string>();
			if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARRESPONSABLES") == "*")
			{
				noMostrarColumnas.Add("ResponsableTexto");
			}
			if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARCLIENTESYPROVEEDORES") == "*")
			{
				noMostrarColumnas.Add("ClienteTexto");
			}
			if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARFAMILIAS") == "*")
			{
				noMostrarColumnas.Add("FamiliaTexto");
			}
			// Hands over the fetched list, the grouping property (empty for no grouping) and the
			// columns to hide.
			Funciones.Informes.AbreInformeMS(salidas, 15, campoAgrupacion, noMostrarColumnas);
		}

		/// <summary>
		/// Each press runs a new query with the control values as they are at that moment.
		/// </summary>
		private void boton1___AlPulsar(object sender, EventArgs e)
		{
			this.GenerarInforme();
		}
	}
}
