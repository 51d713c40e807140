/*
 * Each test opens a master-data screen on a fresh database and fills its entries. It then calls
 * the navigator's New, Save, Delete and move handlers directly, and checks the stored rows through
 * Funciones.Datos. Every show or click that may open a message goes through Dialogos.Durante,
 * which closes those windows and answers yes, and the tests count or search the texts it returns.
 * The last test reads the menu and listing structures from EstructuraBD before and after the
 * PARAMETROS switches are set.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Controles;
using Controles.Componentes;
using Xunit;

namespace NORTETIA.Tests
{
    /// <summary>
    /// Settings, warehouses, suppliers, clients and causes of entry, driven through each screen's own
    /// navigator and Datos as a user's clicks do.
    /// </summary>
    public class MaestrosTests
    {
        [Fact]
        public void LosParametrosSeGuardanEnLaFilaUnoDeParametros()
        {
            BaseDatosPrueba.Nueva();
            var f = new Parametros.frmParametros();
            // Shown inside Dialogos.Durante so that any modal window opened while the screen loads
            // is closed instead of blocking the test.
            Dialogos.Durante(() => f.Show());
            Pantallas.Campo<Entrada>(f, "entSubtitulo")._Valor = "ALMACENES DEL NORTE";
            Pantallas.Campo<Entrada>(f, "entPieInforme")._Valor = "PIE";
            Pantallas.Campo<EntradaCheck>(f, "entNoUsarFamilias")._Valor = "*";
            Pantallas.Campo<EntradaCheck>(f, "entNoUsarResponsables")._Valor = "*";
            Pantallas.Campo<EntradaCheck>(f, "chkNoUsarPrecios")._Valor = "*";

            // Saving also closes and disposes the screen, which the first assert checks.
            Dialogos.Durante(() => Pantallas.Campo<Boton>(f, "botonGuardar").PerformClick());

            Assert.True(f.IsDisposed);
            Assert.Equal("ALMACENES DEL NORTE", Funciones.Datos.ValorCampo("PARAMETROS", "1", "SUBTITULO"));
            Assert.Equal("PIE", Funciones.Datos.ValorCampo("PARAMETROS", "1", "PIEINFORME"));
            Assert.Equal("*", Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARFAMILIAS"));
            Assert.Equal("*", Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARRESPONSABLES"));
            Assert.Equal("*", Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARPRECIOS"));
            // NOUSARSTOCKS was never ticked, so it reads back as an empty text.
            Assert.Equal("", Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARSTOCKS"));
            // Saving writes to row 1 rather than adding a row, so the table keeps a single row.
            Assert.Equal("1", Funciones.Datos.ValorConsulta("SELECT COUNT(*) FROM PARAMETROS"));
        }

        [Fact]
        public void UnAlmacenSeCreaCambiaYBorraConElNavegador()
        {
            BaseDatosPrueba.Nueva();
            var f = new Almacenes.frmAlmacen();
            Dialogos.Durante(() => f.Show());
            var navegador = Pantallas.Campo<NavegadorDatos>(f, "navegadorDatos1");
            var nombre = Pantallas.Campo<Entrada>(f, "entNombre");

            // The toolbar's click handlers are called with no sender and no arguments.
            navegador.tlsNuevo_Click(null, null);
            nombre._Valor = "NORTE";
            Dialogos.Durante(() => navegador.tlsGuardar_Click(null, null));
            // Saving reloads the data and moves the focus; the screen stays open.
            Assert.True(f.Visible);
            // The fresh database already has two warehouses, so the new one gets ID 3; it is
            // looked up by its name.
            Assert.Equal("3", Funciones.Datos.ValorCampo("ALMACENES", "NOMBRE", "NORTE", "ID"));

            // Changing the name and saving again updates record 3 instead of adding a new record.
            nombre._Valor = "NORTE B";
            Dialogos.Durante(() => navegador.tlsGuardar_Click(null, null));
            Assert.Equal("NORTE B", Funciones.Datos.ValorCampo("ALMACENES", "3", "NOMBRE"));

            // Two questions, both answered yes: delete the record, and its movements with it.
            Assert.Equal(2, Dialogos.Durante(() => navegador.tlsBorrar_Click(null, null)).Count);
            // After both yes answers the record is gone, and the count is back to the two
            // warehouses the database started with.
            Assert.False(Funciones.Datos.ExisteRegistro("ALMACENES", "3"));
            Assert.Equal("2", Funciones.Datos.ValorConsulta("SELECT COUNT(*) FROM ALMACENES"));
            f.Close();
        }

        [Fact]
        public void UnProveedorSeCreaCambiaYBorraConSuDireccion()
        {
            BaseDatosPrueba.Nueva();
            var f = new Compras.frmProveedores();
            Dialogos.Durante(() => f.Show());
            var navegador = Pantallas.Campo<NavegadorDatos>(f, "navegadorDatos1");

            navegador.tlsNuevo_Click(null, null);
            Pantallas.Campo<Entrada>(f, "entNombre")._Valor = "SUMINISTROS";
            // The address entries are on the second tab, which is selected before they are filled.
            Pantallas.Campo<Solapa>(f, "solapa1").SelectTab(1);
            Pantallas.Campo<Entrada>(f, "entDomicilio")._Valor = "CALLE MAYOR 1";
            Pantallas.Campo<Entrada>(f, "entPoblacion")._Valor = "BURGOS";
            Pantallas.Campo<Entrada>(f, "entProvincia")._Valor = "BURGOS";
            Dialogos.Durante(() => navegador.tlsGuardar_Click(null, null));
            // The four fields are joined with | so that one query checks them all. The new
            // supplier gets ID 1, the table having no other row, as the count of 0 after the
            // delete confirms.
            Assert.Equal("SUMINISTROS|CALLE MAYOR 1|BURGOS|BURGOS", Funciones.Datos.ValorConsulta("SELECT NOMBRE||'|'||DOMICILIO||'|'||POBLACION||'|'||PROVINCIA FROM PROVEEDORES WHERE ID=1"));

            Pantallas.Campo<Entrada>(f, "entPoblacion")._Valor = "MIRANDA";
            Dialogos.Durante(() => navegador.tlsGuardar_Click(null, null));
            Assert.Equal("MIRANDA", Funciones.Datos.ValorCampo("PROVEEDORES", "1", "POBLACION"));

            // One Durante call answers yes to every question, so the supplier is deleted whatever
            // number of confirmations it asks for.
            Dialogos.Durante(() => navegador.tlsBorrar_Click(null, null));
            Assert.Equal("0", Funciones.Datos.ValorConsulta("SELECT COUNT(*) FROM PROVEEDORES"));
            f.Close();
        }

        [Fact]
        public void ElHistoricoDeUnProveedorMuestraNombresYFechasYSuEnlaceAbreEsaEntrada()
        {
            BaseDatosPrueba.Nueva();
            Funciones.Datos.InsertarRegistro("PROVEEDORES", "1");
            // Supplier 1 is inserted first so that the entries can name it. Dates are yyyyMMdd
            // integers: 20261201 is shown below as 01/12/2026.
            FuncionesComunes.InsertaEntrada(new Objetos.oEntrada { Producto = 1, Almacen = 1, Cantidad = 5, Causa = 1, Fecha = 20261201, Proveedor = 1 });
            FuncionesComunes.InsertaEntrada(new Objetos.oEntrada { Producto = 2, Almacen = 1, Cantidad = 7, Causa = 1, Fecha = 20261205, Proveedor = 1 });
            var f = new Compras.frmProveedores();
            Dialogos.Durante(() => f.Show());
            // The third tab holds the history table.
            Pantallas.Campo<Solapa>(f, "solapa1").SelectTab(2);

            // Newest first, with the product and warehouse names and the date as the screen shows it.
            var tabla = Pantallas.Campo<TablaConsulta>(f, "tablaHistorico");
            // The first four formatted cells of each row are joined with |. E2, the entry of 5
            // December, comes before E1, and the IDs carry an E in front.
            Assert.Equal(new[] { "E2|Producto prueba 2|Almacén principal|05/12/2026", "E1|Producto prueba 1|Almacén principal|01/12/2026" },
                tabla.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Take(4).Select(c => c.FormattedValue))));

            // Selects the first row, entry 2. Its link handler is private, so it is invoked by
            // reflection with cell (0, 0); the windows it opens are collected in abiertas.
            tabla.Rows[0].Selected = true;
            var abiertas = new List<Form>();
            Dialogos.Durante(() => f.GetType().GetMethod("tablaHistorico_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { tabla, new DataGridViewCellEventArgs(0, 0) }), true, abiertas);
            // The entries screen opened by the link must show record 2.
            Assert.Equal("2", Pantallas.Campo<Entrada>(abiertas.OfType<Entradas.frmEntradas>().Single(), "entId")._Valor);
            // An empty ERRORES table shows that opening the entry logged no error.
            Assert.Equal("0", Funciones.Datos.ValorConsulta("SELECT COUNT(*) FROM ERRORES"));
            f.Close();
        }

        [Fact]
        public void UnClienteSeCreaCambiaYBorraConSuDireccion()
        {
            BaseDatosPrueba.Nueva();
            var f = new Ventas.frmClientes();
            Dialogos.Durante(() => f.Show());
            var navegador = Pantallas.Campo<NavegadorDatos>(f, "navegadorDatos1");

            navegador.tlsNuevo_Click(null, null);
            Pantallas.Campo<Entrada>(f, "entNombre")._Valor = "TALLERES SUR";
            Pantallas.Campo<Solapa>(f, "solapa1").SelectTab(1);
            Pantallas.Campo<Entrada>(f, "entCodigoPostal")._Valor = "41001";
            Pantallas.Campo<Entrada>(f, "entPoblacion")._Valor = "SEVILLA";
            Pantallas.Campo<Entrada>(f, "entTelefonos")._Valor = "954000000";
            Dialogos.Durante(() => navegador.tlsGuardar_Click(null, null));
            Assert.Equal("TALLERES SUR|41001|SEVILLA|954000000", Funciones.Datos.ValorConsulta("SELECT NOMBRE||'|'||POSTAL||'|'||POBLACION||'|'||TELEFONOS FROM CLIENTES WHERE ID=1"));

            Pantallas.Campo<Entrada>(f, "entNombre")._Valor = "TALLERES DEL SUR";
            Dialogos.Durante(() => navegador.tlsGuardar_Click(null, null));
            Assert.Equal("TALLERES DEL SUR", Funciones.Datos.ValorCampo("CLIENTES", "1", "NOMBRE"));

            Dialogos.Durante(() => navegador.tlsBorrar_Click(null, null));
            Assert.Equal("0", Funciones.Datos.ValorConsulta("SELECT COUNT(*) FROM CLIENTES"));
            f.Close();
        }

        [Fact]
        public void UnaCausaReservadaNoSeBorraNiSeRenombra()
        {
            BaseDatosPrueba.Nueva();
            var f = new Auxiliares.frmCausasEntrada();
            Dialogos.Durante(() => f.Show());
            var navegador = Pantallas.Campo<NavegadorDatos>(f, "navegadorDatos1");
            navegador.tlsPrimero_Click(null, null);
            // The fresh database holds cause 1, the reserved one, at the start of the navigator.
            Assert.Equal("1", Pantallas.Campo<Entrada>(f, "entId")._Valor);

            Pantallas.Campo<Entrada>(f, "entrada4")._Valor = "OTRA";
            // Both the save and the delete are refused with a message about system use. The
            // messages are matched by part of their upper-case text.
            Assert.Contains(Dialogos.Durante(() => navegador.tlsGuardar_Click(null, null)), m => m.Contains("MODIFICAR ES DE USO DEL SISTEMA"));
            Assert.Contains(Dialogos.Durante(() => navegador.tlsBorrar_Click(null, null)), m => m.Contains("BORRAR ES DE USO DEL SISTEMA"));
            // The stored name is still Compra, so the refused save wrote nothing.
            Assert.Equal("Compra", Funciones.Datos.ValorCampo("CAUSASENTRADA", "1", "NOMBRE"));

            // The veto holds for one operation only: the next, unreserved cause is renamed.
            navegador.tlsSiguiente_Click(null, null);
            Pantallas.Campo<Entrada>(f, "entrada4")._Valor = "OBRA";
            Dialogos.Durante(() => navegador.tlsGuardar_Click(null, null));
            Assert.Equal("OBRA", Funciones.Datos.ValorCampo("CAUSASENTRADA", "2", "NOMBRE"));
            f.Close();
        }

        [Fact]
        public void UnAlmacenSinNombreNoSeGuarda()
        {
            BaseDatosPrueba.Nueva();
            var f = new Almacenes.frmAlmacen();
            Dialogos.Durante(() => f.Show());
            var navegador = Pantallas.Campo<NavegadorDatos>(f, "navegadorDatos1");

            navegador.tlsNuevo_Click(null, null);
            // A new record saved with an empty name is refused with a message naming the NOMBRE
            // field, and the table keeps its two warehouses.
            Assert.Contains(Dialogos.Durante(() => navegador.tlsGuardar_Click(null, null)), m => m.Contains("'NOMBRE' HA DE RELLENARSE"));
            Assert.Equal("2", Funciones.Datos.ValorConsulta("SELECT COUNT(*) FROM ALMACENES"));

            // The new record stays pending, so the name can be given and saved.
            Pantallas.Campo<Entrada>(f, "entNombre")._Valor = "ESTE";
            Dialogos.Durante(() => navegador.tlsGuardar_Click(null, null));
            // The record left pending is saved as ID 3, the next one after the two existing
            // warehouses.
            Assert.Equal("ESTE", Funciones.Datos.ValorCampo("ALMACENES", "3", "NOMBRE"));
            f.Close();
        }

        [Fact]
        public void UnClienteNuevoEmpiezaEnBlancoAunqueSeMostraraOtro()
        {
            BaseDatosPrueba.Nueva();
            Funciones.Datos.InsertarRegistro("CLIENTES", "1");
            Funciones.Datos.AsignarCampo("CLIENTES", "1", "NOMBRE", "PRIMERO");
            // Client 1 has a phone number. A blank phone on the new client therefore shows the
            // entries were cleared, rather than left over from the record shown before.
            Funciones.Datos.AsignarCampo("CLIENTES", "1", "TELEFONOS", "111");
            var f = new Ventas.frmClientes();
            Dialogos.Durante(() => f.Show());
            var navegador = Pantallas.Campo<NavegadorDatos>(f, "navegadorDatos1");

            navegador.tlsNuevo_Click(null, null);
            Pantallas.Campo<Entrada>(f, "entNombre")._Valor = "SEGUNDO";
            // The second tab's entries are first shown now, after the new record was started.
            Pantallas.Campo<Solapa>(f, "solapa1").SelectTab(1);
            Assert.Equal("", Pantallas.Campo<Entrada>(f, "entTelefonos")._Valor);
            Dialogos.Durante(() => navegador.tlsGuardar_Click(null, null));
            // The saved client 2 has no phone number either.
            Assert.Equal("", Funciones.Datos.ValorCampo("CLIENTES", "2", "TELEFONOS"));
            f.Close();
        }

        [Fact]
        public void LosInterruptoresNoUsarQuitanSusEntradasDelMenuYSusColumnasDeLosListados()
        {
            BaseDatosPrueba.Nueva();
            string[] opciones = { "Auxiliares.frmFamilias", "Auxiliares.frmResponsables", "Compras.frmProveedores", "Ventas.frmClientes", "Notificacion.frmNotificacion" };
            string[] columnas = { "FamiliaTexto", "ResponsableTexto", "ClienteOProveedorTexto" };
            // The menu is compared by the form name in each node's Ficha, and listing 100 by its
            // column names.
            var menu = EstructuraBD.EstructuraMenu().Select(n => n.Ficha).ToList();
            var movimientos = EstructuraBD.Listados().Single(l => l.Codigo == 100).Columnas.Select(c => c.Nombre).ToList();
            // No settings row exists yet, and in that state every option and column is present.
            Assert.All(opciones, o => Assert.Contains(o, menu));
            Assert.All(columnas, c => Assert.Contains(c, movimientos));

            Funciones.Datos.InsertarRegistro("PARAMETROS", "1");
            // All four switches are set to *. The asserts below check their effect together, not
            // switch by switch.
            foreach (string interruptor in new[] { "NOUSARFAMILIAS", "NOUSARRESPONSABLES", "NOUSARCLIENTESYPROVEEDORES", "NOUSARSTOCKS" })
                Funciones.Datos.AsignarCampo("PARAMETROS", "1", interruptor, "*");
            // The structures are built again after the switches are set, and the results change,
            // so they are read from PARAMETROS on each call.
            menu = EstructuraBD.EstructuraMenu().Select(n => n.Ficha).ToList();
            movimientos = EstructuraBD.Listados().Single(l => l.Codigo == 100).Columnas.Select(c => c.Nombre).ToList();
            Assert.All(opciones, o => Assert.DoesNotContain(o, menu));
            Assert.All(columnas, c => Assert.DoesNotContain(c, movimientos));
            // Warehouses and their column have no switch among these four, and they stay.
            Assert.Contains("Almacenes.frmAlmacen", menu);
            Assert.Contains("AlmacenTexto", movimientos);
        }
    }
}
