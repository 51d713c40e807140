using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Controles;
using Controles.Componentes;
using Controles.Objetos;
using Controles.Pantallas;
using Xunit;

namespace NORTETIA.Tests
{
    public class InformesTests
    {
        /// <summary>
        /// The report viewer the program opens modally, read after Dialogos.Durante has closed it.
        /// Opening it disables every other open form and closing it enables them again, while Mono
        /// still lists it among its modal dialogs: a form kept open here takes hold of it then.
        /// </summary>
        private static DataGridView Informe(Action accion)
        {
            ArrayList modales = (ArrayList)typeof(Form).GetField("modal_dialogs", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            frmInformeReportViewer visor = null;
            using (Form testigo = new Form())
            {
                testigo.EnabledChanged += (s, e) => visor = visor ?? modales.OfType<frmInformeReportViewer>().FirstOrDefault();
                testigo.Show();
                Dialogos.Durante(accion);
            }
            Assert.NotNull(visor);
            return visor.Controls.Find("reportViewer1", true).Single().Controls.OfType<DataGridView>().Single();
        }

        private static List<string> Columna(DataGridView tabla, string nombre)
        {
            return tabla.Rows.Cast<DataGridViewRow>().Select(f => Convert.ToString(f.Cells[nombre].Value)).ToList();
        }

        /// <summary>Opens a report screen, sets its filters and presses "Ver el informe".</summary>
        private static DataGridView VerInforme(Form pantalla, Action filtros)
        {
            return Informe(() =>
            {
                pantalla.Show();
                filtros();
                Pantallas.Campo<Boton>(pantalla, "boton1").Controls.OfType<Button>().Single().PerformClick();
                pantalla.Close();
            });
        }

        private static string Fecha(int ano, int mes, int dia)
        {
            return new DateTime(ano, mes, dia).ToShortDateString();
        }

        private static List<string> CamposEscritos(string archivo)
        {
            string ruta = Path.Combine(Funciones.Archivos.DirectorioAplicacion(), "Listados", archivo + ".rdlc");
            return Regex.Matches(File.ReadAllText(ruta), "<Field Name=\"(\\w+)\">").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
        }

        private static void Inserta(params string[] sentencias)
        {
            foreach (string sql in sentencias)
                Funciones.Datos.EjecutaProceso(sql);
        }

        private static void DatosDePrueba()
        {
            Inserta("INSERT INTO FAMILIAS(ID,NOMBRE) VALUES(1,'TORNILLERIA'),(2,'PINTURAS')",
                "UPDATE PRODUCTOS SET FAMILIA=ID",
                "INSERT INTO RESPONSABLES(ID,NOMBRE) VALUES(1,'ANA'),(2,'LUIS')",
                "INSERT INTO CLIENTES(ID,NOMBRE) VALUES(1,'CLIENTE UNO'),(2,'CLIENTE DOS')",
                "INSERT INTO PROVEEDORES(ID,NOMBRE) VALUES(1,'PROVEEDOR UNO')");
        }

        [Fact]
        public void CadaListadoDelMenuMuestraLasFilasDeSuTablaYEscribeSuDefinicion()
        {
            BaseDatosPrueba.Nueva();
            DatosDePrueba();
            // The menu's listing options run frmPrincipal.Proceso. The main window is not shown:
            // its menu strip is shared by every instance and is disposed with the first one.
            frmPrincipal principal = new frmPrincipal();
            MethodInfo proceso = typeof(frmPrincipal).GetMethod("Proceso", BindingFlags.NonPublic | BindingFlags.Instance);

            var listados = new[] { new { Proceso = 100, Listado = 30, Tabla = "ALMACENES" }, new { Proceso = 101, Listado = 31, Tabla = "PRODUCTOS" },
                new { Proceso = 102, Listado = 32, Tabla = "CAUSASENTRADA" }, new { Proceso = 103, Listado = 33, Tabla = "CAUSASSALIDA" },
                new { Proceso = 109, Listado = 34, Tabla = "PRODUCTOS" }, new { Proceso = 110, Listado = 35, Tabla = "PROVEEDORES" },
                new { Proceso = 111, Listado = 36, Tabla = "CLIENTES" }, new { Proceso = 112, Listado = 37, Tabla = "RESPONSABLES" } };
            foreach (var l in listados)
            {
                oListado listado = VariablesGlobales.Listados.Single(x => x.Codigo == l.Listado);
                DataGridView tabla = Informe(() => proceso.Invoke(principal, new object[] { l.Proceso }));
                Assert.Equal(Funciones.Datos.ValoresConsulta("SELECT ID FROM " + l.Tabla + " ORDER BY ID"), Columna(tabla, listado.Columnas[0].Nombre));
                Assert.Equal(listado.Columnas.Select(c => c.Nombre), CamposEscritos(listado.NombreArchivo + "SinAgrupar"));
            }
        }

        [Fact]
        public void ElInformeDeEntradasFiltraPorFechasYProducto()
        {
            BaseDatosPrueba.Nueva();
            Inserta("INSERT INTO ENTRADAS(ID,FECHA,PRODUCTO,CANTIDAD,ALMACEN,CAUSA) VALUES(1,'2024-01-10',1,100,1,1),(2,'2024-02-15',2,50,2,2),(3,'2024-03-20',1,30,1,1)");
            Entradas.frmInformeEntradas pantalla = new Entradas.frmInformeEntradas();
            DataGridView tabla = VerInforme(pantalla, () =>
            {
                Pantallas.Campo<Entrada>(pantalla, "Desde")._Valor = Fecha(2024, 2, 1);
                Pantallas.Campo<Entrada>(pantalla, "Hasta")._Valor = Fecha(2024, 3, 31);
                Pantallas.Campo<EntradaConsulta>(pantalla, "ddlProducto")._Valor = "1";
            });
            Assert.Equal(new[] { "3" }, Columna(tabla, "Id"));
        }

        [Fact]
        public void ElInformeDeSalidasFiltraPorClienteYOrdenaPorNombreDeFamilia()
        {
            BaseDatosPrueba.Nueva();
            DatosDePrueba();
            Inserta("INSERT INTO SALIDAS(ID,FECHA,PRODUCTO,CANTIDAD,ALMACEN,CAUSA,CLIENTE) VALUES(1,'2024-01-20',1,10,1,1,1),(2,'2024-02-25',1,5,1,1,2),(3,'2024-03-25',2,7,2,1,2)");
            Salidas.frmInformeSalidas pantalla = new Salidas.frmInformeSalidas();
            DataGridView tabla = VerInforme(pantalla, () =>
            {
                Pantallas.Campo<ComboBox>(pantalla, "CampoOrdenacion").SelectedIndex = 14;
                Pantallas.Campo<EntradaConsulta>(pantalla, "ddlCliente")._Valor = "2";
            });
            Assert.Equal(new[] { "3", "2" }, Columna(tabla, "Id"));
        }

        [Fact]
        public void ElInformeDeAjustesFiltraPorFamilia()
        {
            BaseDatosPrueba.Nueva();
            DatosDePrueba();
            Inserta("INSERT INTO AJUSTES(ID,FECHA,PRODUCTO,CANTIDAD,ALMACEN) VALUES(1,'2024-01-31',1,95,1),(2,'2024-03-01',2,40,2)");
            Ajustes.frmInformeAjustes pantalla = new Ajustes.frmInformeAjustes();
            DataGridView tabla = VerInforme(pantalla, () => Pantallas.Campo<EntradaConsulta>(pantalla, "ddlFamilia")._Valor = "2");
            Assert.Equal(new[] { "2" }, Columna(tabla, "Id"));
        }

        [Fact]
        public void ElInformeDeTraspasosFiltraPorAlmacenDeDestino()
        {
            BaseDatosPrueba.Nueva();
            Inserta("INSERT INTO TRASPASOS(ID,FECHA,PRODUCTO,CANTIDAD,ALMACENORIGEN,ALMACENDESTINO) VALUES(1,'2024-02-01',1,20,1,2),(2,'2024-03-05',2,10,2,1)");
            Traspasos.frmInformeTraspasos pantalla = new Traspasos.frmInformeTraspasos();
            DataGridView tabla = VerInforme(pantalla, () => Pantallas.Campo<EntradaConsulta>(pantalla, "ddlAlmacen2")._Valor = "1");
            Assert.Equal(new[] { "2" }, Columna(tabla, "Id"));
        }

        [Fact]
        public void ElInformeDeStockDaLasExistenciasDelAlmacenALaFecha()
        {
            BaseDatosPrueba.Nueva();
            Inserta("INSERT INTO ENTRADAS(ID,FECHA,PRODUCTO,CANTIDAD,ALMACEN) VALUES(1,'2024-01-10',1,100,1),(2,'2024-01-12',2,50,2),(3,'2024-03-20',1,30,1)",
                "INSERT INTO SALIDAS(ID,FECHA,PRODUCTO,CANTIDAD,ALMACEN) VALUES(1,'2024-01-20',1,10,1)");
            Informes.frmInformeStock pantalla = new Informes.frmInformeStock();
            DataGridView tabla = VerInforme(pantalla, () =>
            {
                Pantallas.Campo<Entrada>(pantalla, "Desde")._Valor = Fecha(2024, 1, 31);
                Pantallas.Campo<EntradaConsulta>(pantalla, "Almacen")._Valor = "1";
            });
            Assert.Equal(new[] { "1", "2" }, Columna(tabla, "Producto"));
            Assert.Equal(new[] { "90", "0" }, Columna(tabla, "Existencias"));

            pantalla = new Informes.frmInformeStock();
            tabla = VerInforme(pantalla, () => Pantallas.Campo<EntradaConsulta>(pantalla, "Producto")._Valor = "2");
            Assert.Equal(new[] { "2", "2" }, Columna(tabla, "Producto"));
        }

        [Fact]
        public void ElInformeDeMovimientosJuntaEntradasYSalidasDelProductoConSuClienteOProveedor()
        {
            BaseDatosPrueba.Nueva();
            DatosDePrueba();
            Inserta("INSERT INTO ENTRADAS(ID,FECHA,PRODUCTO,CANTIDAD,ALMACEN,PROVEEDOR) VALUES(1,'2024-01-10',1,100,1,1),(2,'2024-01-12',2,50,2,1)",
                "INSERT INTO SALIDAS(ID,FECHA,PRODUCTO,CANTIDAD,ALMACEN,CLIENTE) VALUES(1,'2024-01-20',1,10,1,2)");
            Informes.frmInformeMovimientos pantalla = new Informes.frmInformeMovimientos();
            DataGridView tabla = VerInforme(pantalla, () => Pantallas.Campo<EntradaConsulta>(pantalla, "ddlProducto")._Valor = "1");
            Assert.Equal(new[] { "E1", "S1" }, Columna(tabla, "CodMovimiento"));
            Assert.Equal(new[] { "100", "-10" }, Columna(tabla, "Cantidad"));
            Assert.Equal(new[] { "PROVEEDOR UNO", "CLIENTE DOS" }, Columna(tabla, "ClienteOProveedorTexto"));
        }

        [Fact]
        public void UnModuloQueNoSeUsaQuitaSuColumnaDeLaDefinicionEscrita()
        {
            BaseDatosPrueba.Nueva();
            // The settings row, which the main window adds at its first start.
            Funciones.Datos.InsertarRegistro("PARAMETROS", "1");
            Entradas.frmInformeEntradas pantalla = new Entradas.frmInformeEntradas();
            VerInforme(pantalla, () => { });
            Assert.Contains("FamiliaTexto", CamposEscritos("rptEntradasSinAgrupar"));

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
            var vistos = Dialogos.Durante(() => Funciones.Informes.AbreInformeMS(FuncionesComunes.DevuelveAlmacenes(), 999));
            Assert.Equal(new[] { Funciones.AMayusculas(IDIOMAS.Diccionario.InformeListadoNoEncontrado) }, vistos);
        }
    }
}
