using System;
using System.IO;
using Controles;

namespace NORTETIA.Tests
{
    /// <summary>
    /// Points the program's connection at a new, empty data file in the temporary folder.
    /// </summary>
    internal static class BaseDatosPrueba
    {
        public static string Nueva()
        {
            string archivo = Path.Combine(Path.GetTempPath(), "nortetia-" + Guid.NewGuid().ToString("N") + ".dat");
            VariablesGlobales.CadenaConexion = Funciones.Datos.DevuelveCadenaConexionDinamica(true, archivo, Funciones.CadenaVacia());
            return archivo;
        }
    }
}
