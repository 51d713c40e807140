/*
 * Drives auxiliary screens as a user would, each on a freshly seeded data file. The theory
 * creates, edits and deletes one row through the NavegadorDatos handlers and checks every step in
 * the table with Funciones.Datos. The fact opens the product card and captures the report grid
 * that its hidden button produces. Saves, deletes and the card's opening run inside
 * Dialogos.Durante, which takes the dialogs they raise.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Controles;
using Controles.Componentes;
using NORTETIA.Auxiliares;
using Xunit;

namespace NORTETIA.Tests
{
    public class AuxiliaresTests
    {
        [Theory]
        [InlineData(typeof(frmCausasEntrada), "CAUSASENTRADA", "entrada4", "NOMBRE")]
        [InlineData(typeof(frmCausasSalida), "CAUSASSALIDA", "entrada4", "NOMBRE")]
        [InlineData(typeof(frmResponsables), "RESPONSABLES", "entObservaciones", "OBSERVACIONES")]
        public void UnRegistroSeCreaCambiaYBorraDesdeElNavegadorEnSuTabla(Type tipo, string tabla, string entrada, string campo)
        {
            BaseDatosPrueba.Nueva();
            Form pantalla = (Form)Activator.CreateInstance(tipo);
            pantalla.Show();
            NavegadorDatos navegador = pantalla.Controls.OfType<NavegadorDatos>().Single();

            navegador.tlsNuevo_Click(null, null);
            // The new row always gets its name through entrada4, so that the next lookup can find
            // its ID by NOMBRE = "NUEVO".
            Pantallas.Campo<Entrada>(pantalla, "entrada4")._Valor = "NUEVO";
            Dialogos.Durante(() => navegador.tlsGuardar_Click(null, null));
            string id = Funciones.Datos.ValorCampo(tabla, "NOMBRE", "NUEVO", "ID");
            Assert.NotEqual("", id);

            // The test expects the newly saved row to be the last record that the navigator
            // reaches.
            navegador.tlsUltimo_Click(null, null);
            Assert.Equal(id, Pantallas.Campo<Entrada>(pantalla, "entId")._Valor);
            Pantallas.Campo<Entrada>(pantalla, entrada)._Valor = "CAMBIADO";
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

            // The button is hidden on the screen; its handler is called as the click would.
            DataGridView tabla = Pantallas.Informe(() => ficha.GetType().GetMethod("boton2___AlPulsar", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ficha, new object[] { null, EventArgs.Empty }));
            ficha.Close();

            // The listing should hold only product 1, the one the card showed when it opened.
            Assert.Equal(new[] { "1" }, Pantallas.Columna(tabla, "Codigo"));
        }
    }
}
