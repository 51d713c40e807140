/*
 * Holds process-wide settings in static fields that any code can read or assign: the database file
 * name and connection, application names and flags, screen size, culture, and lists of messages,
 * listings, parameters and menu nodes. Only Diccionario, Idioma and LecturaTemporal have starting
 * values; the rest stay null, false or zero until something assigns them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Controles.Objetos;
using static Controles.Funciones;

namespace Controles
{
    public class VariablesGlobales
    {
        public static string AbreviaturaAplicacion;
        public static string ArchivoBaseDatos;
        public static string CadenaConexion;
        public static int CodigoPrograma;
        public static List<DatoDefecto> DatosDefecto;
        public static bool EnDesarrollo;
        public static bool EsDemo;
        public static BaseDatos Estructura;
        public static List<NodoMenu> EstructuraMenu;
        public static bool GuardarLog;
        public static int ResolucionAncho;
        public static int ResolucionAlto;
        public static CultureInfo Cultura;
        /// <summary>
        /// Starts empty rather than null, so it can be added to before anything loads words into
        /// it.
        /// </summary>
        public static List<Palabra> Diccionario = new List<Palabra>();
        /// <summary>
        /// The language number defaults to 1 until it is set elsewhere.
        /// </summary>
        public static int Idioma = 1;
        public static List<oLecturaTemporal> LecturaTemporal = new List<oLecturaTemporal>();
        public static List<oListado> Listados;
        public static List<oMensaje> Mensajes;
        public static string NombreAplicacion;
        public static List<Parametro> Parametros;
        public static bool TieneComprarAhora;
        public static bool TieneControlBasesDatos;
        public static bool TieneControlUsuarios;
        public static bool TieneManualPDF;
        public static string Usuario;
        public static List<string> ClavesInhabilitadas;
        /// <summary>
        /// Builds a new Aplicacion object on each call from the short name, long name and version
        /// that Funciones.Aplicacion reports.
        /// </summary>
        public static Objetos.Aplicacion DatosAplicacion()
        {
            var n = new Objetos.Aplicacion();
            n.NombreCorto = Funciones.Aplicacion.NombreCortoAplicacion();
            n.NombreLargo = Funciones.Aplicacion.NombreAplicacion();
            n.Version = Funciones.Aplicacion.NumeroVersion();
            return n;
        }
            
    }
}
