/*
 * Tests that drive the product screens of the PRODUCTOS menu as a user would and then check the
 * database through Funciones.Datos. Each test starts from BaseConFamilias, which gives a fresh
 * database holding two products (ids 1 and 2) and two families. The tests reach the designer's
 * private controls through Pantallas.Campo, set their values, and click the toolbar or screen
 * buttons inside Dialogos.Durante. The message texts and form names that Durante returns are then
 * checked for the expected upper-cased dictionary messages.
 */
using System;
using System.Windows.Forms;
using Controles;
using Controles.Componentes;
using NORTETIA.Auxiliares;
using NORTETIA.ImportacionDatos;
using NORTETIA.Objetos;
using NORTETIA.Productos;
using Xunit;

namespace NORTETIA.Tests
{
    /// <summary>
    /// The product screens and processes of the PRODUCTOS menu.
    /// </summary>
    public class ProductosTests
    {
        /// <summary>
        /// Reads one field of the row with that id and turns it into a double with ValorarReal.
        /// Asserts can then compare numbers such as 12.5 rather than the stored text.
        /// </summary>
        private static double Real(string tabla, int id, string campo)
        {
            return Funciones.Valoraciones.ValorarReal(Funciones.Datos.ValorCampo(tabla, Convert.ToString(id), campo));
        }

        /// <summary>A new database as the demo starts it, with two families to choose from.</summary>
        private static void BaseConFamilias()
        {
            // Each test gets a new database. The assertions rely on it already holding products 1
            // and 2, which is why a new product gets id 3.
            BaseDatosPrueba.Nueva();
            // The demo test asserts that this is true, so every screen in these tests runs under
            // the demo limits.
            VariablesGlobales.EsDemo = Funciones.Aplicacion.EsDemo();
            // Families are inserted in this order, so HERRAMIENTAS gets id 1 and PINTURAS gets id
            // 2, the ids the tests put into ddlFamilia.
            foreach (string familia in new[] { "HERRAMIENTAS", "PINTURAS" })
                BaseDatosPrueba.Fila("FAMILIAS", "NOMBRE", familia);
        }

        [Fact]
        public void UnProductoCreadoYCambiadoEnLaFichaLlegaAPRODUCTOSConPreciosLimitesYFamilia()
        {
            BaseConFamilias();
            frmProductos ficha = new frmProductos();
            // Showing the screen in demo mode raises the ten-product warning, so the Show call
            // runs inside Durante to catch it.
            Assert.Contains(IDIOMAS.Diccionario.AlEstarUtilizandoUnaVersionDemoNoPodraIntroducirMasDe10Productos.ToUpper(), Dialogos.Durante(() => ficha.Show()));
            NavegadorDatos navegador = Pantallas.Campo<NavegadorDatos>(ficha, "navegadorDatos1");

            // Nuevo proposes the next free id, here 3, after the two existing products.
            navegador.tlsNuevo.PerformClick();
            Assert.Equal("3", Pantallas.Campo<Entrada>(ficha, "entId")._Valor);
            Pantallas.Campo<Entrada>(ficha, "entNombre")._Valor = "Martillo de carpintero";
            // Prices are typed with a comma as the decimal separator, and Real reads 12,5 back as
            // 12.5.
            Pantallas.Campo<Entrada>(ficha, "entPrecioCompra")._Valor = "12,5";
            Pantallas.Campo<Entrada>(ficha, "entPrecioVenta")._Valor = "19,95";
            Pantallas.Campo<Entrada>(ficha, "entStockMinTotal")._Valor = "10";
            Pantallas.Campo<Entrada>(ficha, "entStockMaxTotal")._Valor = "100";
            Pantallas.Campo<Entrada>(ficha, "entStockMinAlmacen")._Valor = "5";
            Pantallas.Campo<Entrada>(ficha, "entStockMaxAlmacen")._Valor = "50";
            // The family lookup takes the family id, not its name.
            Pantallas.Campo<EntradaConsulta>(ficha, "ddlFamilia")._Valor = "1";
            Dialogos.Durante(() => navegador.tlsGuardar.PerformClick());

            Assert.Equal("Martillo de carpintero", Funciones.Datos.ValorCampo("PRODUCTOS", "3", "NOMBRE"));
            Assert.Equal(12.5, Real("PRODUCTOS", 3, "PRECIOCOMPRA"));
            Assert.Equal(19.95, Real("PRODUCTOS", 3, "PRECIOVENTA"));
            // The four stock limits are compared as one array, so a failure shows all of them at
            // once.
            Assert.Equal(new[] { 10.0, 100, 5, 50 }, new[] { Real("PRODUCTOS", 3, "STOCKMINIMOTOTAL"), Real("PRODUCTOS", 3, "STOCKMAXIMOTOTAL"), Real("PRODUCTOS", 3, "STOCKMINIMOALMACEN"), Real("PRODUCTOS", 3, "STOCKMAXIMOALMACEN") });
            Assert.Equal("1", Funciones.Datos.ValorCampo("PRODUCTOS", "3", "FAMILIA"));

            // Index 2 is the third row, product 3, so this saves as an edit of that row and not as
            // an insert; the count of 3 below confirms that.
            ficha.datos1.bindingSource1.Position = 2;
            Pantallas.Campo<Entrada>(ficha, "entPrecioCompra")._Valor = "13,75";
            Pantallas.Campo<EntradaConsulta>(ficha, "ddlFamilia")._Valor = "2";
            Dialogos.Durante(() => navegador.tlsGuardar.PerformClick());
            Assert.Equal(13.75, Real("PRODUCTOS", 3, "PRECIOCOMPRA"));
            Assert.Equal("2", Funciones.Datos.ValorCampo("PRODUCTOS", "3", "FAMILIA"));
            Assert.Equal(3, Funciones.Datos.ValoresConsulta("SELECT ID FROM PRODUCTOS").Count);

            // Deleting the first product takes its movements with it.
            BaseDatosPrueba.Fila("ENTRADAS", "PRODUCTO", 1, "CANTIDAD", 4);
            // Row 0 is product 1, which the ENTRADAS row added above refers to.
            ficha.datos1.bindingSource1.Position = 0;
            Dialogos.Durante(() => navegador.tlsBorrar.PerformClick());
            Assert.False(Funciones.Datos.ExisteRegistro("PRODUCTOS", "1"));
            // The delete also removes the product's entry movements, so none are left for product
            // 1.
            Assert.Empty(Funciones.Datos.ValoresConsulta("SELECT ID FROM ENTRADAS WHERE PRODUCTO=1"));
            ficha.Close();
        }

