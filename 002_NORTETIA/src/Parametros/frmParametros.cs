/*
 * A Windows Forms dialog that edits the single settings row with key "1" in the PARAMETROS table.
 * The constructor builds the controls and then swaps their designer captions for Diccionario
 * texts. On load, each column is read into its control, and the email box is locked unless the
 * program runs in demo mode. Saving first makes sure the row exists and writes the
 * startup-notification flag at once. EscribirDatos then checks the email and writes the other
 * columns only if the check passes, closing the form on success.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using IDIOMAS;

namespace NORTETIA.Parametros
{		
	public class frmParametros : Form
	{
		#region "Declaraciones"
		/// <summary>
		/// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private Controles.Componentes.EntradaCheck chkMostrarParametrosInicio;
		private Controles.Componentes.Boton botonGuardar;
		private Controles.Componentes.Boton botonCancelar;
		private Controles.Componentes.OutlookPanelEx outlookPanelEx3;
		private Controles.Componentes.Entrada entEmail;
		private Controles.Componentes.OutlookPanelEx outlookPanelEx1;
		private Controles.Componentes.Entrada entPieInforme;
		private Controles.Componentes.Entrada entSubtitulo;
		private Controles.Componentes.OutlookPanelEx outlookPanelEx2;
		private Controles.Componentes.EntradaCheck entStocksMaximosMinimos;
		private Controles.Componentes.EntradaCheck entNoUsarImagenes;
		private Controles.Componentes.EntradaCheck entNoUsarFamilias;
		private Controles.Componentes.EntradaCheck entNoUsarResponsables;
		private Controles.Componentes.EntradaCheck entNoUsarClientesProveedores;
		private Controles.Componentes.EntradaCheck chkNoUsarMenuRapido;
		private Controles.Componentes.EntradaCheck chkNoUsarPrecios;
		#endregion
		#region "Codigo no directamente editable"
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null ) 
			{
				components.Dispose( );
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent( )
		{
			this.outlookPanelEx2 = new Controles.Componentes.OutlookPanelEx();
			this.chkNoUsarPrecios = new Controles.Componentes.EntradaCheck();
			this.chkNoUsarMenuRapido = new Controles.Componentes.EntradaCheck();
			this.entNoUsarResponsables = new Controles.Componentes.EntradaCheck();
			this.entNoUsarClientesProveedores = new Controles.Componentes.EntradaCheck();
			this.entNoUsarFamilias = new Controles.Componentes.EntradaCheck();
			this.entNoUsarImagenes = new Controles.Componentes.EntradaCheck();
			this.entStocksMaximosMinimos = new Controles.Componentes.EntradaCheck();
			this.chkMostrarParametrosInicio = new Controles.Componentes.EntradaCheck();
			this.outlookPanelEx3 = new Controles.Componentes.OutlookPanelEx();
			this.entEmail = new Controles.Componentes.Entrada();
			this.outlookPanelEx1 = new Controles.Componentes.OutlookPanelEx();
			this.entPieInforme = new Controles.Componentes.Entrada();
			this.entSubtitulo = new Controles.Componentes.Entrada();
			this.botonCancelar = new Controles.Componentes.Boton();
			this.botonGuardar = new Controles.Componentes.Boton();
			this.outlookPanelEx2.SuspendLayout();
			this.outlookPanelEx3.SuspendLayout();
			this.outlookPanelEx1.SuspendLayout();
			this.SuspendLayout();
			// 
			// outlookPanelEx2
			// 
			this.outlookPanelEx2.BackColor = System.Drawing.Color.LightSteelBlue;
			this.outlookPanelEx2.Controls.Add(this.chkNoUsarPrecios);
			this.outlookPanelEx2.Controls.Add(this.chkNoUsarMenuRapido);
			this.outlookPanelEx2.Controls.Add(this.entNoUsarResponsables);
			this.outlookPanelEx2.Controls.Add(this.entNoUsarClientesProveedores);
			this.outlookPanelEx2.Controls.Add(this.entNoUsarFamilias);
			this.outlookPanelEx2.Controls.Add(this.entNoUsarImagenes);
			this.outlookPanelEx2.Controls.Add(this.entStocksMaximosMinimos);
			this.outlookPanelEx2.Controls.Add(this.chkMostrarParametrosInicio);
			this.outlookPanelEx2.HeaderColor1 = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
			this.outlookPanelEx2.HeaderColor2 = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(56)), ((System.Byte)(147)));
			this.outlookPanelEx2.HeaderText = "Varios";
			this.outlookPanelEx2.Icon = null;
			this.outlookPanelEx2.IconTransparentColor = System.Drawing.Color.White;
			this.outlookPanelEx2.Location = new System.Drawing.Point(2, 86);
			this.outlookPanelEx2.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.outlookPanelEx2.Name = "outlookPanelEx2";
			this.outlookPanelEx2.Padding = new System.Windows.Forms.Padding(5, 24, 5, 4);
			this.outlookPanelEx2.Size = new System.Drawing.Size(569, 118);
			this.outlookPanelEx2.TabIndex = 233;
			// 
			// chkNoUsarPrecios
			// 
			this.chkNoUsarPrecios._Alineacion = Controles.Componentes.EntradaCheck.Alineacion.IZQUIERDA;
			this.chkNoUsarPrecios._AyudaContextual = "";
			this.chkNoUsarPrecios._ColorFondo = System.Drawing.Color.LightSteelBlue;
			this.chkNoUsarPrecios._ColorFondoTabla = System.Drawing.Color.Empty;
			this.chkNoUsarPrecios._Columna = null;
			this.chkNoUsarPrecios._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkNoUsarPrecios._IndiceBarraDetalle = 0;
			this.chkNoUsarPrecios._TablaAncho = 0;
			this.chkNoUsarPrecios._TablaCentrado = false;
			this.chkNoUsarPrecios._TablaDerecha = false;
			this.chkNoUsarPrecios._TablaIzquierda = false;
			this.chkNoUsarPrecios._TablaVisible = false;
			this.chkNoUsarPrecios._TieneIconoAyuda = "Si se marca, no aparecerán ni en las pantallas ni en los listados los campos rel" +
				"ativos a los precios de compra y venta de productos";
			this.chkNoUsarPrecios._Tipo = Controles.Componentes.EntradaCheck.Tipo.MAESTRO;
			this.chkNoUsarPrecios._Titulo = "NO USAR PRECIOS";
			this.chkNoUsarPrecios._Valor = "";
			this.chkNoUsarPrecios.BackColor = System.Drawing.Color.LightSteelBlue;
			this.chkNoUsarPrecios.Location = new System.Drawing.Point(335, 93);
			this.chkNoUsarPrecios.Name = "chkNoUsarPrecios";
			this.chkNoUsarPrecios.Size = new System.Drawing.Size(131, 16);
			this.chkNoUsarPrecios.TabIndex = 10;
			// 
			// chkNoUsarMenuRapido
			// 
			this.chkNoUsarMenuRapido._Alineacion = Controles.Componentes.EntradaCheck.Alineacion.IZQUIERDA;
			this.chkNoUsarMenuRapido._AyudaContextual = "";
			this.chkNoUsarMenuRapido._ColorFondo = System.Drawing.Color.LightSteelBlue;
			this.chkNoUsarMenuRapido._ColorFondoTabla = System.Drawing.Color.Empty;
			this.chkNoUsarMenuRapido._Columna = null;
			this.chkNoUsarMenuRapido._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkNoUsarMenuRapido._IndiceBarraDetalle = 0;
			this.chkNoUsarMenuRapido._TablaAncho = 0;
			this.chkNoUsarMenuRapido._TablaCentrado = false;
			this.chkNoUsarMenuRapido._TablaDerecha = false;
			this.chkNoUsarMenuRapido._TablaIzquierda = false;
			this.chkNoUsarMenuRapido._TablaVisible = false;
			this.chkNoUsarMenuRapido._TieneIconoAyuda = "Si se marca, no aparecerá el menú rápido (el que sale a la izquierda). Puede ser ú" +
				"til para pantallas pequeñas";
			this.chkNoUsarMenuRapido._Tipo = Controles.Componentes.EntradaCheck.Tipo.MAESTRO;
			this.chkNoUsarMenuRapido._Titulo = "NO USAR MENÚ RÁPIDO";
			this.chkNoUsarMenuRapido._Valor = "";
			this.chkNoUsarMenuRapido.BackColor = System.Drawing.Color.LightSteelBlue;
			this.chkNoUsarMenuRapido.Location = new System.Drawing.Point(336, 71);
			this.chkNoUsarMenuRapido.Name = "chkNoUsarMenuRapido";
			this.chkNoUsarMenuRapido.Size = new System.Drawing.Size(157, 16);
			this.chkNoUsarMenuRapido.TabIndex = 9;
			// 
			// entNoUsarResponsables
			// 
			this.entNoUsarResponsables._Alineacion = Controles.Componentes.EntradaCheck.Alineacion.IZQUIERDA;
			this.entNoUsarResponsables._AyudaContextual = "";
			this.entNoUsarResponsables._ColorFondo = System.Drawing.Color.LightSteelBlue;
			this.entNoUsarResponsables._ColorFondoTabla = System.Drawing.Color.Empty;
			this.entNoUsarResponsables._Columna = null;
			this.entNoUsarResponsables._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.entNoUsarResponsables._IndiceBarraDetalle = 0;
			this.entNoUsarResponsables._TablaAncho = 0;
			this.entNoUsarResponsables._TablaCentrado = false;
			this.entNoUsarResponsables._TablaDerecha = false;
			this.entNoUsarResponsables._TablaIzquierda = false;
			this.entNoUsarResponsables._TablaVisible = false;
			this.entNoUsarResponsables._TieneIconoAyuda = "Si se marca, no aparecerán ni en las pantallas ni en los listados los campos rela" +
				"tivos a los responsables de operaciones";
			this.entNoUsarResponsables._Tipo = Controles.Componentes.EntradaCheck.Tipo.MAESTRO;
			this.entNoUsarResponsables._Titulo = "NO USAR PERSONAS RESPONSABLES";
			this.entNoUsarResponsables._Valor = "";
			this.entNoUsarResponsables.BackColor = System.Drawing.Color.LightSteelBlue;
			this.entNoUsarResponsables.Location = new System.Drawing.Point(336, 49);
			this.entNoUsarResponsables.Name = "entNoUsarResponsables";
			this.entNoUsarResponsables.Size = new System.Drawing.Size(229, 16);
			this.entNoUsarResponsables.TabIndex = 8;
			// 
			// entNoUsarClientesProveedores
			// 
			this.entNoUsarClientesProveedores._Alineacion = Controles.Componentes.EntradaCheck.Alineacion.IZQUIERDA;
			this.entNoUsarClientesProveedores._AyudaContextual = "";
			this.entNoUsarClientesProveedores._ColorFondo = System.Drawing.Color.LightSteelBlue;
			this.entNoUsarClientesProveedores._ColorFondoTabla = System.Drawing.Color.Empty;
			this.entNoUsarClientesProveedores._Columna = null;
			this.entNoUsarClientesProveedores._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.entNoUsarClientesProveedores._IndiceBarraDetalle = 0;
			this.entNoUsarClientesProveedores._TablaAncho = 0;
			this.entNoUsarClientesProveedores._TablaCentrado = false;
			this.entNoUsarClientesProveedores._TablaDerecha = false;
			this.entNoUsarClientesProveedores._TablaIzquierda = false;
			this.entNoUsarClientesProveedores._TablaVisible = false;
			this.entNoUsarClientesProveedores._TieneIconoAyuda = "Si se marca, no aparecerán ni en las pantallas ni en los listados los campos rela" +
				"tivos a los clientes y proveedores";
			this.entNoUsarClientesProveedores._Tipo = Controles.Componentes.EntradaCheck.Tipo.MAESTRO;
			this.entNoUsarClientesProveedores._Titulo = "NO USAR CLIENTES Y PROVEEDORES";
			this.entNoUsarClientesProveedores._Valor = "";
			this.entNoUsarClientesProveedores.BackColor = System.Drawing.Color.LightSteelBlue;
			this.entNoUsarClientesProveedores.Location = new System.Drawing.Point(335, 27);
			this.entNoUsarClientesProveedores.Name = "entNoUsarClientesProveedores";
			this.entNoUsarClientesProveedores.Size = new System.Drawing.Size(225, 16);
			this.entNoUsarClientesProveedores.TabIndex = 7;
			// 
			// entNoUsarFamilias
			// 
			this.entNoUsarFamilias._Alineacion = Controles.Componentes.EntradaCheck.Alineacion.IZQUIERDA;
			this.entNoUsarFamilias._AyudaContextual = "";
			this.entNoUsarFamilias._ColorFondo = System.Drawing.Color.LightSteelBlue;
			this.entNoUsarFamilias._ColorFondoTabla = System.Drawing.Color.Empty;
			this.entNoUsarFamilias._Columna = null;
			this.entNoUsarFamilias._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.entNoUsarFamilias._IndiceBarraDetalle = 0;
			this.entNoUsarFamilias._TablaAncho = 0;
			this.entNoUsarFamilias._TablaCentrado = false;
			this.entNoUsarFamilias._TablaDerecha = false;
			this.entNoUsarFamilias._TablaIzquierda = false;
			this.entNoUsarFamilias._TablaVisible = false;
			this.entNoUsarFamilias._TieneIconoAyuda = "Si se marca, no aparecerán ni en las pantallas ni en los listados los campos rela" +
				"tivos a las familias de productos";
			this.entNoUsarFamilias._Tipo = Controles.Componentes.EntradaCheck.Tipo.MAESTRO;
			this.entNoUsarFamilias._Titulo = "NO USAR FAMILIAS DE PRODUCTOS";
			this.entNoUsarFamilias._Valor = "";
			this.entNoUsarFamilias.BackColor = System.Drawing.Color.LightSteelBlue;
			this.entNoUsarFamilias.Location = new System.Drawing.Point(6, 93);
			this.entNoUsarFamilias.Name = "entNoUsarFamilias";
			this.entNoUsarFamilias.Size = new System.Drawing.Size(216, 16);
			this.entNoUsarFamilias.TabIndex = 6;
			// 
			// entNoUsarImagenes
			// 
			this.entNoUsarImagenes._Alineacion = Controles.Componentes.EntradaCheck.Alineacion.IZQUIERDA;
			this.entNoUsarImagenes._AyudaContextual = "";
			this.entNoUsarImagenes._ColorFondo = System.Drawing.Color.LightSteelBlue;
			this.entNoUsarImagenes._ColorFondoTabla = System.Drawing.Color.Empty;
			this.entNoUsarImagenes._Columna = null;
			this.entNoUsarImagenes._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.entNoUsarImagenes._IndiceBarraDetalle = 0;
			this.entNoUsarImagenes._TablaAncho = 0;
			this.entNoUsarImagenes._TablaCentrado = false;
			this.entNoUsarImagenes._TablaDerecha = false;
			this.entNoUsarImagenes._TablaIzquierda = false;
			this.entNoUsarImagenes._TablaVisible = false;
			this.entNoUsarImagenes._TieneIconoAyuda = "Si se marca, no aparecerán ni en las pantallas ni en los listados las imágenes d" +
				"e los productos";
			this.entNoUsarImagenes._Tipo = Controles.Componentes.EntradaCheck.Tipo.MAESTRO;
			this.entNoUsarImagenes._Titulo = "NO UTILIZAR IMÁGENES DE PRODUCTOS";
			this.entNoUsarImagenes._Valor = "";
			this.entNoUsarImagenes.BackColor = System.Drawing.Color.LightSteelBlue;
			this.entNoUsarImagenes.Location = new System.Drawing.Point(6, 71);
			this.entNoUsarImagenes.Name = "entNoUsarImagenes";
			this.entNoUsarImagenes.Size = new System.Drawing.Size(238, 16);
			this.entNoUsarImagenes.TabIndex = 5;
			// 
			// entStocksMaximosMinimos
			// 
			this.entStocksMaximosMinimos._Alineacion = Controles.Componentes.EntradaCheck.Alineacion.IZQUIERDA;
			this.entStocksMaximosMinimos._AyudaContextual = "";
			this.entStocksMaximosMinimos._ColorFondo = System.Drawing.Color.LightSteelBlue;
			this.entStocksMaximosMinimos._ColorFondoTabla = System.Drawing.Color.Empty;
			this.entStocksMaximosMinimos._Columna = null;
			this.entStocksMaximosMinimos._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.entStocksMaximosMinimos._IndiceBarraDetalle = 0;
			this.entStocksMaximosMinimos._TablaAncho = 0;
			this.entStocksMaximosMinimos._TablaCentrado = false;
			this.entStocksMaximosMinimos._TablaDerecha = false;
			this.entStocksMaximosMinimos._TablaIzquierda = false;
			this.entStocksMaximosMinimos._TablaVisible = false;
			this.entStocksMaximosMinimos._TieneIconoAyuda = "Si se marca, no aparecerán ni en las pantallas ni en los listados los campos rela" +
				"tivos a stocks máximos y mínimos";
			this.entStocksMaximosMinimos._Tipo = Controles.Componentes.EntradaCheck.Tipo.MAESTRO;
			this.entStocksMaximosMinimos._Titulo = "NO UTILIZAR STOCKS MÍNIMOS/MÁXIMOS";
			this.entStocksMaximosMinimos._Valor = "";
			this.entStocksMaximosMinimos.BackColor = System.Drawing.Color.LightSteelBlue;
			this.entStocksMaximosMinimos.Location = new System.Drawing.Point(6, 49);
			this.entStocksMaximosMinimos.Name = "entStocksMaximosMinimos";
			this.entStocksMaximosMinimos.Size = new System.Drawing.Size(242, 16);
			this.entStocksMaximosMinimos.TabIndex = 4;
			// 
			// chkMostrarParametrosInicio
			// 
			this.chkMostrarParametrosInicio._Alineacion = Controles.Componentes.EntradaCheck.Alineacion.IZQUIERDA;
			this.chkMostrarParametrosInicio._AyudaContextual = "";
			this.chkMostrarParametrosInicio._ColorFondo = System.Drawing.Color.LightSteelBlue;
			this.chkMostrarParametrosInicio._ColorFondoTabla = System.Drawing.Color.Empty;
			this.chkMostrarParametrosInicio._Columna = null;
			this.chkMostrarParametrosInicio._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkMostrarParametrosInicio._IndiceBarraDetalle = 0;
			this.chkMostrarParametrosInicio._TablaAncho = 0;
			this.chkMostrarParametrosInicio._TablaCentrado = false;
			this.chkMostrarParametrosInicio._TablaDerecha = false;
			this.chkMostrarParametrosInicio._TablaIzquierda = false;
			this.chkMostrarParametrosInicio._TablaVisible = false;
			this.chkMostrarParametrosInicio._TieneIconoAyuda = "Sirve para realizar el proceso de comprobación de incidencias (activar con precauc" +
				"ión, ya que puede tardar bastante).";
			this.chkMostrarParametrosInicio._Tipo = Controles.Componentes.EntradaCheck.Tipo.MAESTRO;
			this.chkMostrarParametrosInicio._Titulo = "NOTIFICAR INCIDENCIAS STOCK AL INICIAR";
			this.chkMostrarParametrosInicio._Valor = "";
			this.chkMostrarParametrosInicio.BackColor = System.Drawing.Color.LightSteelBlue;
			this.chkMostrarParametrosInicio.Location = new System.Drawing.Point(6, 27);
			this.chkMostrarParametrosInicio.Name = "chkMostrarParametrosInicio";
			this.chkMostrarParametrosInicio.Size = new System.Drawing.Size(248, 16);
			this.chkMostrarParametrosInicio.TabIndex = 3;
			// 
			// outlookPanelEx3
			// 
			this.outlookPanelEx3.BackColor = System.Drawing.Color.LightSteelBlue;
			this.outlookPanelEx3.Controls.Add(this.entEmail);
			this.outlookPanelEx3.HeaderColor1 = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
			this.outlookPanelEx3.HeaderColor2 = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(56)), ((System.Byte)(147)));
			this.outlookPanelEx3.HeaderText = "Datos de registro";
			this.outlookPanelEx3.Icon = null;
			this.outlookPanelEx3.IconTransparentColor = System.Drawing.Color.White;
			this.outlookPanelEx3.Location = new System.Drawing.Point(2, 5);
			this.outlookPanelEx3.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.outlookPanelEx3.Name = "outlookPanelEx3";
			this.outlookPanelEx3.Padding = new System.Windows.Forms.Padding(5, 24, 5, 4);
			this.outlookPanelEx3.Size = new System.Drawing.Size(226, 78);
			this.outlookPanelEx3.TabIndex = 232;
			// 
			// entEmail
			// 
			this.entEmail._Ancho = 0;
			this.entEmail._AyudaContextual = null;
			this.entEmail._ColorFondo = System.Drawing.Color.LightSteelBlue;
			this.entEmail._ColorFondoTabla = System.Drawing.Color.Empty;
			this.entEmail._Columna = null;
			this.entEmail._Decimales = 0;
			this.entEmail._EsPorcentaje = false;
			this.entEmail._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.entEmail._Imagen1 = null;
			this.entEmail._Imagen2 = null;
			this.entEmail._IndiceBarraDetalle = 0;
			this.entEmail._MaxCaracteres = 200;
			this.entEmail._Pdf = null;
			this.entEmail._RealNegativo = false;
			this.entEmail._TablaAncho = 0;
			this.entEmail._TablaCentrado = false;
			this.entEmail._TablaDerecha = false;
			this.entEmail._TablaIzquierda = false;
			this.entEmail._TablaNegrita = false;
			this.entEmail._TablaVisible = false;
			this.entEmail._TextoBloqueo = null;
			this.entEmail._TieneIconoAyuda = "Es el email con el cual se registró el programa";
			this.entEmail._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
			this.entEmail._TipoDato = Controles.Componentes.Entrada.TipoDato.TEXTO;
			this.entEmail._Titulo = "E-MAIL";
			this.entEmail._ValorInicial = null;
			this.entEmail._ValorPorDefecto = null;
			this.entEmail.BackColor = System.Drawing.Color.LightSteelBlue;
			this.entEmail.Location = new System.Drawing.Point(6, 27);
			this.entEmail.Name = "entEmail";
			this.entEmail.Size = new System.Drawing.Size(213, 36);
			this.entEmail.TabIndex = 0;
			// 
			// outlookPanelEx1
			// 
			this.outlookPanelEx1.BackColor = System.Drawing.Color.LightSteelBlue;
			this.outlookPanelEx1.Controls.Add(this.entPieInforme);
			this.outlookPanelEx1.Controls.Add(this.entSubtitulo);
			this.outlookPanelEx1.HeaderColor1 = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
			this.outlookPanelEx1.HeaderColor2 = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(56)), ((System.Byte)(147)));
			this.outlookPanelEx1.HeaderText = "Parametrización de listados/informes";
			this.outlookPanelEx1.Icon = null;
			this.outlookPanelEx1.IconTransparentColor = System.Drawing.Color.White;
			this.outlookPanelEx1.Location = new System.Drawing.Point(231, 5);
			this.outlookPanelEx1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.outlookPanelEx1.Name = "outlookPanelEx1";
			this.outlookPanelEx1.Padding = new System.Windows.Forms.Padding(5, 24, 5, 4);
			this.outlookPanelEx1.Size = new System.Drawing.Size(340, 78);
			this.outlookPanelEx1.TabIndex = 231;
			// 
			// entPieInforme
			// 
			this.entPieInforme._Ancho = 0;
			this.entPieInforme._AyudaContextual = null;
			this.entPieInforme._ColorFondo = System.Drawing.Color.LightSteelBlue;
			this.entPieInforme._ColorFondoTabla = System.Drawing.Color.Empty;
			this.entPieInforme._Columna = null;
			this.entPieInforme._Decimales = 0;
			this.entPieInforme._EsPorcentaje = false;
			this.entPieInforme._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.entPieInforme._Imagen1 = null;
			this.entPieInforme._Imagen2 = null;
			this.entPieInforme._IndiceBarraDetalle = 0;
			this.entPieInforme._MaxCaracteres = 200;
			this.entPieInforme._Pdf = null;
			this.entPieInforme._RealNegativo = false;
			this.entPieInforme._TablaAncho = 0;
			this.entPieInforme._TablaCentrado = false;
			this.entPieInforme._TablaDerecha = false;
			this.entPieInforme._TablaIzquierda = false;
			this.entPieInforme._TablaNegrita = false;
			this.entPieInforme._TablaVisible = false;
			this.entPieInforme._TextoBloqueo = null;
			this.entPieInforme._TieneIconoAyuda = "Es el pie que saldrá en los listados / informes";
			this.entPieInforme._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
			this.entPieInforme._TipoDato = Controles.Componentes.Entrada.TipoDato.TEXTO;
			this.entPieInforme._Titulo = "PIE DE INFORME";
			this.entPieInforme._ValorInicial = null;
			this.entPieInforme._ValorPorDefecto = null;
			this.entPieInforme.BackColor = System.Drawing.Color.LightSteelBlue;
			this.entPieInforme.Location = new System.Drawing.Point(173, 27);
			this.entPieInforme.Name = "entPieInforme";
			this.entPieInforme.Size = new System.Drawing.Size(163, 36);
			this.entPieInforme.TabIndex = 2;
			// 
			// entSubtitulo
			// 
			this.entSubtitulo._Ancho = 0;
			this.entSubtitulo._AyudaContextual = null;
			this.entSubtitulo._ColorFondo = System.Drawing.Color.LightSteelBlue;
			this.entSubtitulo._ColorFondoTabla = System.Drawing.Color.Empty;
			this.entSubtitulo._Columna = null;
			this.entSubtitulo._Decimales = 0;
			this.entSubtitulo._EsPorcentaje = false;
			this.entSubtitulo._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.entSubtitulo._Imagen1 = null;
			this.entSubtitulo._Imagen2 = null;
			this.entSubtitulo._IndiceBarraDetalle = 0;
			this.entSubtitulo._MaxCaracteres = 200;
			this.entSubtitulo._Pdf = null;
			this.entSubtitulo._RealNegativo = false;
			this.entSubtitulo._TablaAncho = 0;
			this.entSubtitulo._TablaCentrado = false;
			this.entSubtitulo._TablaDerecha = false;
			this.entSubtitulo._TablaIzquierda = false;
			this.entSubtitulo._TablaNegrita = false;
			this.entSubtitulo._TablaVisible = false;
			this.entSubtitulo._TextoBloqueo = null;
			this.entSubtitulo._TieneIconoAyuda = "Es el subtítulo que saldrá en los listados / informes";
			this.entSubtitulo._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
			this.entSubtitulo._TipoDato = Controles.Componentes.Entrada.TipoDato.TEXTO;
			this.entSubtitulo._Titulo = "SUBTITULO";
			this.entSubtitulo._ValorInicial = null;
			this.entSubtitulo._ValorPorDefecto = null;
			this.entSubtitulo.BackColor = System.Drawing.Color.LightSteelBlue;
			this.entSubtitulo.Location = new System.Drawing.Point(5, 27);
			this.entSubtitulo.Name = "entSubtitulo";
			this.entSubtitulo.Size = new System.Drawing.Size(163, 36);
			this.entSubtitulo.TabIndex = 1;
			// 
			// botonCancelar
			// 
			this.botonCancelar._AyudaContextual = null;
			this.botonCancelar._TextoBoton = "CANCELAR";
			this.botonCancelar._TipoBoton = Controles.Componentes.Boton.Tipo.CANCELAR;
			this.botonCancelar.ForeColor = System.Drawing.Color.Navy;
			this.botonCancelar.Location = new System.Drawing.Point(288, 207);
			this.botonCancelar.Name = "botonCancelar";
			this.botonCancelar.Size = new System.Drawing.Size(283, 45);
			this.botonCancelar.TabIndex = 11;
			this.botonCancelar.__AlPulsar += new System.EventHandler(this.botonCancelar___AlPulsar);
			// 
			// botonGuardar
			// 
			this.botonGuardar._AyudaContextual = null;
			this.botonGuardar._TextoBoton = "GUARDAR PARÁMETROS";
			this.botonGuardar._TipoBoton = Controles.Componentes.Boton.Tipo.ACEPTAR;
			this.botonGuardar.ForeColor = System.Drawing.Color.Navy;
			this.botonGuardar.Location = new System.Drawing.Point(2, 207);
			this.botonGuardar.Name = "botonGuardar";
			this.botonGuardar.Size = new System.Drawing.Size(283, 45);
			this.botonGuardar.TabIndex = 10;
			this.botonGuardar.__AlPulsar += new System.EventHandler(this.botonGuardar___AlPulsar);
			// 
			// frmParametros
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(574, 253);
			this.Controls.Add(this.outlookPanelEx2);
			this.Controls.Add(this.outlookPanelEx3);
			this.Controls.Add(this.outlookPanelEx1);
			this.Controls.Add(this.botonCancelar);
			this.Controls.Add(this.botonGuardar);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmParametros";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.frmBasicoDatos_Load);
			this.outlookPanelEx2.ResumeLayout(false);
			this.outlookPanelEx3.ResumeLayout(false);
			this.outlookPanelEx1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
		/// <summary>
		///    Constructor de clase
		/// </summary>
		public frmParametros()
		{
			// Must run before the lines below, because it creates every control they retitle;
			// otherwise they would dereference null fields.
			InitializeComponent();
			
			//{{TEXTOS_LITERALES
			outlookPanelEx2.HeaderText = Diccionario.Varios;
			// chkNoUsarPrecios gets no Diccionario title here, so it keeps its designer caption.
			chkNoUsarMenuRapido._Titulo = Diccionario.NoUsarMenuRapido;
			entNoUsarResponsables._Titulo = Diccionario.NoUsarPersonasResponsables;
			entNoUsarClientesProveedores._Titulo = Diccionario.NoUsarClientesYProveedores;
			entNoUsarFamilias._Titulo = Diccionario.NoUsarFamiliasDeProductos;
			entNoUsarImagenes._Titulo = Diccionario.NoUtilizarImagenesDeProductos;
			entStocksMaximosMinimos._Titulo = Diccionario.NoUtilizarStocksMinimosMaximos;
			chkMostrarParametrosInicio._Titulo = Diccionario.NotificarIncidenciasStockAlIniciar;
			outlookPanelEx3.HeaderText = Diccionario.DatosDeRegistro;
			entEmail._Titulo = Diccionario.Email;
			outlookPanelEx1.HeaderText = Diccionario.ParametrizacionDeListadosInformes;
			entPieInforme._Titulo = Diccionario.PieDeInforme;
			entSubtitulo._Titulo = Diccionario.Subtitulo;
			botonCancelar._TextoBoton = Diccionario.Cancelar;
			botonGuardar._TextoBoton = Diccionario.GuardarParametros;
			//}}TEXTOS_LITERALES
		}

		#region "Eventos"
		private void frmBasicoDatos_Load(object sender, System.EventArgs e)
		{
			String mostrarParametros= Controles.Funciones.Datos.ValorCampo("PARAMETROS","1","MOSTRARPARAMETROSINICIO");
			// Only a stored value of exactly "*" marks the box; anything else, for example "S" or
			// null, is replaced with the empty string.
			this.chkMostrarParametrosInicio._Valor = mostrarParametros=="*" ? "*" : Controles.Funciones.CadenaVacia();

			// All three text inputs are enabled first, so that only the email box is then disabled
			// when not in demo mode.
			this.entEmail.Enabled = true;
			this.entSubtitulo.Enabled = true;
			this.entPieInforme.Enabled = true;
			
			if (!Controles.VariablesGlobales.EsDemo) 
			{
				this.entEmail.Enabled=false; // No dejar cambiar el email si no esta en modo DEMO
			}
	
			// Values are loaded before AplicaEstilos runs, so styling sees the filled-in controls.
			LeerDatos();
			Controles.Eventos.AplicaEstilos(this,null);
		}
		
		#region Leer y Grabar Datos del Programa
		/// <summary>
		/// Lee los datos de registro del programa
		/// </summary>
		void LeerDatos()
		{
			// Unlike the startup flag, these values go into the controls exactly as stored, with
			// no normalisation.
			this.entStocksMaximosMinimos._Valor =Controles.Funciones.Datos.ValorCampo("PARAMETROS","1","NOUSARSTOCKS");
			this.entSubtitulo._Valor = Controles.Funciones.Datos.ValorCampo("PARAMETROS","1","SUBTITULO");
			this.entPieInforme._Valor = Controles.Funciones.Datos.ValorCampo("PARAMETROS","1","PIEINFORME");
			this.entEmail._Valor = Controles.Funciones.Datos.ValorCampo("PARAMETROS","1","MAIL");
			this.entNoUsarImagenes._Valor = Controles.Funciones.Datos.ValorCampo("PARAMETROS","1","NOUSARIMAGENES");
			this.entNoUsarFamilias._Valor = Controles.Funciones.Datos.ValorCampo("PARAMETROS","1","NOUSARFAMILIAS");
			this.entNoUsarResponsables._Valor = Controles.Funciones.Datos.ValorCampo("PARAMETROS","1","NOUSARRESPONSABLES");
			this.entNoUsarClientesProveedores._Valor = Controles.Funciones.Datos.ValorCampo("PARAMETROS","1","NOUSARCLIENTESYPROVEEDORES");
			this.chkNoUsarMenuRapido._Valor = Controles.Funciones.Datos.ValorCampo("PARAMETROS","1","NOUSARMENURAPIDO");
			this.chkNoUsarPrecios._Valor = Controles.Funciones.Datos.ValorCampo("PARAMETROS","1","NOUSARPRECIOS");
		}

		/// <summary>
		/// Escribe los datos de registro del programa
		/// </summary>
		void EscribirDatos()
		{
			// Holds the error message; it stays empty when the input is accepted, and the write
			// below runs only in that case.
			string valores = Controles.Funciones.CadenaVacia(); 

			// Tracing the cases: an empty email passes, because the inner test requires a
			// non-empty value. An invalid email such as "abc" is rejected outside demo mode. In
			// demo mode any email is accepted.
			if (this.entEmail._Valor==Controles.Funciones.CadenaVacia() || !Controles.Funciones.Validacion.EsMail(this.entEmail._Valor))
			{
				if (!Controles.VariablesGlobales.EsDemo && this.entEmail._Valor != Controles.Funciones.CadenaVacia())	
				{
					valores=Diccionario.DebeIndicarUnEmailValido;
				}
			}
	
			// Si no hay error se escriben en la base de datos
			if (valores==Controles.Funciones.CadenaVacia())
			{
				// Grabar los datos en la tabla PARAMETROS
				Controles.Funciones.Datos.AsignarCampo("PARAMETROS","1","SUBTITULO",this.entSubtitulo._Valor);
				// MOSTRARPARAMETROSINICIO is not written here; the caller stores it before this
				// method runs.
				Controles.Funciones.Datos.AsignarCampo("PARAMETROS","1","PIEINFORME",this.entPieInforme._Valor);
				Controles.Funciones.Datos.AsignarCampo("PARAMETROS","1","MAIL",this.entEmail._Valor);
				Controles.Funciones.Datos.AsignarCampo("PARAMETROS","1","NOUSARSTOCKS",this.entStocksMaximosMinimos._Valor);
				Controles.Funciones.Datos.AsignarCampo("PARAMETROS","1","NOUSARIMAGENES",this.entNoUsarImagenes._Valor);
				Controles.Funciones.Datos.AsignarCampo("PARAMETROS","1","NOUSARFAMILIAS",this.entNoUsarFamilias._Valor);
				Controles.Funciones.Datos.AsignarCampo("PARAMETROS","1","NOUSARRESPONSABLES",this.entNoUsarResponsables._Valor);
				Controles.Funciones.Datos.AsignarCampo("PARAMETROS","1","NOUSARCLIENTESYPROVEEDORES",this.entNoUsarClientesProveedores._Valor);
				Controles.Funciones.Datos.AsignarCampo("PARAMETROS","1","NOUSARMENURAPIDO",this.chkNoUsarMenuRapido._Valor);
				Controles.Funciones.Datos.AsignarCampo("PARAMETROS","1","NOUSARPRECIOS",this.chkNoUsarPrecios._Valor);
				// The form closes only after a successful write; on an error it stays open so the
				// user can correct the email.
				this.Close();
			}
			else // Si hubo error durante la introducción de datos, mostrar cual es el fallo y no escribir nada en la base de datos
			{
				Controles.Funciones.Pantalla.MuestraMensaje(valores);
			}	
		}
		#endregion

		private void botonGuardar___AlPulsar(object sender, System.EventArgs e)
		{
			// Comprobar si existe el registro de parámetros
			string rsregistros=Controles.Funciones.Datos.ValorCampo("PARAMETROS","1","ID");
			// The AsignarCampo calls need the row to exist, so a missing or different ID makes the
			// code insert row "1" first.
			if (rsregistros!="1")
			{
				Controles.Funciones.Datos.InsertarRegistro("PARAMETROS","1");
			}
			// Written before EscribirDatos validates the email, so this flag is saved even when
			// the rest of the save is rejected.
			Controles.Funciones.Datos.AsignarCampo("PARAMETROS","1","MOSTRARPARAMETROSINICIO",this.chkMostrarParametrosInicio._Valor);
			EscribirDatos();
			// Shown once EscribirDatos returns, whether it saved or displayed an error.
			Controles.Funciones.Pantalla.MuestraMensaje(Diccionario.DatosGuardadosCorrectamenteParaQueAlgunosCambiosParaQueAlgunosCambiosTenganEfectoPuedeNecesitarReiniciarLaAplicacion);
		}

		private void botonCancelar___AlPulsar(object sender, System.EventArgs e)
		{
			// Closes without writing anything, so changes made in the controls are discarded.
			this.Close();
		}
		#endregion
	}
}
