/*
 * Tests stock movements, both through their entry screens and through FuncionesComunes directly.
 * An entry adds to a warehouse's stock and an exit takes it away. An adjustment turns a counted
 * quantity into an exit or an entry for the difference, and a transfer writes one of each. Graba
 * and Pulsa open a screen, click its navigator inside Dialogos.Durante and close it, failing the
 * test on any exception raised while handling window messages; Existencias then reads a product's
 * stock in a warehouse up to today. Incidences come from the products' stock limits. The one test
 * that starts the main window calls MenuNuevo before and after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Controles;
using Controles.Componentes;
using NORTETIA.Objetos;
using Xunit;

namespace NORTETIA.Tests
{
    public class MovimientosTests
    {
        /// <summary>
        /// Counts only the movements up to today, so an entry dated later is left out, as
        /// LasExistenciasSeCuentanPorAlmacenHastaHoyYEnTotalSinLimite shows.
        /// </summary>
        private static double Existencias(int producto, int almacen)
        {
            return FuncionesComunes.DevuelveExistenciasProductoAlmacen(producto, almacen, Funciones.Fechas.FechaHoyEntero());
        }

        private static void Entra(int producto, int almacen, double cantidad, int fecha = 0)
        {
            // A fecha of 0, the default, means today. Dates are yyyyMMdd integers, and every entry
            // made here uses cause 1.
            FuncionesComunes.InsertaEntrada(new oEntrada { Producto = producto, Almacen = almacen, Cantidad = cantidad, Causa = 1, Fecha = fecha > 0 ? fecha : Funciones.Fechas.FechaHoyEntero() });
        }

        /// <summary>
        /// Opens the screen and clicks on its navigator; returns the texts of the messages shown.
        /// An exception raised while handling the window messages (which the program would not
        /// survive) fails the test.
        /// </summary>
        private static List<string> Pulsa(Form pantalla, Action<NavegadorDatos> clics)
        {
            Exception fallo = null;
            // Exceptions raised in window-message handlers go to Application.ThreadException
            // rather than to the test. The handler keeps the last one so that the assert below can
            // fail on it.
            ThreadExceptionEventHandler manejador = (s, e) => fallo = e.Exception;
            Application.ThreadException += manejador;
            List<string> vistos = Dialogos.Durante(() =>
            {
                pantalla.Show();
                clics(Pantallas.Campo<NavegadorDatos>(pantalla, "navegadorDatos1"));
                pantalla.Close();
            });
            // Detached before the assert, so that the handler does not stay attached for later
            // tests.
            Application.ThreadException -= manejador;
            Assert.Null(fallo);
            return vistos;
        }

        /// <summary>
        /// New, the fields given (name, value), the focus left in the box of the field named
        /// foco (if any), as a user who tabs past it, and Save.
        /// </summary>
        private static void Graba(Form pantalla, string foco, params string[] campos)
        {
            Pulsa(pantalla, navegador =>
            {
                navegador.tlsNuevo_Click(null, null);
                // campos holds pairs, a name followed by its value, so its length must be even.
                // Each named control must be an Entrada or an EntradaConsulta, since any other
                // type fails the cast.
                for (int i = 0; i < campos.Length; i += 2)
                {
                    Control campo = Pantallas.Campo<Control>(pantalla, campos[i]);
                    if (campo is Entrada) ((Entrada)campo)._Valor = campos[i + 1]; else ((EntradaConsulta)campo)._Valor = campos[i + 1];
                }
                if (foco != null)
                {
                    Control campo = Pantallas.Campo<Control>(pantalla, foco);
                    // The inner text box is named Caja inside an Entrada and entrada inside an
                    // EntradaConsulta; Single fails if it is missing.
                    campo.Controls.Find(campo is Entrada ? "Caja" : "entrada", false).Single().Focus();
                }
                navegador.tlsGuardar_Click(null, null);
            });
        }

        /// <summary>
        /// frmPrincipal keeps its menu strip in a static field, made for one main window a run and
        /// disposed with it: each main window of a test gets a fresh one, and leaves one behind.
        /// </summary>
        private static void MenuNuevo()
        {
            // The field is private and static, so it is set by reflection; the new MenuStrip
            // replaces the one disposed with the last main window.
            typeof(frmPrincipal).GetField("MenuPrincipal", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new MenuStrip());
        }

        [Fact]
        public void UnaEntradaSeGuardaYSumaExistenciasEnSuAlmacen()
        {
            BaseDatosPrueba.Nueva();
            // The product is picked by part of its name, which the box turns into its code. The
            // date is typed last as day and month, and saved with the cursor still in its box.
            Graba(new Entradas.frmEntradas(), "entFecha", "ddlProducto", "prueba 1", "ddlAlmacen", "2", "ddlCausa", "1", "entCantidad", "7", "entFecha", "1503");

            // The typed 1503 is stored as 15 March of the current year. The 7 units land in
            // warehouse 2 and none in warehouse 1.
            Assert.Equal("1|2|7|1|" + DateTime.Now.Year + "-03-15", Funciones.Datos.ValorConsulta("SELECT PRODUCTO||'|'||ALMACEN||'|'||CANTIDAD||'|'||CAUSA||'|'||FECHA FROM ENTRADAS"));
            Assert.Equal(7, Existencias(1, 2));
            Assert.Equal(0, Existencias(1, 1));
        }

        [Fact]
        public void UnaSalidaConClienteSeGuardaYRestaExistencias()
        {
            BaseDatosPrueba.Nueva();
            Funciones.Datos.InsertarRegistro("CLIENTES", "1");
            Entra(2, 1, 10);
            // Client 1 is created first so the exit can point at it; 10 in minus 4 out leaves 6.
            Graba(new Salidas.frmSalidas(), null, "ddlProducto", "2", "ddlAlmacen", "1", "ddlCausa", "1", "ddlCliente", "1", "entCantidad", "4");

            Assert.Equal("2|1|4|1", Funciones.Datos.ValorConsulta("SELECT PRODUCTO||'|'||ALMACEN||'|'||CANTIDAD||'|'||CLIENTE FROM SALIDAS"));
            Assert.Equal(6, Existencias(2, 1));
        }

        [Fact]
        public void UnAjusteReservaLaDiferenciaYAlBorrarloSeQuita()
        {
            BaseDatosPrueba.Nueva();
            Entra(1, 1, 10);
            // A count of 6 against a stock of 10 writes an exit of 4 with cause 4, linked to
            // adjustment 1.
            Graba(new Ajustes.frmAjustes(), null, "entProducto", "1", "entAlmacen", "1", "entCantidad", "6");
            Assert.Equal("4|4|1", Funciones.Datos.ValorConsulta("SELECT CANTIDAD||'|'||CAUSA||'|'||AJUSTE FROM SALIDAS"));
            Assert.Equal(6, Existencias(1, 1));

            // Counted above the stock: the difference goes in as an entry.
            Graba(new Ajustes.frmAjustes(), null, "entProducto", "1", "entAlmacen", "1", "entCantidad", "9");
            // With a stock of 6 and a count of 9, an entry of 3 is written and linked to
            // adjustment 2.
            Assert.Equal("3|2", Funciones.Datos.ValorConsulta("SELECT CANTIDAD||'|'||AJUSTE FROM ENTRADAS WHERE AJUSTE>0"));
            Assert.Equal(9, Existencias(1, 1));

            // The screen opens on the first adjustment; deleting it takes its exit away.
            Pulsa(new Ajustes.frmAjustes(), n => n.tlsBorrar_Click(null, null));
            // Only adjustment 2 is left and no exit remains, so the stock is the first 10 in plus
            // the adjustment's 3 in, which makes 13.
            Assert.Equal("2", Funciones.Datos.ValorConsulta("SELECT ID FROM AJUSTES"));
            Assert.Equal("", Funciones.Datos.ValorConsulta("SELECT ID FROM SALIDAS"));
            Assert.Equal(13, Existencias(1, 1));
        }

        [Fact]
        public void UnAjusteConFechaPasadaSeMideConLasExistenciasDeEsaFechaAunqueSeVuelvaAGuardar()
        {
            BaseDatosPrueba.Nueva();
            Entra(1, 1, 10, 20240105);
            // On 10 January the stock is the 10 entered on the 5th, so a count of 8 on that day
            // makes an exit of 2.
            Graba(new Ajustes.frmAjustes(), null, "entProducto", "1", "entAlmacen", "1", "entCantidad", "8", "entFecha", new DateTime(2024, 1, 10).ToShortDateString());
            FuncionesComunes.InsertaSalidas(new oSalida { Producto = 1, Almacen = 1, Cantidad = 5, Causa = 1, Fecha = 20240120 });
            // 10 - 2 - 5 = 3 once the exit of 20 January is added.
            Assert.Equal(3, Existencias(1, 1));

            // Opened again and saved as it is: the count of 10 January still stands against that day's 10.
            Pulsa(new Ajustes.frmAjustes(), n => n.tlsGuardar_Click(null, null));
            // The exit stays at 2, still measured against the 10 of 10 January rather than today's
            // 3, and the stock does not change.
            Assert.Equal("2", Funciones.Datos.ValorConsulta("SELECT CANTIDAD FROM SALIDAS WHERE AJUSTE=1"));
            Assert.Equal(3, Existencias(1, 1));
        }

        [Fact]
        public void UnTraspasoSacaDelOrigenYMeteEnElDestino()
        {
            BaseDatosPrueba.Nueva();
            Entra(1, 1, 10);
            // The quantity goes in entrada3: 3 units move from warehouse 1 to warehouse 2.
            Graba(new Traspasos.frmTraspasos(), null, "Producto", "1", "AlmacenOrigen", "1", "AlmacenDestino", "2", "entrada3", "3");

            // Both halves carry transfer 1 and cause 3, so each can be traced back to the
            // transfer.
            Assert.Equal("1|3", Funciones.Datos.ValorConsulta("SELECT TRASPASO||'|'||CAUSA FROM SALIDAS WHERE ALMACEN=1"));
            Assert.Equal("1|3", Funciones.Datos.ValorConsulta("SELECT TRASPASO||'|'||CAUSA FROM ENTRADAS WHERE ALMACEN=2"));
            Assert.Equal(7, Existencias(1, 1));
            Assert.Equal(3, Existencias(1, 2));
            // The product's total is still 10, because a transfer only moves stock between
            // warehouses.
            Assert.Equal(10, FuncionesComunes.DevuelveExistenciasProducto(1));
        }

        [Fact]
        public void LasIncidenciasSeMuestranAlArrancarSiAsiSeHaPedido()
        {
            string archivo = BaseDatosPrueba.Nueva();
            // With a total minimum of 5 and no stock, product 1 falls below its global minimum.
            Funciones.Datos.AsignarCampo("PRODUCTOS", "1", "STOCKMINIMOTOTAL", "5");
            Notificacion.frmNotificacion pantalla = new Notificacion.frmNotificacion();
            Dialogos.Durante(() =>
            {
                pantalla.Show();
                // The box is ticked and the screen closed before the main window below is started.
                Pantallas.Campo<EntradaCheck>(pantalla, "chkMostrarAlInicio")._Valor = "*";
                pantalla.Close();
            });

            MenuNuevo();
            frmPrincipal principal = new frmPrincipal();
            // The main window is pointed at this test's data file before it is shown.
            principal.aplicacion1._ArchivoDatos = archivo;
            Dialogos.Durante(() => principal.Show());
            // Showing the main window must open exactly one notification screen as an MDI child.
            pantalla = principal.MdiChildren.OfType<Notificacion.frmNotificacion>().Single();
            // The screen fills its list on its first timer tick.
            TablaListado lista = Pantallas.Campo<TablaListado>(pantalla, "tablaListado1");
            // Messages are pumped for up to 3 seconds until the list gets its data. If none
            // arrives, the data source stays null and the assert below fails.
            DateTime limite = DateTime.Now.AddSeconds(3);
            while (lista.DataSource == null && DateTime.Now < limite) Application.DoEvents();
            Assert.Contains("(Producto prueba 1" + IDIOMAS.Diccionario.PorDebajoDelStockMinimoGlobal, ((List<oIncidencia>)lista.DataSource).Single().Nombre);
            Dialogos.Durante(() => principal.Close());
            // The main window just closed disposed the current menu strip, so the next test gets a
            // new one.
            MenuNuevo();
        }

        [Fact]
        public void LasExistenciasSeCuentanPorAlmacenHastaHoyYEnTotalSinLimite()
        {
            BaseDatosPrueba.Nueva();
            Entra(1, 1, 10);
            Entra(1, 2, 5);
            // An entry dated tomorrow; the yyyyMMdd text is turned into the integer the dates use.
            Entra(1, 2, 8, Funciones.Valoraciones.Valorar(DateTime.Now.AddDays(1).ToString("yyyyMMdd")));
            FuncionesComunes.InsertaSalidas(new oSalida { Producto = 1, Almacen = 1, Cantidad = 4, Causa = 1, Fecha = Funciones.Fechas.FechaHoyEntero() });

            // Up to today, warehouse 1 has 10 - 4 = 6 and warehouse 2 has 5; tomorrow's 8 is left
            // out.
            Assert.Equal(6, Existencias(1, 1));
            Assert.Equal(5, Existencias(1, 2));
            // The product total has no date limit: 10 + 5 + 8 - 4 = 19.
            Assert.Equal(19, FuncionesComunes.DevuelveExistenciasProducto(1));
            // The figures per warehouse also stop at today and come in warehouse order.
            Assert.Equal(new[] { 6.0, 5.0 }, FuncionesComunes.DevuelveExistenciasPorProducto(1).Select(e => e.Existencias));
        }

        [Fact]
        public void UnProductoQueNoCuentaStockNoLevantaIncidencias()
        {
            BaseDatosPrueba.Nueva();
            Funciones.Datos.AsignarCampo("PRODUCTOS", "1", "STOCKMINIMOTOTAL", "5");
            Funciones.Datos.AsignarCampo("PRODUCTOS", "2", "STOCKMINIMOTOTAL", "5");
            Funciones.Datos.AsignarCampo("PRODUCTOS", "2", "NOCUENTASTOCK", "*");

            // Product 2 is marked as not counting stock, so product 1 alone appears, both among
            // the products and among the incidences.
            Assert.Equal(new[] { 1 }, FuncionesComunes.DevuelveProductos(true, 0).Select(p => p.Codigo));
            Assert.Equal(new[] { "1" }, FuncionesComunes.CargaIncidencias("*", "*", "*", "*").Select(i => i.Codigo));
        }

        [Fact]
        public void UnaIncidenciaSeLevantaFueraDeLosLimitesYSeDespejaDentro()
        {
            BaseDatosPrueba.Nueva();
            // Every product gets a total range of 5 to 20 and a range of 0 to 10 in each
            // warehouse.
            Funciones.Datos.EjecutaProceso("UPDATE PRODUCTOS SET STOCKMINIMOTOTAL=5,STOCKMAXIMOTOTAL=20,STOCKMINIMOALMACEN=0,STOCKMAXIMOALMACEN=10");
            Entra(1, 1, 12);
            Entra(2, 1, 5);

            // 12 in warehouse 1 is above its maximum of 10; nothing else is out of its limits.
            var incidencias = FuncionesComunes.CargaIncidencias("*", "*", "*", "*");
            // 12 + 5 is not added across products: product 2's total of 5 sits on its minimum,
            // which does not count as below it.
            Assert.Equal(new[] { "4" }, incidencias.Select(i => i.Codigo));
            Assert.Contains(IDIOMAS.Diccionario.PorEncimaDelStockMaximoEnElAlmacen + "1 (", incidencias[0].Nombre);
            // With an empty fourth argument, this incidence is not loaded and the list is empty.
            Assert.Empty(FuncionesComunes.CargaIncidencias("*", "*", "*", ""));

            FuncionesComunes.InsertaSalidas(new oSalida { Producto = 1, Almacen = 1, Cantidad = 9, Causa = 1, Fecha = Funciones.Fechas.FechaHoyEntero() });
            // Taking 9 out leaves product 1 with 3, which is within warehouse 1's range but below
            // the total minimum of 5, so code 1 takes the place of code 4.
            Assert.Equal(new[] { "1" }, FuncionesComunes.CargaIncidencias("*", "*", "*", "*").Select(i => i.Codigo));
            Entra(1, 2, 2);
            // 2 more in warehouse 2 bring the total back to 5, the minimum, so nothing is out of
            // its limits.
            Assert.Empty(FuncionesComunes.CargaIncidencias("*", "*", "*", "*"));
        }
    }
}