        [Fact]
        public void LaIntroduccionRapidaCreaUnProducto()
        {
            BaseConFamilias();
            // Unlike frmProductos, this screen is shown outside Durante because showing it raises
            // no demo warning.
            frmIntroduccionRapida rapida = new frmIntroduccionRapida();
            rapida.Show();
            // Like the main product screen, the quick entry proposes id 3 here.
            Assert.Equal("3", Pantallas.Campo<Entrada>(rapida, "entId")._Valor);
            Pantallas.Campo<Entrada>(rapida, "entNombre")._Valor = "Destornillador plano";
            Pantallas.Campo<Entrada>(rapida, "entObservaciones")._Valor = "Punta de 6 mm";
            // The success message appears only once the insert has been done.
            Assert.Contains(IDIOMAS.Diccionario.ProductoCreadoCorrectamente.ToUpper(), Dialogos.Durante(() => Pantallas.Campo<Boton>(rapida, "butInsertar").PerformClick()));

            Assert.Equal("Destornillador plano", Funciones.Datos.ValorCampo("PRODUCTOS", "3", "NOMBRE"));
            Assert.Equal("Punta de 6 mm", Funciones.Datos.ValorCampo("PRODUCTOS", "3", "OBSERVACIONES"));
            // After the insert the form resets itself for the next product: the id moves on to 4
            // and the name is cleared.
            Assert.Equal("4", Pantallas.Campo<Entrada>(rapida, "entId")._Valor);
            Assert.Equal("", Pantallas.Campo<Entrada>(rapida, "entNombre")._Valor);
            rapida.Close();
        }

        [Fact]
        public void LaInicializacionVaciaLosProductosSusFamiliasYLosMovimientosMarcados()
        {
            BaseConFamilias();
            // Each of the four movement tables gets one row for product 1, so the test can show
            // that all of them are emptied.
            foreach (string tabla in new[] { "ENTRADAS", "SALIDAS", "AJUSTES", "TRASPASOS" })
                BaseDatosPrueba.Fila(tabla, "PRODUCTO", 1, "CANTIDAD", 4);
            frmInicializacionDatos inicializacion = new frmInicializacionDatos();
            inicializacion.Show();
            // A check entry is marked by setting its value to "*".
            Pantallas.Campo<EntradaCheck>(inicializacion, "chkProductos")._Valor = "*";
            Pantallas.Campo<EntradaCheck>(inicializacion, "chkMovimientos")._Valor = "*";
            Dialogos.Durante(() => Pantallas.Campo<Boton>(inicializacion, "butInsertar").PerformClick());

            // Products, families and all four movement tables end up empty.
            foreach (string tabla in new[] { "PRODUCTOS", "FAMILIAS", "ENTRADAS", "SALIDAS", "AJUSTES", "TRASPASOS" })
                Assert.Empty(Funciones.Datos.ValoresConsulta("SELECT ID FROM " + tabla));
            // Warehouses and the first two entry causes are left in place by the process.
            Assert.Equal(2, Funciones.Datos.ValoresConsulta("SELECT ID FROM ALMACENES").Count);
            Assert.Equal(2, Funciones.Datos.ValoresConsulta("SELECT ID FROM CAUSASENTRADA WHERE ID<=2").Count);
            // The screen disposes itself once the process has run.
            Assert.True(inicializacion.IsDisposed);
        }

