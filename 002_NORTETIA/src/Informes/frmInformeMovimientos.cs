/*
 * Builds a report-parameter window where the user picks a sort field and direction, a grouping
 * field, a date range and optional filters on product, warehouse, client, supplier, person in
 * charge and family. The constructor replaces the designer's fixed captions with Diccionario
 * texts. The Load handler then refills the three combos with their full item lists and selects the
 * first item of each. Pressing the button runs GenerarInforme, which gathers the control values,
 * loads the movements through FuncionesComunes.DevuelveMovimientosProducto and passes them to
 * Funciones.Informes.AbreInformeMS while a progress window stays open. Three PARAMETROS flags hide
 * filter controls on load and also hide the matching report columns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Controles;
using Controles.Pantallas;
using NORTETIA.Objetos;
using IDIOMAS;
using System.Collections;

namespace NORTETIA.Informes
{
	/// <summary>
	/// Formulario de acceso a los informes en los que consta la cantidad de
	/// producto utilizada en un periodo indicado.
	/// </summary>
	public partial class frmInformeMovimientos : Form
	{
		/// <summary>
		/// InitializeComponent must run first because every following line writes to controls it
		/// creates.
		/// </summary>
		public frmInformeMovimientos()
		{
			InitializeComponent();

			// TEXTOS
			etiqueta.Text = Diccionario.CampoDeOrdenacion;
			// InicializaPantalla replaces these combo lists again when the form loads, so the user
			// sees the longer lists defined there.
			CampoOrdenacion.Items.Clear();
			CampoOrdenacion.Items.Add(Diccionario.Fecha);
			CampoOrdenacion.Items.Add(Diccionario.CodigoProducto);
			CampoOrdenacion.Items.Add(Diccionario.NombreProducto);
			CampoOrdenacion.Items.Add(Diccionario.CodigoAlmacen);
			CampoOrdenacion.Items.Add(Diccionario.NombreAlmacen);
			CampoOrdenacion.Items.Add(Diccionario.Cantidad);

			label1.Text = Diccionario.SentidoDeOrdenacion;
			SentidoOrdenacion.Items.Clear();
			SentidoOrdenacion.Items.Add(Diccionario.Ascendente);
			SentidoOrdenacion.Items.Add(Diccionario.Descendente);

			label2.Text = Diccionario.CampoDeAgrupacion;
			CampoAgrupacion.Items.Clear();
			CampoAgrupacion.Items.Add(Diccionario.SinAgrupar);
			CampoAgrupacion.Items.Add(Diccionario.Fecha);
			CampoAgrupacion.Items.Add(Diccionario.Producto);
			CampoAgrupacion.Items.Add(Diccionario.Almacen);
			
			Hasta._Titulo = Diccionario.Hasta;

			// The group box's title and its Text receive the same translated caption through one
			// chained assignment.
			agrupacion2._Titulo = agrupacion2.Text = Diccionario.Agrupacion;
			boton1._TextoBoton = Diccionario.VerElInforme;

			agrupacion1.Text = agrupacion1._Titulo = Diccionario.Ordenacion;

			ddlAlmacen._Titulo = Diccionario.Almacen;

			ddlProducto._Titulo = Diccionario.Producto;

			Desde._Titulo = Diccionario.Desde;

			etiqueta1._Titulo = Diccionario.ParametrizacionDelInforme;

			agrupacion3._Titulo = Diccionario.Filtrado;

			ddlCliente._Titulo = Diccionario.Cliente;
			ddlProveedor._Titulo = Diccionario.Proveedor;
			ddlResponsable._Titulo = Diccionario.Responsable;

			// Unlike the other group boxes, only Text is set here and _Titulo is left unchanged.
			agrupacion4.Text = Diccionario.Fechas;

			ddlFamilia._Titulo = Diccionario.Familia;

			Text = Diccionario.AccesoAlInformeDeMovimientosDeProducto;
		}

		#region Eventos del formulario
		/// <summary>
		/// En la carga se aplican los estilos, se inicializan los combos y se
		/// ocultan los filtros desactivados en los parámetros.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmBasicoDatos_Load(object sender, EventArgs e)
		{
			// Aplica estilos visuales
			Eventos.AplicaEstilos(this, null);
			// The combos are filled before the SelectedIndex assignments below, because setting
			// index 0 on an empty ComboBox throws ArgumentOutOfRangeException.
			InicializaPantalla();

			// Inicializa los combos.
			CampoOrdenacion.SelectedIndex = 0;
			SentidoOrdenacion.SelectedIndex = 0;
			CampoAgrupacion.SelectedIndex = 0;

			// Valores de parámetros tipo boolean.
			if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARRESPONSABLES") == "*")
			{ ddlResponsable.Visible = false; }
			// A value of "*" in PARAMETROS row "1" switches a feature off; GenerarInforme repeats
			// the same three checks to drop the matching report columns.
			if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARCLIENTESYPROVEEDORES") == "*")
			{
				ddlProveedor.Visible = false;
				ddlCliente.Visible = false;
			}
			if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARFAMILIAS") == "*")
			{ ddlFamilia.Visible = false; }
		}

		/// <summary>
		/// Gestiona el acceso al informe de movimientos de producto.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void boton1___AlPulsar(object sender, EventArgs e)
		{ GenerarInforme(); }
		#endregion

		#region Funciones para inicialización de datos
		/// <summary>
		/// Inicializa los campos de los combos de ordenación y de
		/// agrupación.
		/// </summary>
		private void InicializaPantalla()
		{
			// Item positions carry meaning: GenerarInforme passes CampoOrdenacion.SelectedIndex as
			// a number and maps CampoAgrupacion.SelectedIndex through a switch, so inserting or
			// reordering items changes which field is used.
			CampoOrdenacion.Items.Clear();
			CampoOrdenacion.Items.Add(Diccionario.Fecha);
			CampoOrdenacion.Items.Add(Diccionario.CodigoProducto);
			CampoOrdenacion.Items.Add(Diccionario.NombreProducto);
			CampoOrdenacion.Items.Add(Diccionario.CodigoAlmacen);
			CampoOrdenacion.Items.Add(Diccionario.NombreAlmacen);
			CampoOrdenacion.Items.Add(Diccionario.Cantidad);
			CampoOrdenacion.Items.Add(Diccionario.CodigoResponsable);
			CampoOrdenacion.Items.Add(Diccionario.NombreResponsable);
			CampoOrdenacion.Items.Add(Diccionario.CodigoCliente);
			CampoOrdenacion.Items.Add(Diccionario.NombreCliente);
			CampoOrdenacion.Items.Add(Diccionario.CodigoProveedor);
			CampoOrdenacion.Items.Add(Diccionario.NombreProveedor);
			CampoOrdenacion.Items.Add(Diccionario.CodigoFamilia);
			CampoOrdenacion.Items.Add(Diccionario.NombreFamilia);

			SentidoOrdenacion.Items.Clear();
			SentidoOrdenacion.Items.Add(Diccionario.Ascendente);
			SentidoOrdenacion.Items.Add(Diccionario.Descendente);

			CampoAgrupacion.Items.Clear();
			CampoAgrupacion.Items.Add(Diccionario.SinAgrupar);
			CampoAgrupacion.Items.Add(Diccionario.Fecha);
			CampoAgrupacion.Items.Add(Diccionario.Producto);
			CampoAgrupacion.Items.Add(Diccionario.Almacen);
			CampoAgrupacion.Items.Add(Diccionario.Responsable);
			CampoAgrupacion.Items.Add(Diccionario.Cliente);
			CampoAgrupacion.Items.Add(Diccionario.Proveedor);
			CampoAgrupacion.Items.Add(Diccionario.Familia);
		}
		#endregion

		#region Funciones
		/// <summary>
		/// Prepara el informe de salida y lanza la pantalla de vista previa del
		/// informe.
		/// </summary>
		private void GenerarInforme()
		{
			// Show followed by Application.DoEvents lets the progress window paint before the
			// blocking data load, since all this work runs on the UI thread.
			frmVisibilidad visibilidad = new frmVisibilidad(true);
			visibilidad.Show();
			Application.DoEvents();

			visibilidad.ActualizarMensaje(Diccionario.CargandoMovimientos, 20);
			Application.DoEvents();

			string ordenacion = Funciones.CadenaVacia();

            // Establece los campos de ordenación
            string[] campos = new string[2];
            campos[0] = ordenacion;
            // Only index 0 (Ascendente) maps to ASC; any other selection gives DESC.
            campos[1] = SentidoOrdenacion.SelectedIndex == 0 ? "ASC" : "DESC";
            // The direction is joined onto ordenacion, while the sort field is passed separately
            // as CampoOrdenacion.SelectedIndex in the call below.
            ordenacion = Funciones.Concatenar(campos);

			List<oMovimiento> movimientos;
			// Lookup values go through Valorar and dates through FormatoFecha before filtering.
			// The argument order, with supplier before client, must match the parameter list of
			// DevuelveMovimientosProducto.
			movimientos = FuncionesComunes.DevuelveMovimientosProducto(
				Funciones.Valoraciones.Valorar(ddlProducto._Valor),
				Funciones.Valoraciones.Valorar(ddlAlmacen._Valor),
				Funciones.Fechas.FormatoFecha(Desde._Valor),
				Funciones.Fechas.FormatoFecha(Hasta._Valor),
				CampoOrdenacion.SelectedIndex,
				ordenacion,
				Funciones.Valoraciones.Valorar(ddlProveedor._Valor),
				Funciones.Valoraciones.Valorar(ddlCliente._Valor),
				Funciones.Valoraciones.Valorar(ddlResponsable._Valor),
				Funciones.Valoraciones.Valorar(ddlFamilia._Valor)
			);

			visibilidad.ActualizarMensaje(Diccionario.OrdenandoYFiltrandoDatos, 90);
			Application.DoEvents();

			string campoAgrupacion = "";
			// Cases follow the item order from InicializaPantalla: 1 Fecha, 2 Producto, 3 Almacen,
			// 4 Responsable, 5 Cliente, 6 Proveedor, 7 Familia. Index 0 (SinAgrupar) matches no
			// case and leaves campoAgrupacion empty.
			switch (CampoAgrupacion.SelectedIndex)
			{
				case 1: { campoAgrupacion = "FechaTexto"; } break;
				case 2: { campoAgrupacion = "ProductoTexto"; } break;
				case 3: { campoAgrupacion = "AlmacenTexto"; } break;
				case 4: { campoAgrupacion = "ResponsableTexto"; } break;
				// Client and supplier both group on ClienteOProveedorTexto, so choosing either one
				// gives the same grouping.
				case 5:
				case 6: { campoAgrupacion = "ClienteOProveedorTexto"; } break;
				case 7: { campoAgrupacion = "FamiliaTexto"; } break;
			}

			// These are the same property names used for grouping, so a feature switched off in
			// PARAMETROS also loses its column in the report.
			List<string> columnasAOcultar = new List<string>();
			// Parámetros de tipo boolean. En función de los valores de los pará-
			// metros se ocultan columnas de los informes.
			if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARRESPONSABLES") == "*")
			{ columnasAOcultar.Add("ResponsableTexto"); }
			if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARCLIENTESYPROVEEDORES") == "*")
			{ columnasAOcultar.Add("ClienteOProveedorTexto"); }
			if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARFAMILIAS") == "*")
			{ columnasAOcultar.Add("FamiliaTexto"); }

			Funciones.Informes.AbreInformeMS(movimientos, 100, campoAgrupacion, columnasAOcultar);
			// The progress window is closed only after AbreInformeMS returns.
			visibilidad.Close();
		}
		#endregion
	}
}
