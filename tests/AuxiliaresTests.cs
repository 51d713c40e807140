using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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
            Assert.Equal("CAMBIADO", Funciones.Datos.ValorCampo(tabla, id, campo));

            Dialogos.Durante(() => navegador.tlsBorrar_Click(null, null));
            Assert.False(Funciones.Datos.ExisteRegistro(tabla, id));
            pantalla.Close();
        }

        [Fact]
        public void LaFichaDeProductoAbreElListado29ConElProducto()
        {
            BaseDatosPrueba.Nueva();
            Productos.frmProductos ficha = new Productos.frmProductos();
            Dialogos.Durante(() => ficha.Show());
            Assert.Equal("1", Pantallas.Campo<Entrada>(ficha, "entId")._Valor);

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
            ficha.GetType().GetMethod("boton2___AlPulsar", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ficha, new object[] { null, EventArgs.Empty });
            timer.Dispose();
            ficha.Close();

            Assert.NotNull(filas);
            Assert.Equal(1, filas.Cast<Objetos.oProducto>().Single().Codigo);
        }
    }
}