        [Fact]
        public void LaInicializacionSinConceptosOCanceladaNoBorraNada()
        {
            BaseConFamilias();
            frmInicializacionDatos inicializacion = new frmInicializacionDatos();
            inicializacion.Show();
            // With no concept checked, the button only shows a message and deletes nothing.
            Assert.Contains(IDIOMAS.Diccionario.DebeSeleccionarAlMenosUnConceptoALimpiar.ToUpper(), Dialogos.Durante(() => Pantallas.Campo<Boton>(inicializacion, "butInsertar").PerformClick()));
            Pantallas.Campo<EntradaCheck>(inicializacion, "chkProductos")._Valor = "*";
            // With false, the confirmation is declined and the cancel message follows; both tables
            // still hold their two rows.
            Assert.Contains(IDIOMAS.Diccionario.ProcesoCanceladoPorElUsuario.ToUpper(), Dialogos.Durante(() => Pantallas.Campo<Boton>(inicializacion, "butInsertar").PerformClick(), false));
            Assert.Equal(2, Funciones.Datos.ValoresConsulta("SELECT ID FROM PRODUCTOS").Count);
            Assert.Equal(2, Funciones.Datos.ValoresConsulta("SELECT ID FROM FAMILIAS").Count);
            inicializacion.Close();
        }

        [Fact]
        public void LaUnificacionPasaLosMovimientosDelSegundoProductoAlPrimeroYLoBorra()
        {
            BaseConFamilias();
            foreach (string tabla in new[] { "ENTRADAS", "SALIDAS", "AJUSTES", "TRASPASOS" })
            {
                // Each movement table gets one row for each of the two products.
                BaseDatosPrueba.Fila(tabla, "PRODUCTO", 1, "CANTIDAD", 4);
                BaseDatosPrueba.Fila(tabla, "PRODUCTO", 2, "CANTIDAD", 4);
            }
            frmUnificacionProductos unificacion = new frmUnificacionProductos();
            unificacion.Show();
            // Product 1 is the one kept; product 2 is merged into it.
            Pantallas.Campo<EntradaConsulta>(unificacion, "ddlProducto1")._Valor = "1";
            Pantallas.Campo<EntradaConsulta>(unificacion, "ddlProducto2")._Valor = "2";
            var vistos = Dialogos.Durante(() => Pantallas.Campo<Boton>(unificacion, "butUnificacion").PerformClick());

            Assert.Contains(IDIOMAS.Diccionario.SeHanUnidosLosDosProductos.ToUpper(), vistos);
            foreach (string tabla in new[] { "ENTRADAS", "SALIDAS", "AJUSTES", "TRASPASOS" })
            {
                // Product 1 now has two rows in each table: its own and the one moved from product
                // 2.
                Assert.Equal(2, Funciones.Datos.ValoresConsulta("SELECT ID FROM " + tabla + " WHERE PRODUCTO=1").Count);
                Assert.Empty(Funciones.Datos.ValoresConsulta("SELECT ID FROM " + tabla + " WHERE PRODUCTO=2"));
            }
            // The second product is deleted once its movements have been moved.
            Assert.False(Funciones.Datos.ExisteRegistro("PRODUCTOS", "2"));
            Assert.True(Funciones.Datos.ExisteRegistro("PRODUCTOS", "1"));
        }

