/*
 * Checks the report screens and the menu's listings against a fresh test database. Each test adds
 * rows, opens a screen, sets its filters through the screen's own controls, presses its button and
 * reads back the grid that Pantallas.Informe captures. The listing definitions are also checked on
 * disk: CamposEscritos takes the field names out of the written .rdlc file, and AgrupadoPor reads
 * a grouped definition and then deletes it. DatosDePrueba adds the families, responsables, clients
 * and supplier, and gives products 1 and 2 the families 1 and 2; the family, client and supplier
 * filters below rely on these rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Controles;
using Controles.Componentes;
using Controles.Objetos;
using Xunit;

namespace NORTETIA.Tests
{
    public class InformesTests
    {
        /// <summary>Opens a report screen, sets its filters and presses "Ver el informe".</summary>
        private static DataGridView VerInforme(Form pantalla, Action filtros)
        {
            // The whole sequence runs inside Pantallas.Informe, which returns the grid it
            // captured. The filters are set after Show and before the click. The screen is then
            // closed, so each call leaves no window of its own open.
            return Pantallas.Informe(() =>
            {
                pantalla.Show();
                filtros();
                Pantallas.Campo<Boton>(pantalla, "boton1").PerformClick();
                pantalla.Close();
            });
        }

        /// <summary>
        /// Uses the short date pattern of the current culture, so the typed text follows the
        /// machine's format rather than a fixed one.
        /// </summary>
        private static string Fecha(int ano, int mes, int dia)
        {
            return new DateTime(ano, mes, dia).ToShortDateString();
        }

        private static string Ruta(string archivo)
        {
            // The definitions live in the Listados folder under the application directory, with
            // the .rdlc extension added. For example, Ruta("rptMovimientos") ends in
            // Listados\rptMovimientos.rdlc.
            return Path.Combine(Funciones.Archivos.DirectorioAplicacion(), "Listados", archivo + ".rdlc");
        }

        private static List<string> CamposEscritos(string archivo)
        {
            // Returns the field names in the order they appear in the file. The first test
            // compares that order with the listing's columns; a line such as <Field Name="Id">
            // yields Id.
            return Regex.Matches(File.ReadAllText(Ruta(archivo)), "<Field Name=\"(\\w+)\">").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
        }

        /// <summary>Read and then removed, so that one left by an earlier run can't pass for it.</summary>
        private static void AgrupadoPor(string archivo, string campo)
        {
            // The grouped definition is named after the listing plus the grouping field, for
            // example rptMovimientos followed by ClienteOProveedorTexto. If the file is missing,
            // ReadAllText throws and the test fails.
            string definicion = File.ReadAllText(Ruta(archivo + campo));
            File.Delete(Ruta(archivo + campo));
            // Grouping by the field must appear as exactly this group expression in the written
            // definition.
            Assert.Contains("<GroupExpression>=Fields!" + campo + ".Value</GroupExpression>", definicion);
        }

        private static void DatosDePrueba()
        {
            // The two families are added in this order; the next two lines give family 1 to
            // product 1 and family 2 to product 2, so TORNILLERIA goes with product 1 and PINTURAS
            // with product 2.
            foreach (string familia in new[] { "TORNILLERIA", "PINTURAS" })
                BaseDatosPrueba.Fila("FAMILIAS", "NOMBRE", familia);
            Funciones.Datos.AsignarCampo("PRODUCTOS", "1", "FAMILIA", 1);
            Funciones.Datos.AsignarCampo("PRODUCTOS", "2", "FAMILIA", 2);
            foreach (string responsable in new[] { "ANA", "LUIS" })
                BaseDatosPrueba.Fila("RESPONSABLES", "NOMBRE", responsable);
            // Client 2 is CLIENTE DOS, the name the movements report is expected to show for its
            // exit.
            foreach (string cliente in new[] { "CLIENTE UNO", "CLIENTE DOS" })
                BaseDatosPrueba.Fila("CLIENTES", "NOMBRE", cliente);
            BaseDatosPrueba.Fila("PROVEEDORES", "NOMBRE", "PROVEEDOR UNO");
        }

        [Fact]
        public void CadaListadoDelMenuMuestraLasFilasDeSuTablaYEscribeSuDefinicion()
        {
            BaseDatosPrueba.Nueva();
            DatosDePrueba();
            // The menu's listing options run frmPrincipal.Proceso. The main window is not shown:
            // its menu strip is shared by every instance and is disposed with the first one.
            frmPrincipal principal = new frmPrincipal();
            // Proceso is private, so it is called by reflection with each menu option's process
            // number, as the menu itself would call it.
            MethodInfo proceso = typeof(frmPrincipal).GetMethod("Proceso", BindingFlags.NonPublic | BindingFlags.Instance);

            var listados = new[] { new { Proceso = 100, Listado = 30, Tabla = "ALMACENES" }, new { Proceso = 101, Listado = 31, Tabla = "PRODUCTOS" },
                new { Proceso = 102, Listado = 32, Tabla = "CAUSASENTRADA" }, new { Proceso = 103, Listado = 33, Tabla = "CAUSASSALIDA" },
                new { Proceso = 109, Listado = 34, Tabla = "PRODUCTOS" }, new { Proceso = 110, Listado = 35, Tabla = "PROVEEDORES" },
                new { Proceso = 111, Listado = 36, Tabla = "CLIENTES" }, new { Proceso = 112, Listado = 37, Tabla = "RESPONSABLES" } };
            foreach (var l in listados)
            {
                // Single fails the test if the listing code is missing from the global list or
                // appears in it more than once.
                oListado listado = VariablesGlobales.Listados.Single(x => x.Codigo == l.Listado);
                // Each listing is opened through the process of its menu option, and the grid it
                // shows is captured.
                DataGridView tabla = Pantallas.Informe(() => proceso.Invoke(principal, new object[] { l.Proceso }));
                // The listing's first column must hold every ID of its table in ID order, so no
                // row is dropped or repeated. PRODUCTOS is checked twice because two listings read
                // it.
                Assert.Equal(Funciones.Datos.ValoresConsulta("SELECT ID FROM " + l.Tabla + " ORDER BY ID"), Pantallas.Columna(tabla, listado.Columnas[0].Nombre));
                // The products by family come under their family's heading.
                if (l.Listado == 34)
                    AgrupadoPor(listado.NombreArchivo, "FamiliaNombre");
                else
                    Assert.Equal(listado.Columnas.Select(c => c.Nombre), CamposEscritos(listado.NombreArchivo + "SinAgrupar"));
            }
        }

        [Fact]
        public void ElInformeDeEntradasFiltraPorFechasYProducto()
        {
            BaseDatosPrueba.Nueva();
            BaseDatosPrueba.Fila("ENTRADAS", "FECHA", "2024-01-10", "PRODUCTO", 1, "CANTIDAD", 100, "ALMACEN", 1, "CAUSA", 1);
            BaseDatosPrueba.Fila("ENTRADAS", "FECHA", "2024-02-15", "PRODUCTO", 2, "CANTIDAD", 50, "ALMACEN", 2, "CAUSA", 2);
            BaseDatosPrueba.Fila("ENTRADAS", "FECHA", "2024-03-20", "PRODUCTO", 1, "CANTIDAD", 30, "ALMACEN", 1, "CAUSA", 1);
            Entradas.frmInformeEntradas pantalla = new Entradas.frmInformeEntradas();
            DataGridView tabla = VerInforme(pantalla, () =>
            {
                Pantallas.Campo<Entrada>(pantalla, "Desde")._Valor = Fecha(2024, 2, 1);
                Pantallas.Campo<Entrada>(pantalla, "Hasta")._Valor = Fecha(2024, 3, 31);
                Pantallas.Campo<EntradaConsulta>(pantalla, "ddlProducto")._Valor = "1";
            });
            // Only the third entry passes both filters: the first is dated before 1 February, and
            // the second is for product 2.
            Assert.Equal(new[] { "3" }, Pantallas.Columna(tabla, "Id"));
        }

        [Fact]
        public void ElInformeDeSalidasFiltraPorClienteYOrdenaPorNombreDeFamilia()
        {
            BaseDatosPrueba.Nueva();
            DatosDePrueba();
            BaseDatosPrueba.Fila("SALIDAS", "FECHA", "2024-01-20", "PRODUCTO", 1, "CANTIDAD", 10, "ALMACEN", 1, "CAUSA", 1, "CLIENTE", 1);
            BaseDatosPrueba.Fila("SALIDAS", "FECHA", "2024-02-25", "PRODUCTO", 1, "CANTIDAD", 5, "ALMACEN", 1, "CAUSA", 1, "CLIENTE", 2);
            BaseDatosPrueba.Fila("SALIDAS", "FECHA", "2024-03-25", "PRODUCTO", 2, "CANTIDAD", 7, "ALMACEN", 2, "CAUSA", 1, "CLIENTE", 2);
            Salidas.frmInformeSalidas pantalla = new Salidas.frmInformeSalidas();
            DataGridView tabla = VerInforme(pantalla, () =>
            {
                Pantallas.Campo<ComboBox>(pantalla, "CampoOrdenacion").SelectedIndex = 14;
                Pantallas.Campo<EntradaConsulta>(pantalla, "ddlCliente")._Valor = "2";
            });
            // Client 2 leaves rows 2 and 3. Row 3 is product 2, in PINTURAS, and row 2 is product
            // 1, in TORNILLERIA, so ordering by family name puts 3 first.
            Assert.Equal(new[] { "3", "2" }, Pantallas.Columna(tabla, "Id"));
        }

        [Fact]
        public void ElInformeDeAjustesFiltraPorFamilia()
        {
            BaseDatosPrueba.Nueva();
            DatosDePrueba();
            BaseDatosPrueba.Fila("AJUSTES", "FECHA", "2024-01-31", "PRODUCTO", 1, "CANTIDAD", 95, "ALMACEN", 1);
            BaseDatosPrueba.Fila("AJUSTES", "FECHA", "2024-03-01", "PRODUCTO", 2, "CANTIDAD", 40, "ALMACEN", 2);
            Ajustes.frmInformeAjustes pantalla = new Ajustes.frmInformeAjustes();
            DataGridView tabla = VerInforme(pantalla, () => Pantallas.Campo<EntradaConsulta>(pantalla, "ddlFamilia")._Valor = "2");
            // Family 2 belongs to product 2, so only the second adjustment is kept.
            Assert.Equal(new[] { "2" }, Pantallas.Columna(tabla, "Id"));
        }

        [Fact]
        public void ElInformeDeTraspasosFiltraPorAlmacenDeDestino()
        {
            BaseDatosPrueba.Nueva();
            BaseDatosPrueba.Fila("TRASPASOS", "FECHA", "2024-02-01", "PRODUCTO", 1, "CANTIDAD", 20, "ALMACENORIGEN", 1, "ALMACENDESTINO", 2);
            BaseDatosPrueba.Fila("TRASPASOS", "FECHA", "2024-03-05", "PRODUCTO", 2, "CANTIDAD", 10, "ALMACENORIGEN", 2, "ALMACENDESTINO", 1);
            Traspasos.frmInformeTraspasos pantalla = new Traspasos.frmInformeTraspasos();
            DataGridView tabla = VerInforme(pantalla, () => Pantallas.Campo<EntradaConsulta>(pantalla, "ddlAlmacen2")._Valor = "1");
            // Only the second transfer has warehouse 1 as its destination.
            Assert.Equal(new[] { "2" }, Pantallas.Columna(tabla, "Id"));
        }

        [Fact]
        public void ElInformeDeStockDaLasExistenciasDelAlmacenALaFecha()
        {
            BaseDatosPrueba.Nueva();
            BaseDatosPrueba.Fila("ENTRADAS", "FECHA", "2024-01-10", "PRODUCTO", 1, "CANTIDAD", 100, "ALMACEN", 1);
            BaseDatosPrueba.Fila("ENTRADAS", "FECHA", "2024-01-12", "PRODUCTO", 2, "CANTIDAD", 50, "ALMACEN", 2);
            BaseDatosPrueba.Fila("ENTRADAS", "FECHA", "2024-03-20", "PRODUCTO", 1, "CANTIDAD", 30, "ALMACEN", 1);
            BaseDatosPrueba.Fila("SALIDAS", "FECHA", "2024-01-20", "PRODUCTO", 1, "CANTIDAD", 10, "ALMACEN", 1);
            Informes.frmInformeStock pantalla = new Informes.frmInformeStock();
            DataGridView tabla = VerInforme(pantalla, () =>
            {
                Pantallas.Campo<Entrada>(pantalla, "Desde")._Valor = Fecha(2024, 1, 31);
                Pantallas.Campo<EntradaConsulta>(pantalla, "Almacen")._Valor = "1";
            });
            // On 31 January in warehouse 1, product 1 has 100 in and 10 out, which gives 90; the
            // 30 of 20 March comes after that date and is left out. Product 2 is listed with 0,
            // since its only entry is in warehouse 2.
            Assert.Equal(new[] { "Producto prueba 1", "Producto prueba 2" }, Pantallas.Columna(tabla, "ProductoTexto"));
            Assert.Equal(new[] { "90", "0" }, Pantallas.Columna(tabla, "Existencias"));

            pantalla = new Informes.frmInformeStock();
            // With only a product chosen and no warehouse, the two rows returned are both product
            // 2.
            tabla = VerInforme(pantalla, () => Pantallas.Campo<EntradaConsulta>(pantalla, "Producto")._Valor = "2");
            Assert.Equal(new[] { "Producto prueba 2", "Producto prueba 2" }, Pantallas.Columna(tabla, "ProductoTexto"));

            // Totalled: one row a product with the stock of all its warehouses, and no warehouse column.
            pantalla = new Informes.frmInformeStock();
            tabla = VerInforme(pantalla, () => Pantallas.Campo<ComboBox>(pantalla, "TipoInforme").SelectedIndex = 1);
            // 120 is product 1's 100 + 30 - 10 across both dates, and 50 is product 2's single
            // entry. With no date typed here, the totalled report therefore counts the entry of 20
            // March as well.
            Assert.Equal(new[] { "120", "50" }, Pantallas.Columna(tabla, "Existencias"));
            Assert.False(tabla.Columns.Contains("AlmacenTexto"));
        }

        [Fact]
        public void ElInformeDeMovimientosJuntaEntradasYSalidasDelProductoConSuClienteOProveedor()
        {
            BaseDatosPrueba.Nueva();
            DatosDePrueba();
            BaseDatosPrueba.Fila("ENTRADAS", "FECHA", "2024-01-10", "PRODUCTO", 1, "CANTIDAD", 100, "ALMACEN", 1, "PROVEEDOR", 1);
            BaseDatosPrueba.Fila("ENTRADAS", "FECHA", "2024-01-12", "PRODUCTO", 2, "CANTIDAD", 50, "ALMACEN", 2, "PROVEEDOR", 1);
            BaseDatosPrueba.Fila("SALIDAS", "FECHA", "2024-01-20", "PRODUCTO", 1, "CANTIDAD", 10, "ALMACEN", 1, "CLIENTE", 2);
            Informes.frmInformeMovimientos pantalla = new Informes.frmInformeMovimientos();
            DataGridView tabla = VerInforme(pantalla, () => Pantallas.Campo<EntradaConsulta>(pantalla, "ddlProducto")._Valor = "1");
            // Product 1 has one entry from supplier 1 and one exit to client 2. The code is E or S
            // followed by the row's ID, and the exit's quantity is shown as negative.
            Assert.Equal(new[] { "E1", "S1" }, Pantallas.Columna(tabla, "CodMovimiento"));
            Assert.Equal(new[] { "100", "-10" }, Pantallas.Columna(tabla, "Cantidad"));
            Assert.Equal(new[] { "PROVEEDOR UNO", "CLIENTE DOS" }, Pantallas.Columna(tabla, "ClienteOProveedorTexto"));

            // Grouped by client, on the one party column of the listing.
            pantalla = new Informes.frmInformeMovimientos();
            // Only the written definition is checked here, so the grid returned is not used.
            VerInforme(pantalla, () => Pantallas.Campo<ComboBox>(pantalla, "CampoAgrupacion").SelectedIndex = 5);
            AgrupadoPor("rptMovimientos", "ClienteOProveedorTexto");
        }

        [Fact]
        public void UnModuloQueNoSeUsaQuitaSuColumnaDeLaDefinicionEscrita()
        {
            BaseDatosPrueba.Nueva();
            // The settings row, which the main window adds at its first start.
            Funciones.Datos.InsertarRegistro("PARAMETROS", "1");
            Entradas.frmInformeEntradas pantalla = new Entradas.frmInformeEntradas();
            VerInforme(pantalla, () => { });
            // With the settings row left at its defaults, the family column is written.
            Assert.Contains("FamiliaTexto", CamposEscritos("rptEntradasSinAgrupar"));

            // Marking the switch with * drops the family column from the next definition written.
            // Other columns, such as the supplier's, stay.
            Funciones.Datos.AsignarCampo("PARAMETROS", "1", "NOUSARFAMILIAS", "*");
            pantalla = new Entradas.frmInformeEntradas();
            VerInforme(pantalla, () => { });
            Assert.DoesNotContain("FamiliaTexto", CamposEscritos("rptEntradasSinAgrupar"));
            Assert.Contains("ProveedorTexto", CamposEscritos("rptEntradasSinAgrupar"));
        }

        [Fact]
        public void UnListadoQueNoExisteSeLoDiceAlUsuario()
        {
            BaseDatosPrueba.Nueva();
            // AbreInformeMS gets the warehouses and a listing code that no listing has. The only
            // modal window it opens must carry the not-found text, upper-cased by
            // Funciones.AMayusculas.
            var vistos = Dialogos.Durante(() => Funciones.Informes.AbreInformeMS(FuncionesComunes.DevuelveAlmacenes(), 999));
            Assert.Equal(new[] { Funciones.AMayusculas(IDIOMAS.Diccionario.InformeListadoNoEncontrado) }, vistos);
        }
    }
}
