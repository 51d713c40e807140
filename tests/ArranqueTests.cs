/*
 * Runs the whole start on a fresh data file. BaseDatosPrueba.Nueva builds and seeds the tables,
 * and the test checks the seeded counts and markers. It then opens the main window, capturing the
 * dialogs it raises with Dialogos.Durante, inspects the menu, and closes through ARCHIVO, Salir.
 * State is shared through VariablesGlobales and the Funciones.Datos calls on the same file, so the
 * steps depend on this order.
 */
using System.Linq;
using System.Windows.Forms;
using Controles;
using Xunit;

namespace NORTETIA.Tests
{
    public class ArranqueTests
    {
        [Fact]
        public void ElArranqueCreaLaBaseDeDatosSiembraLosDatosYConstruyeElMenu()
        {
            string archivo = BaseDatosPrueba.Nueva();

            foreach (string tabla in new[] { "PARAMETROS", "ALMACENES", "PRODUCTOS", "CAUSASENTRADA", "CAUSASSALIDA", "ENTRADAS", "SALIDAS", "AJUSTES", "TRASPASOS", "ERRORES" })
                Assert.True(Funciones.Datos.ExisteTabla(tabla), tabla);
            Assert.Equal(2, Funciones.Datos.ValoresConsulta("SELECT NOMBRE FROM ALMACENES").Count);
            Assert.Equal(2, Funciones.Datos.ValoresConsulta("SELECT NOMBRE FROM PRODUCTOS").Count);
            // Row 1 of CAUSASENTRADA is seeded as reserved, marked by BLO = "*".
            Assert.Equal("*", Funciones.Datos.ValorCampo("CAUSASENTRADA", "1", "BLO"));
            Assert.Equal(5, Funciones.Datos.ValoresConsulta("SELECT NOMBRE FROM CAUSASSALIDA").Count);

            frmPrincipal principal = new frmPrincipal();
            principal.aplicacion1._ArchivoDatos = archivo;
            var vistos = Dialogos.Durante(() => principal.Show());

            // Demo: the buy-now screen and, with no e-mail stored, the first-use screen.
            Assert.Contains("frmComprarAhora", vistos);
            Assert.Contains("frmPrimerUso", vistos);
            Assert.True(VariablesGlobales.EsDemo);

            MenuStrip menu = principal.Controls.OfType<MenuStrip>().Single();
            Assert.Equal(Funciones.AMayusculas(IDIOMAS.Diccionario.Archivo), menu.Items[0].Text);
            // Each second-level menu entry has a Tag naming what it opens: a screen as
            // folder.class, or a process as Proceso-number.
            var fichas = menu.Items.Cast<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.OfType<ToolStripMenuItem>()).Select(i => System.Convert.ToString(i.Tag)).ToList();
            Assert.Contains(fichas, f => f.StartsWith("Parametros.frmParametros"));
            Assert.Contains(fichas, f => f.StartsWith("Auxiliares.frmCausasSalida"));
            Assert.Contains("Proceso-1009", fichas);

            // ARCHIVO -> Salir closes the window, which asks for an opinion once.
            ToolStripItem salir = ((ToolStripMenuItem)menu.Items[0]).DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == IDIOMAS.Diccionario.Salir);
            Assert.Contains("frmOpinion", Dialogos.Durante(() => salir.PerformClick()));
            Assert.True(principal.IsDisposed);
            // After closing, PARAMETROS row 1 holds "*" in OPINION, the stored mark that the
            // opinion was asked.
            Assert.Equal("*", Funciones.Datos.ValorCampo("PARAMETROS", "1", "OPINION"));
        }
    }
}
