using System;
using System.IO;
using Controles;

namespace NORTETIA.Tests
{
    /// <summary>
    /// A new data file in the temporary folder, built and seeded by the splash screen from the
    /// program's structure, as the start does.
    /// </summary>
    internal static class BaseDatosPrueba
    {
        public static string Nueva()
        {
            string archivo = Path.Combine(Path.GetTempPath(), "nortetia-" + Guid.NewGuid().ToString("N") + ".dat");
            VariablesGlobales.Estructura = EstructuraBD.Estructura();
            VariablesGlobales.DatosDefecto = EstructuraBD.DatosDefecto();
            VariablesGlobales.Listados = EstructuraBD.Listados();
            using (Controles.Splash.frmSplash splash = new Controles.Splash.frmSplash())
            {
                splash.aplicacion1._ArchivoDatos = archivo;
                splash.ShowDialog();
            }
            return archivo;
        }
    }
}
