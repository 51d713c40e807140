using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Controles;
using Controles.Componentes;
using Microsoft.Reporting.WinForms;
using NORTETIA.Auxiliares;
using Xunit;

namespace NORTETIA.Tests
{
    public class AuxiliaresTests
    {
        private static IEnumerable<Control> Todos(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));
        }

        private static Entrada Campo(Form pantalla, string columna)
        {
            return Todos(pantalla).OfType<Entrada>().Single(e => e._Columna.ToUpper() == columna);
        }

        [Theory]
        [InlineData(typeof(frmCausasSalida), "CAUSASSALIDA", "NOMBRE")]
        [InlineData(typeof(frmResponsables), "RESPONSABLES", "OBSERVACIONES")]
        [InlineData(typeof(frmFamilias), "FAMILIAS", "OBSERVACIONES")]
        public void UnRegistroSeCreaCambiaYBorraDesdeElNavegadorEnSuTabla(Type tipo, string tabla, string campo)
        {
            BaseDatosPrueba.Nueva();
            Form pantalla = (Form)Activator.CreateInstance(tipo);
            pantalla.Show();
            NavegadorDatos navegador = pantalla.Controls.OfType<NavegadorDatos>().Single();

            navegador.tlsNuevo_Click(null, null);
            Campo(pantalla, "NOMBRE")._Valor = "NUEVO";
            Dialogos.Durante(() => navegador.tlsGuardar_Click(null, null));
            string id = Funciones.Datos.ValorConsulta("SELECT ID FROM " + tabla + " WHERE NOMBRE='NUEVO'");
            Assert.NotEqual("", id);

            navegador.tlsUltimo_Click(null, null);
            Assert.Equal(id, Campo(pantalla, "ID")._Valor);
            Campo(pantalla, campo)._Valor = "CAMBIADO";
            Dialogos.Durante(() => navegador.tlsGuardar_Click(null, null));
            Assert.Equal("CAMBIADO", Funciones.Datos.ValorConsulta("SELECT " + campo + " FROM " + tabla + " WHERE ID=" + id));

            Dialogos.Durante(() => navegador.tlsBorrar_Click(null, null));
            Assert.Equal("", Funciones.Datos.ValorConsulta("SELECT ID FROM " + tabla + " WHERE ID=" + id));
            pantalla.Close();
        }

        [Fact]
        public void UnaCausaDeSalidaReservadaNoSeBorraNiSeRenombra()
        {
            BaseDatosPrueba.Nueva();
            frmCausasSalida pantalla = new frmCausasSalida();
            pantalla.Show();
            NavegadorDatos navegador = pantalla.Controls.OfType<NavegadorDatos>().Single();

            navegador.tlsPrimero_Click(null, null);
            Assert.Equal("1", Campo(pantalla, "ID")._Valor);
            Campo(pantalla, "NOMBRE")._Valor = "OTRA";
            List<string> vistos = Dialogos.Durante(() => navegador.tlsGuardar_Click(null, null));
            Assert.Contains(Funciones.AMayusculas(IDIOMAS.Diccionario.ElRegistroQueIntentaModificarEsDeUsoDelSistema), vistos);

            vistos = Dialogos.Durante(() => navegador.tlsBorrar_Click(null, null));
            Assert.Contains(Funciones.AMayusculas(IDIOMAS.Diccionario.ElRegistroQueIntentaBorrarEsDeUsoDelSistema), vistos);
            Assert.Equal("VENTA", Funciones.Datos.ValorConsulta("SELECT NOMBRE FROM CAUSASSALIDA WHERE ID=1"));
            pantalla.Close();
        }

        [Fact]
        public void LaFichaDeProductoAbreElListado29ConElProducto()
        {
            BaseDatosPrueba.Nueva();
            List<Objetos.oProducto> producto = FuncionesComunes.DevuelveProductos().Where(p => p.Codigo == 1).ToList();

            // The viewer is modal: the timer takes the rows it was given and closes it, as it
            // closes any other window (the "report not found" message).
            IList filas = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    filas = Todos(f).OfType<ReportViewer>().SingleOrDefault()?.LocalReport.DataSources[0].Value as IList;
                    f.Close();
                }
            };
            timer.Start();
            Funciones.Informes.AbreInformeMS(producto, 29);
            timer.Dispose();

            Assert.NotNull(filas);
            Assert.Equal(1, filas.Cast<Objetos.oProducto>().Single().Codigo);
        }
    }
}
