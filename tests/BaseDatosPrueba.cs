using System;
using System.IO;
using System.Reflection;
using Controles;

namespace NORTETIA.Tests
{
    /// <summary>
    /// A new data file in the temporary folder, built and seeded by the splash screen from the
    /// program's structure, as the start does.
    /// </summary>
    internal static class BaseDatosPrueba
    {
        /// <summary>
        /// The program's own domain has its folder with a trailing separator, and the program joins
        /// file names straight onto it; the runner's domain has none, so it is added here.
        /// </summary>
        static BaseDatosPrueba()
        {
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            if (!setup.ApplicationBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
                setup.ApplicationBase += Path.DirectorySeparatorChar;
        }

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

        /// <summary>A new row of the table through Datos, its fields given as name, value; returns its ID.</summary>
        public static string Fila(string tabla, params object[] camposYValores)
        {
            string id = Convert.ToString(Funciones.Datos.InsertarRegistro(tabla));
            for (int i = 0; i < camposYValores.Length; i += 2)
                Funciones.Datos.AsignarCampo(tabla, id, (string)camposYValores[i], camposYValores[i + 1]);
            return id;
        }
    }
}