        [Fact]
        public void LaUnificacionSinDosProductosOCanceladaNoTocaNada()
        {
            BaseConFamilias();
            // This row would move to product 1 if the merge ran, so it shows whether anything
            // changed.
            BaseDatosPrueba.Fila("ENTRADAS", "PRODUCTO", 2, "CANTIDAD", 4);
            frmUnificacionProductos unificacion = new frmUnificacionProductos();
            unificacion.Show();
            Pantallas.Campo<EntradaConsulta>(unificacion, "ddlProducto1")._Valor = "1";
            // With only the first product chosen, the merge stops with a message.
            Assert.Contains(IDIOMAS.Diccionario.DebeSeleccionarDosProductos.ToUpper(), Dialogos.Durante(() => Pantallas.Campo<Boton>(unificacion, "butUnificacion").PerformClick()));
            Pantallas.Campo<EntradaConsulta>(unificacion, "ddlProducto2")._Valor = "2";
            // Passing false declines the confirmation; only the database state below is checked.
            Dialogos.Durante(() => Pantallas.Campo<Boton>(unificacion, "butUnificacion").PerformClick(), false);
            Assert.True(Funciones.Datos.ExisteRegistro("PRODUCTOS", "2"));
            // The single entry still belongs to product 2, so no movement was moved.
            Assert.Single(Funciones.Datos.ValoresConsulta("SELECT ID FROM ENTRADAS WHERE PRODUCTO=2"));
            unificacion.Close();
        }

        [Fact]
        public void LaDemoRechazaElUndecimoProductoYLaImportacion()
        {
            BaseConFamilias();
            Assert.True(VariablesGlobales.EsDemo);
            // Products 3 to 10 are inserted directly, bringing the table to the demo limit of ten.
            for (int n = 3; n <= 10; n++)
                FuncionesComunes.InsertaProducto(new oProducto { Nombre = "Articulo " + n });
            frmProductos ficha = new frmProductos();
            Dialogos.Durante(() => ficha.Show());
            // With ten products, Nuevo shows the limit message, opens frmComprarAhora (its name is
            // in the returned list) and closes the product screen.
            var vistos = Dialogos.Durante(() => Pantallas.Campo<NavegadorDatos>(ficha, "navegadorDatos1").tlsNuevo.PerformClick());
            Assert.Contains(IDIOMAS.Diccionario.YaTieneDiezProductosHaAlcanzadoElLimiteMaximoDeLaVersionDemostracion.ToUpper(), vistos);
            Assert.Contains("frmComprarAhora", vistos);
            Assert.True(ficha.IsDisposed);
            // The count stays at ten, so no eleventh product was added.
            Assert.Equal(10, Funciones.Datos.ValoresConsulta("SELECT ID FROM PRODUCTOS").Count);

            // The Excel import, which can add any number of products, is closed to the demo.
            frmImportacion.listaDatos2 = new System.Collections.Generic.List<oImportacion> { new oImportacion(11, "Tornillo", 5, false) };
            // The import rows go into the static listaDatos2 before the form is built, and
            // ImportaDatos is called without showing the form.
            using (frmImportacion importacion = new frmImportacion())
                Assert.Contains(IDIOMAS.Diccionario.LoSentimosEstaOpcionEstaDeshabilitadaParaVersionesDemo.ToUpper(), Dialogos.Durante(() => importacion.ImportaDatos()));
            // The demo message comes before any insert, so id 11 is never created.
            Assert.False(Funciones.Datos.ExisteRegistro("PRODUCTOS", "11"));
        }

        [Fact]
        public void LaTablaMuestraLasColumnasQueSusEntradasMarcanVisiblesYSinFamiliasNoLaFamilia()
        {
            // Collects the DataPropertyName of each visible grid column, separated by spaces, so a
            // test can compare the visible columns as one string.
            string Visibles(frmProductos pantalla)
            {
                string visibles = "";
                foreach (DataGridViewColumn columna in Pantallas.Campo<TablaListado>(pantalla, "tablaListado1").Columns)
                    if (columna.Visible) visibles += columna.DataPropertyName + " ";
                return visibles.Trim();
            }

            BaseConFamilias();
            frmProductos ficha = new frmProductos();
            Dialogos.Durante(() => ficha.Show());
            // Of the grid's columns, only ID, NOMBRE and FAMILIA are visible.
            Assert.Equal("ID NOMBRE FAMILIA", Visibles(ficha));
            // Saving loads the rows again, into new columns.
            Dialogos.Durante(() => Pantallas.Campo<NavegadorDatos>(ficha, "navegadorDatos1").tlsGuardar.PerformClick());
            // The reloaded columns keep the same visibility.
            Assert.Equal("ID NOMBRE FAMILIA", Visibles(ficha));
            ficha.Close();

            // The settings row, which the main window adds at its first start.
            Funciones.Datos.InsertarRegistro("PARAMETROS", "1");
            // Setting NOUSARFAMILIAS to "*" turns families off, so a product screen opened after
            // this hides the FAMILIA column.
            Funciones.Datos.AsignarCampo("PARAMETROS", "1", "NOUSARFAMILIAS", "*");
            ficha = new frmProductos();
            Dialogos.Durante(() => ficha.Show());
            // With families off, only ID and NOMBRE stay visible.
            Assert.Equal("ID NOMBRE", Visibles(ficha));
            ficha.Close();
        }
    }
}
