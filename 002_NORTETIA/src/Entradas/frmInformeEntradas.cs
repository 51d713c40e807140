/*
 * Collects sort, grouping, date-range and lookup filters for product entries, then fetches the
 * matching entries and opens them as a report. The constructor translates captions and loads the
 * combo boxes with a short list of options. The Load handler then replaces those lists through
 * InicializaPantalla, selects the first option in each, and hides filters that the PARAMETROS row
 * turns off. When the button is pressed, GenerarInforme turns the combo indexes into a sort
 * expression and a grouping field, so the order of items in InicializaPantalla must match its
 * switch cases. All lookup controls share datos1 as their data component.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Controles;
using Controles.Componentes;
using NORTETIA.Objetos;
using IDIOMAS;

namespace NORTETIA.Entradas
{

	/// <summary>
	/// Report launcher form; it keeps no state of its own beyond its controls, and everything is
	/// read from them when the report is requested.
	/// </summary>
	public class frmInformeEntradas : Form
	{

		#region Windows Código generado por Windows Forms

		public frmInformeEntradas()
		{
			// Must run first because it creates every control that the lines below caption and
			// fill.
			InitializeComponent();

			etiqueta.Text = Diccionario.CampoDeOrdenacion;

			// Clear drops the designer's hard-coded Spanish captions before translated ones are
			// added; this nine-item list is replaced again in Load by the longer list in
			// InicializaPantalla.
			CampoOrdenacion.Items.Clear();
			CampoOrdenacion.Items.Add(Diccionario.Id);
			CampoOrdenacion.Items.Add(Diccionario.Fecha);
			CampoOrdenacion.Items.Add(Diccionario.CodigoProducto);
			CampoOrdenacion.Items.Add(Diccionario.NombreProducto);
			CampoOrdenacion.Items.Add(Diccionario.CodigoAlmacen);
			CampoOrdenacion.Items.Add(Diccionario.NombreAlmacen);
			CampoOrdenacion.Items.Add(Diccionario.Cantidad);
			CampoOrdenacion.Items.Add(Diccionario.CodigoCausa);
			CampoOrdenacion.Items.Add(Diccionario.NombreCausa);

			label1.Text = Diccionario.SentidoDeOrdenacion;
			SentidoOrdenacion.Items.Clear();
			SentidoOrdenacion.Items.Add(Diccionario.Ascendente);
			SentidoOrdenacion.Items.Add(Diccionario.Descendente);

			label2.Text = Diccionario.CampoDeAgrupacion;
			CampoAgrupacion.Items.Clear();
			// Index 0 means no grouping; GenerarInforme has no case 0, so the grouping field stays
			// empty.
			CampoAgrupacion.Items.Add(Diccionario.SinAgrupar);
			CampoAgrupacion.Items.Add(Diccionario.Fecha);
			CampoAgrupacion.Items.Add(Diccionario.Producto);
			CampoAgrupacion.Items.Add(Diccionario.Almacen);
			CampoAgrupacion.Items.Add(Diccionario.Causa);

			Hasta._Titulo = Diccionario.Hasta;
			agrupacion2.Text = Diccionario.Agrupacion;
			boton1._TextoBoton = Diccionario.VerElInforme;
			agrupacion1._Titulo = Diccionario.Ordenacion;
			agrupacion1.Text = Diccionario.Ordenacion;
			ddlCausa._Titulo = Diccionario.Causa;
			ddlAlmacen._Titulo = Diccionario.Almacen;
			ddlProducto._Titulo = Diccionario.Producto;
			Desde._Titulo = Diccionario.Desde;
			etiqueta1._Titulo = Diccionario.ParametrizacionDelInforme;
			agrupacion3.Text = Diccionario.Filtrado;
			agrupacion3._Titulo = Diccionario.Filtrado;
			ddlResponsable._Titulo = Diccionario.Responsable;
			ddlProveedor._Titulo = Diccionario.Proveedor;
			ddlFamilia._Titulo = Diccionario.Familia;
			agrupacion4.Text = Diccionario.Agrupacion;
			agrupacion4._Titulo = Diccionario.Agrupacion;
			this.Text = Diccionario.AccesoAlInformeDeEntradasDeProducto;
		}

		//Form reemplaza a Dispose para limpiar la lista de componentes.
		protected override void Dispose(bool disposing)
		{
            // InitializeComponent never assigns components, so without the null check this would
            // throw on dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
		}

		private IContainer components;

		private EntradaConsulta ddlCausa;
		/// <summary>
		/// Shared data component bound to table ENTRADAS with key ID; every EntradaConsulta lookup
		/// points its _ComponenteDatos here.
		/// </summary>
		public Datos datos1;
		private Agrupacion agrupacion1;
		private EntradaConsulta ddlAlmacen;
		private EntradaConsulta ddlProducto;
		private Entrada Desde;
		private Etiqueta etiqueta1;
		private Boton boton1;
		private System.Windows.Forms.Label etiqueta;
		private System.Windows.Forms.ComboBox CampoOrdenacion;
		private System.Windows.Forms.ComboBox SentidoOrdenacion;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox CampoAgrupacion;
		private Agrupacion agrupacion2;
		private Agrupacion agrupacion3;
		private Entrada Hasta;
		private EntradaConsulta ddlResponsable;
		private EntradaConsulta ddlProveedor;
		private EntradaConsulta ddlFamilia;
		private Agrupacion agrupacion4;//NOTA: el Diseñador de Windows Forms requiere este procedimiento
		//Se puede modificar usando el Diseñador de Windows Forms.
		//No lo modifique con el editor de código.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			etiqueta = new System.Windows.Forms.Label();
			CampoOrdenacion = new System.Windows.Forms.ComboBox();
			label1 = new System.Windows.Forms.Label();
			SentidoOrdenacion = new System.Windows.Forms.ComboBox();
			label2 = new System.Windows.Forms.Label();
			CampoAgrupacion = new System.Windows.Forms.ComboBox();
			Hasta = new Entrada();
			agrupacion2 = new Agrupacion();
			boton1 = new Boton();
			agrupacion1 = new Agrupacion();
			ddlCausa = new EntradaConsulta();
			datos1 = new Datos();
			ddlAlmacen = new EntradaConsulta();
			ddlProducto = new EntradaConsulta();
			Desde = new Entrada();
			etiqueta1 = new Etiqueta();
			agrupacion3 = new Agrupacion();
			ddlResponsable = new EntradaConsulta();
			ddlProveedor = new EntradaConsulta();
			ddlFamilia = new EntradaConsulta();
			agrupacion4 = new Agrupacion();
			this.SuspendLayout();
			//
			//etiqueta
			//
			this.etiqueta.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.etiqueta.ForeColor = System.Drawing.Color.Navy;
			this.etiqueta.Location = new System.Drawing.Point(12, 41);
			this.etiqueta.Name = "etiqueta";
			this.etiqueta.Size = new System.Drawing.Size(239, 16);
			this.etiqueta.TabIndex = 42;
			this.etiqueta.Text = "CAMPO DE ORDENACIÓN";
			//
			//CampoOrdenacion
			//
			this.CampoOrdenacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CampoOrdenacion.FormattingEnabled = true;
			this.CampoOrdenacion.Items.AddRange(new object[] {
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
			this.CampoOrdenacion.Location = new System.Drawing.Point(15, 60);
			this.CampoOrdenacion.Name = "CampoOrdenacion";
			this.CampoOrdenacion.Size = new System.Drawing.Size(133, 22);
			this.CampoOrdenacion.TabIndex = 0;
			//
			//label1
			//
			this.label1.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.label1.ForeColor = System.Drawing.Color.Navy;
			this.label1.Location = new System.Drawing.Point(151, 41);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(138, 16);
			this.label1.TabIndex = 44;
			this.label1.Text = "SENTIDO DE ORDENACIÓN";
			//
			//SentidoOrdenacion
			//
			this.SentidoOrdenacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SentidoOrdenacion.FormattingEnabled = true;
			this.SentidoOrdenacion.Items.AddRange(new object[] {
	"ASCENDENTE",
	"DESCENDENTE"
});
			this.SentidoOrdenacion.Location = new System.Drawing.Point(154, 60);
			this.SentidoOrdenacion.Name = "SentidoOrdenacion";
			this.SentidoOrdenacion.Size = new System.Drawing.Size(135, 22);
			this.SentidoOrdenacion.TabIndex = 1;
			//
			//label2
			//
			this.label2.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.label2.ForeColor = System.Drawing.Color.Navy;
			this.label2.Location = new System.Drawing.Point(313, 41);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(136, 16);
			this.label2.TabIndex = 48;
			this.label2.Text = "CAMPO DE AGRUPACIÓN";
			//
			//CampoAgrupacion
			//
			this.CampoAgrupacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CampoAgrupacion.FormattingEnabled = true;
			this.CampoAgrupacion.Items.AddRange(new object[] {
	"SIN AGRUPAR",
	"FECHA",
	"PRODUCTO",
	"ALMACÉN",
	"CAUSA"
});
			this.CampoAgrupacion.Location = new System.Drawing.Point(316, 60);
			this.CampoAgrupacion.Name = "CampoAgrupacion";
			this.CampoAgrupacion.Size = new System.Drawing.Size(133, 22);
			this.CampoAgrupacion.TabIndex = 2;
			//
			//Hasta
			//
			this.Hasta._Ancho = 0;
			this.Hasta._AyudaContextual = null;
			this.Hasta._ColorFondo = System.Drawing.Color.LightSteelBlue;
			this.Hasta._ColorFondoTabla = System.Drawing.Color.Empty;
			this.Hasta._Columna = "FECHA";
			this.Hasta._Decimales = 0;
			this.Hasta._EsPorcentaje = false;
			this.Hasta._Fuente = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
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
			this.Hasta.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Hasta.Location = new System.Drawing.Point(539, 46);
			this.Hasta.Name = "Hasta";
			this.Hasta.Size = new System.Drawing.Size(65, 36);
			this.Hasta.TabIndex = 4;
			//
			//agrupacion2
			//
			this.agrupacion2._Titulo = "AGRUPACIÓN";
			this.agrupacion2.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.agrupacion2.ForeColor = System.Drawing.Color.Navy;
			this.agrupacion2.Location = new System.Drawing.Point(307, 26);
			this.agrupacion2.Name = "agrupacion2";
			this.agrupacion2.Size = new System.Drawing.Size(150, 69);
			this.agrupacion2.TabIndex = 46;
			this.agrupacion2.TabStop = false;
			this.agrupacion2.Text = "AGRUPACIÓN";
			//
			//boton1
			//
			this.boton1._AyudaContextual = null;
			this.boton1._TextoBoton = "VER EL INFORME";
			this.boton1._TipoBoton = Boton.Tipo.VER;
			this.boton1.ForeColor = System.Drawing.Color.Navy;
			this.boton1.Location = new System.Drawing.Point(4, 213);
			this.boton1.Name = "boton1";
			this.boton1.Size = new System.Drawing.Size(610, 45);
			this.boton1.TabIndex = 11;
			this.boton1.__AlPulsar += new System.EventHandler(this.boton1___AlPulsar);
			//
			//agrupacion1
			//
			this.agrupacion1._Titulo = "ORDENACIÓN";
			this.agrupacion1.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.agrupacion1.ForeColor = System.Drawing.Color.Navy;
			this.agrupacion1.Location = new System.Drawing.Point(4, 26);
			this.agrupacion1.Name = "agrupacion1";
			this.agrupacion1.Size = new System.Drawing.Size(298, 69);
			this.agrupacion1.TabIndex = 40;
			this.agrupacion1.TabStop = false;
			this.agrupacion1.Text = "ORDENACIÓN";
			//
			//ddlCausa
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
			this.ddlCausa._ComponenteDatos = datos1;
			this.ddlCausa._ConectadoDatos = true;
			this.ddlCausa._Consulta = "SELECT ID,NOMBRE FROM CAUSASENTRADA";
			this.ddlCausa._FuenteEntrada = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.ddlCausa._FuenteSalida = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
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
			this.ddlCausa.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ddlCausa.Location = new System.Drawing.Point(459, 118);
			this.ddlCausa.Name = "ddlCausa";
			this.ddlCausa.Size = new System.Drawing.Size(145, 36);
			this.ddlCausa.TabIndex = 7;
			//
			//datos1
			//
			this.datos1._ClaveDetalle = null;
			this.datos1._ClaveMaestro = "ID";
			this.datos1._Consulta1 = null;
			this.datos1._Consulta2 = null;
			this.datos1._ConsultaOrden = null;
			this.datos1._Formulario = this;
			this.datos1._NombreTabla = "ENTRADAS";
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
			this.datos1.BackColor = System.Drawing.SystemColors.Info;
			this.datos1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.datos1.Location = new System.Drawing.Point(430, 3);
			this.datos1.Name = "datos1";
			this.datos1.Size = new System.Drawing.Size(36, 38);
			this.datos1.TabIndex = 39;
			this.datos1.Visible = false;
			//
			//ddlAlmacen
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
			this.ddlAlmacen._ComponenteDatos = datos1;
			this.ddlAlmacen._ConectadoDatos = true;
			this.ddlAlmacen._Consulta = "SELECT ID,NOMBRE FROM ALMACENES";
			this.ddlAlmacen._FuenteEntrada = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.ddlAlmacen._FuenteSalida = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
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
			this.ddlAlmacen.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ddlAlmacen.Location = new System.Drawing.Point(253, 118);
			this.ddlAlmacen.Name = "ddlAlmacen";
			this.ddlAlmacen.Size = new System.Drawing.Size(204, 36);
			this.ddlAlmacen.TabIndex = 6;
			//
			//ddlProducto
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
			this.ddlProducto._ComponenteDatos = datos1;
			this.ddlProducto._ConectadoDatos = true;
			this.ddlProducto._Consulta = "SELECT ID,NOMBRE FROM PRODUCTOS";
			this.ddlProducto._FuenteEntrada = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.ddlProducto._FuenteSalida = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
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
			this.ddlProducto.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ddlProducto.Location = new System.Drawing.Point(15, 118);
			this.ddlProducto.Name = "ddlProducto";
			this.ddlProducto.Size = new System.Drawing.Size(236, 36);
			this.ddlProducto.TabIndex = 5;
			//
			//Desde
			//
			this.Desde._Ancho = 0;
			this.Desde._AyudaContextual = null;
			this.Desde._ColorFondo = System.Drawing.Color.LightSteelBlue;
			this.Desde._ColorFondoTabla = System.Drawing.Color.Empty;
			this.Desde._Columna = "FECHA";
			this.Desde._Decimales = 0;
			this.Desde._EsPorcentaje = false;
			this.Desde._Fuente = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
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
			this.Desde.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Desde.Location = new System.Drawing.Point(472, 46);
			this.Desde.Name = "Desde";
			this.Desde.Size = new System.Drawing.Size(65, 36);
			this.Desde.TabIndex = 3;
			//
			//etiqueta1
			//
			this.etiqueta1._ColorFondo = System.Drawing.Color.LightSteelBlue;
			this.etiqueta1._Titulo = "Parametrización del informe";
			this.etiqueta1.BackColor = System.Drawing.Color.LightSteelBlue;
			this.etiqueta1.Location = new System.Drawing.Point(0, 3);
			this.etiqueta1.Name = "etiqueta1";
			this.etiqueta1.Size = new System.Drawing.Size(614, 17);
			this.etiqueta1.TabIndex = 38;
			//
			//agrupacion3
			//
			this.agrupacion3._Titulo = "FILTRADO";
			this.agrupacion3.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.agrupacion3.ForeColor = System.Drawing.Color.Navy;
			this.agrupacion3.Location = new System.Drawing.Point(4, 101);
			this.agrupacion3.Name = "agrupacion3";
			this.agrupacion3.Size = new System.Drawing.Size(610, 106);
			this.agrupacion3.TabIndex = 49;
			this.agrupacion3.TabStop = false;
			this.agrupacion3.Text = "FILTRADO";
			//
			//ddlResponsable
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
			this.ddlResponsable._ComponenteDatos = datos1;
			this.ddlResponsable._ConectadoDatos = true;
			this.ddlResponsable._Consulta = "SELECT ID,NOMBRE FROM RESPONSABLES";
			this.ddlResponsable._FuenteEntrada = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.ddlResponsable._FuenteSalida = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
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
			this.ddlResponsable.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ddlResponsable.Location = new System.Drawing.Point(253, 160);
			this.ddlResponsable.Name = "ddlResponsable";
			this.ddlResponsable.Size = new System.Drawing.Size(204, 36);
			this.ddlResponsable.TabIndex = 9;
			//
			//ddlProveedor
			//
			this.ddlProveedor._AnchoEntrada = 40;
			this.ddlProveedor._AsociadoHijo = null;
			this.ddlProveedor._AsociadoPadre = null;
			this.ddlProveedor._AyudaContextual = null;
			this.ddlProveedor._CampoAsociado = "";
			this.ddlProveedor._CampoAVisualizar = null;
			this.ddlProveedor._ColorFondo = System.Drawing.Color.LightSteelBlue;
			this.ddlProveedor._ColorFondoTabla = System.Drawing.Color.Empty;
			this.ddlProveedor._Columna = "PROVEEDOR";
			this.ddlProveedor._ComponenteDatos = datos1;
			this.ddlProveedor._ConectadoDatos = true;
			this.ddlProveedor._Consulta = "SELECT ID,NOMBRE FROM PROVEEDORES";
			this.ddlProveedor._FuenteEntrada = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.ddlProveedor._FuenteSalida = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.ddlProveedor._IndiceBarraDetalle = 0;
			this.ddlProveedor._NombreTablaLectura = "PROVEEDORES";
			this.ddlProveedor._Numerico = false;
			this.ddlProveedor._TablaCentrado = false;
			this.ddlProveedor._TablaDerecha = false;
			this.ddlProveedor._TablaIzquierda = false;
			this.ddlProveedor._TablaVisible = false;
			this.ddlProveedor._Tipo = EntradaConsulta.Tipo.MAESTRO;
			this.ddlProveedor._Titulo = "PROVEEDOR";
			this.ddlProveedor._ValorInicial = null;
			this.ddlProveedor._ValorPorDefecto = null;
			this.ddlProveedor._ValorSalida = "   ";
			this.ddlProveedor._VisibleSalida = true;
			this.ddlProveedor.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ddlProveedor.Location = new System.Drawing.Point(15, 160);
			this.ddlProveedor.Name = "ddlProveedor";
			this.ddlProveedor.Size = new System.Drawing.Size(236, 36);
			this.ddlProveedor.TabIndex = 8;
			//
			//ddlFamilia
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
			this.ddlFamilia._ComponenteDatos = datos1;
			this.ddlFamilia._ConectadoDatos = true;
			this.ddlFamilia._Consulta = "SELECT ID,NOMBRE FROM FAMILIAS";
			this.ddlFamilia._FuenteEntrada = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.ddlFamilia._FuenteSalida = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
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
			this.ddlFamilia.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ddlFamilia.Location = new System.Drawing.Point(459, 160);
			this.ddlFamilia.Name = "ddlFamilia";
			this.ddlFamilia.Size = new System.Drawing.Size(145, 36);
			this.ddlFamilia.TabIndex = 10;
			//
			//agrupacion4
			//
			this.agrupacion4._Titulo = "AGRUPACIÓN";
			this.agrupacion4.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.agrupacion4.ForeColor = System.Drawing.Color.Navy;
			this.agrupacion4.Location = new System.Drawing.Point(463, 26);
			this.agrupacion4.Name = "agrupacion4";
			this.agrupacion4.Size = new System.Drawing.Size(150, 69);
			this.agrupacion4.TabIndex = 66;
			this.agrupacion4.TabStop = false;
			this.agrupacion4.Text = "AGRUPACIÓN";
			//
			//frmInformeEntradas
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 14.0f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(617, 265);
			this.Controls.Add(this.ddlFamilia);
			this.Controls.Add(this.ddlResponsable);
			this.Controls.Add(this.ddlProveedor);
			this.Controls.Add(this.Hasta);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.CampoAgrupacion);
			this.Controls.Add(this.agrupacion2);
			this.Controls.Add(this.SentidoOrdenacion);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.boton1);
			this.Controls.Add(this.etiqueta);
			this.Controls.Add(this.CampoOrdenacion);
			this.Controls.Add(this.agrupacion1);
			this.Controls.Add(this.ddlCausa);
			this.Controls.Add(this.ddlAlmacen);
			this.Controls.Add(this.ddlProducto);
			this.Controls.Add(this.Desde);
			this.Controls.Add(this.datos1);
			this.Controls.Add(this.etiqueta1);
			this.Controls.Add(this.agrupacion3);
			this.Controls.Add(this.agrupacion4);
			this.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmInformeEntradas";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Acceso al informe de entradas";
			this.Load += new System.EventHandler(this.frmBasicoDatos_Load);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The order matters: styles first, then the lists are refilled, and only then are the
		/// indexes set. Clearing items resets a ComboBox selection to -1, so setting it earlier
		/// would be lost.
		/// </summary>
		private void frmBasicoDatos_Load(System.Object sender, System.EventArgs e)
		{
			Eventos.AplicaEstilos(this, null);

			InicializaPantalla();

			CampoOrdenacion.SelectedIndex = 0;
			SentidoOrdenacion.SelectedIndex = 0;
			CampoAgrupacion.SelectedIndex = 0;

			// A value of "*" in row "1" of PARAMETROS switches a feature off; the same three
			// checks are repeated in GenerarInforme to hide the matching report columns.
			if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARRESPONSABLES") == "*")
			{
				this.ddlResponsable.Visible = false;
			}
			if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARCLIENTESYPROVEEDORES") == "*")
			{
				this.ddlProveedor.Visible = false;
			}
			if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARFAMILIAS") == "*")
			{
				this.ddlFamilia.Visible = false;
			}
		}

        /// <summary>
        /// Builds fifteen sort options and eight grouping options; each position is the index that
        /// GenerarInforme's switches map to a column, so inserting or reordering items here shifts
        /// every later mapping.
        /// </summary>
        private void InicializaPantalla()
        {
            // CAMPO DE ORDENACION
            CampoOrdenacion.Items.Clear();
            CampoOrdenacion.Items.Add(Diccionario.Id);
            CampoOrdenacion.Items.Add(Diccionario.Fecha);
            CampoOrdenacion.Items.Add(Diccionario.CodigoProducto);
            CampoOrdenacion.Items.Add(Diccionario.NombreProducto);
            CampoOrdenacion.Items.Add(Diccionario.CodigoAlmacen);
            CampoOrdenacion.Items.Add(Diccionario.NombreAlmacen);
            CampoOrdenacion.Items.Add(Diccionario.Cantidad);
            CampoOrdenacion.Items.Add(Diccionario.CodigoCausa);
            CampoOrdenacion.Items.Add(Diccionario.NombreCausa);
            CampoOrdenacion.Items.Add(Diccionario.CodigoResponsable);
            CampoOrdenacion.Items.Add(Diccionario.NombreResponsable);
            CampoOrdenacion.Items.Add(Diccionario.CodigoProveedor);
            CampoOrdenacion.Items.Add(Diccionario.NombreProveedor);
            CampoOrdenacion.Items.Add(Diccionario.CodigoFamilia);
            CampoOrdenacion.Items.Add(Diccionario.NombreFamilia);
            // SENTIDO DE ORDENACIÓN
            SentidoOrdenacion.Items.Clear();
            SentidoOrdenacion.Items.Add(Diccionario.Ascendente);
            SentidoOrdenacion.Items.Add(Diccionario.Descendente);
            // CAMPO DE AGRUPACIÓN
            CampoAgrupacion.Items.Clear();
            CampoAgrupacion.Items.Add(Diccionario.SinAgrupar);
            CampoAgrupacion.Items.Add(Diccionario.Fecha);
            CampoAgrupacion.Items.Add(Diccionario.Producto);
            CampoAgrupacion.Items.Add(Diccionario.Almacen);
            CampoAgrupacion.Items.Add(Diccionario.Causa);
            CampoAgrupacion.Items.Add(Diccionario.Responsable);
            CampoAgrupacion.Items.Add(Diccionario.Proveedor);
            CampoAgrupacion.Items.Add(Diccionario.Familia);
        }

        /// <summary>
        /// Reads the form's controls, builds the sort expression and grouping field, fetches the
        /// filtered entries, and hands them to the report viewer with the columns to hide.
        /// </summary>
        private void GenerarInforme()
        {
            string ordenacion = Funciones.CadenaVacia();

            // Example: index 3 with direction index 1 gives "PRODUCTOS.NOMBRE", then
            // "PRODUCTOS.NOMBRE DESC". An index of -1 or above 14 matches no case and leaves the
            // string empty.
            switch (this.CampoOrdenacion.SelectedIndex)
            {
                case 0: //  ID
                    ordenacion = "ENTRADAS.ID";
                    break;
                case 1: // FECHA
                    ordenacion = "ENTRADAS.FECHA";
                    break;
                case 2: // PRODUCTO
                    ordenacion = "ENTRADAS.PRODUCTO";
                    break;
                case 3: // NOMBRE DEL PRODUCTO
                    ordenacion = "PRODUCTOS.NOMBRE";
                    break;
                case 4: // ALMACEN
                    ordenacion = "ENTRADAS.ALMACEN";
                    break;
                case 5: // NOMBRE DEL ALMACEN
                    ordenacion = "ALMACENES.NOMBRE";
                    break;
                case 6: // CANTIDAD
                    ordenacion = "ENTRADAS.CANTIDAD";
                    break;
                case 7: // CAUSA
                    ordenacion = "ENTRADAS.CAUSA";
                    break;
                case 8: // NOMBRE DE LA CAUSA
                    ordenacion = "CAUSASENTRADA.NOMBRE";
                    break;
                case 9: // CODIGO DE RESPONSABLE
                    ordenacion = "ENTRADAS.RESPONSABLE";
                    break;
                case 10: // NOMBRE DE RESPONSABLE
                    ordenacion = "RESPONSABLES.NOMBRE";
                    break;
                case 11: // CODIGO DE PROVEEDOR
                    ordenacion = "ENTRADAS.PROVEEDOR";
                    break;
                case 12: // NOMBRE DE PROVEEDOR
                    ordenacion = "PROVEEDORES.NOMBRE";
                    break;
                case 13: // CODIGO DE FAMILIA
                    ordenacion = "PRODUCTOS.FAMILIA";
                    break;
                case 14: // NOMBRE DE FAMILIA
                    ordenacion = "FAMILIAS.NOMBRE";
                    break;
            }
            // sentido de ordenacion
            if (ordenacion != Funciones.CadenaVacia())
            {
                // The leading space keeps the direction separate from the column name. Any
                // direction index other than 0, including -1, yields DESC. The expression is then
                // passed to DevuelveEntradas together with the four lookup values run through
                // Valorar and both dates run through FormatoFecha.
                ordenacion = Funciones.Concatenar(ordenacion, (SentidoOrdenacion.SelectedIndex == 0 ? " ASC" : " DESC"));
            }
            // fin sentido de ordenacion

            var lentradas = FuncionesComunes.DevuelveEntradas(
                0,
                Funciones.Valoraciones.Valorar(ddlAlmacen._Valor),
                Funciones.Fechas.FormatoFecha(Desde._Valor),
                Funciones.Fechas.FormatoFecha(Hasta._Valor),
                Funciones.Valoraciones.Valorar(ddlProducto._Valor),
                Funciones.Valoraciones.Valorar(ddlCausa._Valor),
                ordenacion,
                Funciones.Valoraciones.Valorar(ddlProveedor._Valor),
                Funciones.Valoraciones.Valorar(ddlResponsable._Valor),
                Funciones.Valoraciones.Valorar(ddlFamilia._Valor));
            // An empty string here means the report is not grouped.
            string campoagrupacion = "";

            // Example: index 2 (Producto) gives "ProductoTexto". Index 0 (no grouping), or any
            // index not listed, keeps the empty string.
            switch (this.CampoAgrupacion.SelectedIndex)
            {
                case 1:
                    campoagrupacion = "FechaTexto";
                    break;
                case 2:
                    campoagrupacion = "ProductoTexto";
                    break;
                case 3:
                    campoagrupacion = "AlmacenTexto";
                    break;
                case 4:
                    campoagrupacion = "CausaTexto";
                    break;
                case 5:
                    campoagrupacion = "ResponsableTexto";
                    break;
                case 6:
                    campoagrupacion = "ProveedorTexto";
                    break;
                case 7:
                    campoagrupacion = "FamiliaTexto";
                    break;
            }

            // Collects names of report fields to hide, so disabled features vanish from the output
            // as well as from the filters.
            var lstcamposocultos = new List<string>();
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARRESPONSABLES") == "*")
            {
                lstcamposocultos.Add("ResponsableTexto");
            }
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARCLIENTESYPROVEEDORES") == "*")
            {
                lstcamposocultos.Add("ProveedorTexto");
            }
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARFAMILIAS") == "*")
            {
                lstcamposocultos.Add("FamiliaTexto");
            }

            // The entry list, grouping field and hidden columns go to the report together; the
            // other argument is passed unchanged.
            Funciones.Informes.AbreInformeMS(lentradas, 9, campoagrupacion, lstcamposocultos);
        }

		/// <summary>
		/// The button only delegates; all reading of the form's controls happens in GenerarInforme.
		/// </summary>
		private void boton1___AlPulsar(System.Object sender, System.EventArgs e)
		{
			GenerarInforme();
		}
	}

}
