using Controles;
using Xunit;

namespace NORTETIA.Tests
{
    public class DatosTests
    {
        [Fact]
        public void UnCampoNuevoSeAnadeALaTablaExistente()
        {
            // A data file of an older version: CAUSASSALIDA has no BLO yet. The next start adds
            // the field from the program's structure and keeps the table's rows.
            string archivo = BaseDatosPrueba.Nueva();
            Funciones.Datos.EjecutaProceso("ALTER TABLE CAUSASSALIDA DROP COLUMN BLO");
            Funciones.Datos.AsignarCampo("PARAMETROS", "1", "VERSIONBD", 0);
            Assert.False(Funciones.Datos.ExisteCampo("CAUSASSALIDA", "BLO"));

            using (Controles.Splash.frmSplash splash = new Controles.Splash.frmSplash())
            {
                splash.aplicacion1._ArchivoDatos = archivo;
                splash.ShowDialog();
            }
            Assert.True(Funciones.Datos.ExisteCampo("CAUSASSALIDA", "BLO"));
            Assert.Equal(5, Funciones.Datos.ValoresConsulta("SELECT NOMBRE FROM CAUSASSALIDA").Count);
        }
    }
}
