using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;


//NOTA:La clase Funciones es la que engloba a todas las clases estáticas

namespace Controles
{
    /// <summary>
    /// Holds no instance state; callers reach every helper through the Funciones prefix, either as
    /// a static method or through one of the nested classes, many of which call each other (for
    /// example almost all catch blocks end in Log.InsertarError).
    /// </summary>
    public class Funciones
    {
        /// <summary>
        /// Separator between a field name and its value in each argument of Datos.AsignarCampos; it
        /// is a single character, and AsignarCampos relies on that when it skips exactly one
        /// position after IndexOf to reach the value.
        /// </summary>
        public const string VSep = "ɕ";

        #region funciones generales de conversión y formateo de datos

        /// <summary>
        /// La función intercambia el inicio de la cadena por una mayúscula, y el resto con minúsculas
        /// </summary>
        /// <param name="cadena"></param>
        /// <returns></returns>
        public static string ACamel(string cadena)
        {
            // For input longer than one character the result is built from the untrimmed argument:
            // its first character upper-cased and the rest lower-cased, so "hOLA" becomes "Hola".
            // Only input of length 0 or 1 comes back as the trimmed copy. A null argument throws
            // at Trim.
            string devuelve = cadena.Trim();

            if (cadena.Length > 1)
                devuelve = Concatenar(cadena.Substring(0, 1).ToUpper(), cadena.ToLower().Substring(1, cadena.Length - 1));

            return devuelve;
        }

        /// <summary>
        /// Returns String.Empty; the rest of the class compares against this value, not a literal,
        /// when testing text for emptiness.
        /// </summary>
        public static string CadenaVacia()
        {
            return String.Empty;
        }
        /// <summary>
        /// Convierte la cadena en mayúsculas y retira espacios
        /// </summary>
        /// <param name="Cadena"></param>
        /// <returns></returns>
        public static string AMayusculas(string Cadena)
        {
            // ToUpper uses the current culture's casing rules and runs before Trim; a null
            // argument throws NullReferenceException, which many callers only survive because they
            // are inside their own try blocks.
            return Cadena.ToUpper().Trim();
        }
        public static bool EsNulooVacio(string Cadena)
        {
            // Only null or zero-length text counts; a string made only of spaces returns false.
            return (String.IsNullOrEmpty(Cadena));
        }
        public static string Concatenar(params string[] values)
        {
            // Appends the arguments in order through a StringBuilder; null entries append nothing,
            // so Concatenar("a", null, "b") gives "ab", and a call with no arguments gives an
            // empty string.
            StringBuilder devuelve = new StringBuilder();

            for (int i = 0; i < values.GetLength(0); i++)
            {
                devuelve.Append(values[i]);
            }
            return Convert.ToString(devuelve);
        }
        #endregion

        #region Clase de funciones con colores

        /// <summary>
        /// Colour conversions; its one member turns a colour stored as an integer in the database
        /// into #RRGGBB text.
        /// </summary>
        public static class Colores
        {
            /// <summary>
            /// Convierte un color guardado como entero en base de datos a su formato hexadecimal #RRGGBB
            /// </summary>
            public static string DeBaseDatosAHexadecimal(int codigocolor)
            {
                // Color.FromArgb(int) reads the integer as packed alpha, red, green and blue
                // bytes; only R, G and B are written, each as two upper-case hex digits, so alpha
                // is dropped. Example: the integer 0x00FF8000 gives "#FF8000".
                System.Drawing.Color color = System.Drawing.Color.FromArgb(codigocolor);
                return Funciones.Concatenar("#", color.R.ToString("X2"), color.G.ToString("X2"), color.B.ToString("X2"));
            }
        }

        #endregion

        public static void CopiarAlPortapapeles(string texto, bool mostrarMensaje)
        {
            // Clipboard.SetText throws for null or empty text and needs a single-threaded
            // apartment thread; nothing here catches that, so the confirmation message appears
            // only after a successful copy and only when mostrarMensaje is true.
            System.Windows.Forms.Clipboard.SetText(texto);
            if (mostrarMensaje)
                Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.TieneDisponibleElTextoEnElPortapapeles);
        }

        /// <summary>
        /// Deja en el texto solo los dígitos y la coma decimal, convirtiendo los puntos en comas
        /// </summary>
        public static string Km(string textoaLimpiar)
        {
            // Upper-casing first lets one list of capital letters remove letters of both cases;
            // the listed separators and the space are removed too. Example: "12.5 km" becomes
            // "12.5 KM", then "12.5", then "12,5" after the dot replacement below. Only the listed
            // characters are removed, so other symbols such as '+' or '%' stay in the result.
            textoaLimpiar = AMayusculas(textoaLimpiar);
            textoaLimpiar = textoaLimpiar.Trim();

            string[] eliminar = { "-", "_", "/", "\\", "?", "=", "&", " ",
                                  "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M",
                                  "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };
            foreach (string caracter in eliminar)
                textoaLimpiar = textoaLimpiar.Replace(caracter, CadenaVacia());

            // Runs after the removals, so every dot that survived becomes a comma, including
            // several dots in one value.
            textoaLimpiar = textoaLimpiar.Replace(".", ",");
            return textoaLimpiar;
        }

        /// <summary>
        /// Devuelve el número rellenado con ceros a la izquierda hasta el número de caracteres indicado
        /// </summary>
        public static string FormatoEntero(int Numero, int Caracteres)
        {
            // Pads by counting from the current digit count up to Caracteres; numbers already that
            // long or longer come back unchanged. Examples: (7, 3) gives "007", (42, 2) gives
            // "42", (1234, 2) gives "1234". FormatoFecha and FormatoImporte use it for two- and
            // four-digit date parts and for the appended decimal zero.
            string numero = Convert.ToString(Numero);
            string ceros = CadenaVacia();
            for (int i = numero.Length; i < Caracteres; i++)
                ceros = Concatenar(ceros, "0");

            return Concatenar(ceros, numero);
        }

        /// <summary>
        /// Devuelve una parte de la cadena empezando en la posición Inicio (base 1); con 0 caracteres devuelve hasta el final
        /// </summary>
        public static string CarMid(string Cadena, int Inicio, int Caracteres)
        {
            // Inicio is 1-based, so Inicio - 1 is the Substring start. Examples: ("ABCDEF", 2, 3)
            // gives "BCD"; ("ABCDEF", 3, 0) gives "DEF" because 0 means up to the end. Only
            // exactly empty text short-circuits; null input and out-of-range positions throw
            // ArgumentOutOfRangeException or NullReferenceException to the caller.
            if (Cadena == CadenaVacia())
                return CadenaVacia();

            if (Caracteres == 0)
                return Cadena.Substring(Inicio - 1, Cadena.Length - Inicio + 1);

            return Cadena.Substring(Inicio - 1, Caracteres);
        }

        public static string CarLeft(string Cadena, int Caracteres)
        {
            // Unlike Substring, asking for more characters than exist returns the whole text:
            // ("ABC", 5) gives "ABC". A negative count still throws, and FormatoImporte relies on
            // this helper to cut the integer part three digits at a time.
            if (Cadena == CadenaVacia())
                return CadenaVacia();

            if (Caracteres > Cadena.Length)
                return Cadena;

            return Cadena.Substring(0, Caracteres);
        }

        /// <summary>
        /// Devuelve la posición (base 1) de la subcadena dentro de la cadena, 0 si no se encuentra
        /// </summary>
        public static int Posicion(string Subcadena, string Cadena)
        {
            // Ordinal IndexOf returns -1 on a miss, so adding 1 gives the documented 0 for not
            // found and 1-based positions otherwise: Posicion(",", "12,5") returns 3. An empty
            // Subcadena matches at index 0 and returns 1.
            return Cadena.IndexOf(Subcadena, StringComparison.Ordinal) + 1;
        }

        public static void InsertaOpinion(int CodigoPrograma, int Nota, string Observaciones, string Mail)
        {
            // Sends a rating with the two-part application version and the operating-system name
            // through a new web service proxy; any failure, including no network, is only logged,
            // so callers get no result either way.
            try
            {
                Controles.ServicioWeb.ServicioWebFenveVan servicio = new Controles.ServicioWeb.ServicioWebFenveVan();
                servicio.InsertaOpinion(CodigoPrograma, Nota, Observaciones, Mail, Funciones.Aplicacion.NumeroVersion(), Funciones.Aplicacion.SistemaOperativo());
            }
            catch (Exception ex)
            {
                Funciones.Log.InsertarError("Funciones.InsertaOpinion", ex.Message);
            }
        }

        public static string DevuelveVersionAplicacion(int Aplicacion)
        {
            string devuelve = CadenaVacia();
            // Returns the version text reported by the service, or an empty string when the call
            // throws; in that case nothing is logged.
            try
            {
                Controles.ServicioWeb.ServicioWebFenveVan servicio = new Controles.ServicioWeb.ServicioWebFenveVan();
                devuelve = servicio.DevuelveVersionAplicacion(Aplicacion);
                return devuelve;
            }
            catch
            {
                return devuelve;
            }
        }

        public static void InsertaUsos(string Mail, int Usos, string Version, int Aplicacion)
        {
            // Counts rows in the one table tied to the application code; only codes 1, 4, 17, 101
            // and 156 have a table, and any other code sends 0. A failing count query also ends as
            // 0, because ValorConsulta returns an empty string on error and Valorar maps that to
            // 0.
            int registros = 0;
            switch (Aplicacion)
            {
                case 1:
                    registros = Funciones.Valoraciones.Valorar(Funciones.Datos.ValorConsulta("SELECT COUNT(PRODUCTOS.ID) FROM PRODUCTOS"));
                    break;
                case 4:
                    registros = Funciones.Valoraciones.Valorar(Funciones.Datos.ValorConsulta("SELECT COUNT(RECETAS.ID) FROM RECETAS"));
                    break;
                case 101:
                    registros = Funciones.Valoraciones.Valorar(Funciones.Datos.ValorConsulta("SELECT COUNT(INVITADOS.ID) FROM INVITADOS"));
                    break;
                case 156:
                    registros = Funciones.Valoraciones.Valorar(Funciones.Datos.ValorConsulta("SELECT COUNT(EMPRESAS.ID) FROM EMPRESAS"));
                    break;
                case 17:
                    registros = Funciones.Valoraciones.Valorar(Funciones.Datos.ValorConsulta("SELECT COUNT(MONEDAS.ID) FROM MONEDAS"));
                    break;
            }
            try
            {
                Controles.ServicioWeb.ServicioWebFenveVan servicio = new Controles.ServicioWeb.ServicioWebFenveVan();
                // The count is taken from the local database before the remote call; only
                // exceptions raised synchronously while starting the Async call reach the catch
                // block below.
                servicio.InsertaUsosAsync(Mail, Usos, Version, Aplicacion, registros, Funciones.Aplicacion.SistemaOperativo());
            }
            catch (Exception ex)
            {
                Funciones.Log.InsertarError("Funciones.InsertaUsos", ex.Message);
            }
        }

        public static bool GuardaEnWeb(string nombreUsuario, string mailUsuario, string Texto, int Apli, string Tipo, bool publicidad)
        {
            // The portal name is read from PORTAL.CFG before the try block, so an error while
            // reading it is not covered by this method's catch.
            string portal = Funciones.Aplicacion.DeQuePortalSeDescargo();
            try
            {
                Controles.ServicioWeb.ServicioWebFenveVan servicio = new Controles.ServicioWeb.ServicioWebFenveVan();
                servicio.GuardaEnWeb(nombreUsuario, mailUsuario, Texto, Apli, Tipo, publicidad, Funciones.Aplicacion.NumeroVersion(), portal, Funciones.Aplicacion.SistemaOperativo());
                // True only means the remote call returned without throwing; no value from the
                // service is examined.
                return true;
            }
            catch (Exception ex)
            {
                Funciones.Log.InsertarError("Funciones.GuardaEnWeb", ex.Message);
                return false;
            }
        }

        public static double DevuelvePrecioAplicacion(int CodigoAplicacion)
        {
            // A failed call is logged and reported as a price of 0, the same value a service
            // answer of 0 would give.
            try
            {
                Controles.ServicioWeb.ServicioWebFenveVan servicio = new Controles.ServicioWeb.ServicioWebFenveVan();
                double precio = servicio.DevuelvePrecioAplicacion(CodigoAplicacion);
                return precio;
            }
            catch (Exception ex)
            {
                Funciones.Log.InsertarError("Funciones.DevuelvePrecioAplicacion", ex.Message);
                return 0;
            }
        }

        #region Clase de funciones dedicadas a la aplicación

        /// <summary>
        /// Start-up, licence and environment queries; several members read the PARAMETROS row with
        /// ID 1 through Datos and therefore need the connection string in place before they run.
        /// </summary>
        public static class Aplicacion
        {
            public static string SistemaOperativo()
            {
                string devuelve = Funciones.CadenaVacia();
                try
                {
                    // Maps Environment.OSVersion to a display name by platform, then by major and
                    // minor number; each recognised combination returns its name straight from the
                    // switch, and any other combination leaves the switches and ends with an empty
                    // string. Errors are logged and also give an empty string.
                    switch (Environment.OSVersion.Platform)
                    {
                        case PlatformID.Win32S:
                            return "Windows 3.1";
                        case PlatformID.Win32Windows:
                            switch (Environment.OSVersion.Version.Minor)
                            {
                                case 0:
                                    return "Windows 95";
                                case 10:
                                    if (Convert.ToString(Environment.OSVersion.Version.Revision) == "2222A")
                                        return "Windows 98SE";
                                    return "Windows 98";
                                case 90:
                                    return "Windows ME";
                            }
                            break;
                        case PlatformID.Win32NT:
                            switch (Environment.OSVersion.Version.Major)
                            {
                                case 3:
                                    return "Windows NT 3.51";
                                case 4:
                                    return "Windows NT 4.0";
                                case 5:
                                    switch (Environment.OSVersion.Version.Minor)
                                    {
                                        case 0:
                                            return "Windows 2000";
                                        case 1:
                                            return "Windows XP";
                                        case 2:
                                            return "Windows 2003";
                                    }
                                    break;
                                case 6:
                                    switch (Environment.OSVersion.Version.Minor)
                                    {
                                        case 0:
                                            return "Windows Vista";
                                        case 1:
                                            return "Windows 7";
                                        case 2:
                                            return "Windows 8";
                                        case 3:
                                            return "Windows 8.1";
                                    }
                                    break;
                            }
                            break;
                        case PlatformID.WinCE:
                            return "Windows CE";
                        case PlatformID.Unix:
                            return "Unix";
                    }
                    if (devuelve != Funciones.CadenaVacia())
                        devuelve = Funciones.Concatenar(devuelve, Arquitectura());

                    return devuelve;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Aplicacion.SistemaOperativo", ex.Message);
                    return Funciones.CadenaVacia();
                }
            }

            public static string Arquitectura()
            {
                string devuelve = Funciones.CadenaVacia();
                try
                {
                    // IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one, so a 32-bit
                    // build running on a 64-bit system still gets an empty string. The leading
                    // space lets the suffix be appended directly after a name.
                    if (IntPtr.Size == 8)
                        devuelve = " 64";
                    return devuelve;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Aplicacion.Arquitectura", ex.Message);
                    return devuelve;
                }
            }

            /// <summary>
            /// Incrementa el contador de usos de la aplicación y cada 10 usos lo comunica al servicio web
            /// </summary>
            public static void RegistraNumeroUsosWeb()
            {
                // Row ID 1 of PARAMETROS holds the usage counter. ValorCampo returns an empty
                // string when the row is missing, so the ID check fails, the row is created and
                // the count starts at 1 instead of being incremented.
                string id = Funciones.Datos.ValorCampo("PARAMETROS", "1", "ID");
                int usos = 1;
                if (id == "1")
                {
                    usos = Funciones.Valoraciones.Valorar(Funciones.Datos.ValorCampo("PARAMETROS", "1", "USOS"));
                    usos++;
                }
                else
                    Funciones.Datos.InsertarRegistro("PARAMETROS", "1");

                // The new count is stored before any report is attempted, so it advances even if
                // the web call later fails.
                Funciones.Datos.AsignarCampo("PARAMETROS", "1", "USOS", Convert.ToString(usos));
                string mail = Funciones.Datos.ValorCampo("PARAMETROS", "1", "MAIL");
                // Reports on every tenth use: a stored 9 becomes 10, 10 % 10 is 0 and InsertaUsos
                // runs, while uses 11 to 19 are only stored. The report is skipped whenever the
                // master-key marker file on drive C exists.
                if (usos % 10 == 0 && !Funciones.Archivos.ExisteArchivo("C:\\CLAVEMAESTRA.TXT"))
                    Funciones.InsertaUsos(mail, usos, NumeroVersion(), VariablesGlobales.CodigoPrograma);
            }

            /// <summary>
            /// Devuelve las tablas de la estructura con su número de registros
            /// </summary>
            public static List<Controles.Objetos.Tabla> ObtieneInfo()
            {
                // Builds one Tabla per entry of VariablesGlobales.Estructura.Tablas, in that
                // order, each with a COUNT over its ID column.
                List<Controles.Objetos.Tabla> devuelve = new List<Controles.Objetos.Tabla>();
                for (int i = 0; i < VariablesGlobales.Estructura.Tablas.Count; i++)
                {
                    string nombre = VariablesGlobales.Estructura.Tablas[i].Nombre;
                    // The table name is spliced into the SQL text; a table that does not exist or
                    // has no ID column yields 0, because the failed query returns an empty string
                    // that Valorar maps to 0.
                    int registros = Funciones.Valoraciones.Valorar(Funciones.Datos.ValorConsulta(Funciones.Concatenar("SELECT COUNT(", nombre, ".ID) FROM ", nombre)));
                    Controles.Objetos.Tabla tabla = new Controles.Objetos.Tabla();
                    tabla.Nombre = nombre;
                    tabla.NumeroRegistros = registros;
                    devuelve.Add(tabla);
                }
                return devuelve;
            }

            public static void DescargaManual(string AbreviaturaAplicacion)
            {
                // Process.Start hands the address to the system's default handler; the
                // abbreviation is inserted as given, followed by a fixed ".PDF" extension.
                System.Diagnostics.Process.Start(Funciones.Concatenar("http://www.fabricante.example/manuales/", AbreviaturaAplicacion, ".PDF"));
            }

            public static int NumeroBaseDatos()
            {
                try
                {
                    // Counts *.DAT files in the DATOS folder under the application directory. The
                    // path is built by plain concatenation, so DirectorioAplicacion has to end
                    // with a separator. A missing folder throws, which is logged and reported as
                    // 0.
                    FileInfo[] archivos = new DirectoryInfo(Funciones.Concatenar(Funciones.Archivos.DirectorioAplicacion(), "DATOS")).GetFiles("*.DAT");
                    return archivos.Length;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Aplicacion.NumeroBaseDatos", ex.Message);
                    return 0;
                }
            }

            public static string UnicaBaseDatos()
            {
                try
                {
                    // Takes whichever file the directory listing returns first, so the result is
                    // only meaningful when NumeroBaseDatos is 1; with no files the index throws
                    // and, after logging, an empty string is returned.
                    FileInfo[] archivos = new DirectoryInfo(Funciones.Concatenar(Funciones.Archivos.DirectorioAplicacion(), "DATOS")).GetFiles("*.DAT");
                    // The extension is removed with a case-sensitive Replace, so "DATOS.DAT" gives
                    // "DATOS"; ArrancaSistema upper-cases the result afterwards.
                    return archivos[0].Name.Replace(".DAT", Funciones.CadenaVacia());
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Aplicacion.UnicaBaseDatos", ex.Message);
                    return Funciones.CadenaVacia();
                }
            }

            public static string DeQuePortalSeDescargo()
            {
                string devuelve = Funciones.CadenaVacia();
                // Returns the first line of PORTAL.CFG in the application directory, or an empty
                // string when the file is absent or empty; the file is read twice, once to test
                // the line count and once to take the line.
                string fichero = Funciones.Concatenar(Funciones.Archivos.DirectorioAplicacion(), "PORTAL.CFG");
                if (Funciones.Archivos.LeeFicheroTexto(fichero).Count > 0)
                    devuelve = Funciones.Archivos.LeeFicheroTexto(fichero)[0];

                return devuelve;
            }

            public static bool EsDemo()
            {
                try
                {
                    // Starts from demo mode. The master-key marker file turns it off directly;
                    // without the file the stored activation key is checked. Any exception during
                    // these steps is logged and reported as false, i.e. not demo.
                    bool devuelve = true;
                    bool clavemaestra = Funciones.Archivos.ExisteArchivo("C:\\CLAVEMAESTRA.TXT");
                    if (!clavemaestra)
                    {
                        // The activation key is read from PARAMETROS row 1 and verified with
                        // ComparaContrasena against the five-character NombreCortoAplicacion,
                        // which is the plain text the key's salted hash must reproduce.
                        string clave = Funciones.Datos.ValorCampo("PARAMETROS", "1", "CLAVEACTIVACION");
                        if (!Funciones.Encriptacion.ComparaContrasena(NombreCortoAplicacion(), clave))
                            return true;
                    }
                    else
                        devuelve = false;

                    return devuelve;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Aplicacion.EsDemo", ex.Message);
                    return false;
                }
            }

            public static void ComprobarPrimerUso()
            {
                try
                {
                    // A first use is recognised by an empty MAIL field in PARAMETROS row 1, and
                    // the registration form is then shown modally. Because ValorCampo returns an
                    // empty string for a missing row or table, those cases open the form as well.
                    string mail = Funciones.Datos.ValorCampo("PARAMETROS", "1", "MAIL");
                    bool tieneMail = mail.Trim() != Funciones.CadenaVacia();
                    if (!tieneMail)
                    {
                        Controles.PrimerUso.frmPrimerUso formulario = new Controles.PrimerUso.frmPrimerUso();
                        formulario.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Aplicacion.ComprobarPrimerUso", ex.Message);
                }
            }

            public static bool ComprobarPrimerUsoSinMostrarPantalla()
            {
                try
                {
                    // Same test without showing any form: true means no mail has been stored yet;
                    // on an exception it answers false, which reads as not a first use.
                    string mail = Funciones.Datos.ValorCampo("PARAMETROS", "1", "MAIL");
                    bool tieneMail = mail.Trim() != Funciones.CadenaVacia();
                    return !tieneMail;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Aplicacion.ComprobarPrimerUsoSinMostrarPantalla", ex.Message);
                    return false;
                }
            }

            public static bool EstaInhabilitada(string claveAComprobar)
            {
                // Compares trimmed values exactly, case included, with every entry of
                // VariablesGlobales.ClavesInhabilitadas; the loop keeps going after a match, which
                // does not change the result. A null argument throws at Trim.
                bool devuelve = false;
                claveAComprobar = claveAComprobar.Trim();
                foreach (string clave in VariablesGlobales.ClavesInhabilitadas)
                {
                    if (clave.Trim() == claveAComprobar)
                        devuelve = true;
                }
                return devuelve;
            }

            /// <summary>
            /// Prepara el directorio de datos, selecciona la base de datos a utilizar y muestra la pantalla de inicio.
            /// Devuelve el nombre de la base de datos seleccionada
            /// </summary>
            public static string ArrancaSistema(bool tieneValidacionUsuarios, bool tieneControlBasesDatos)
            {
                try
                {
                    // On the first run the DATOS folder is created and numeroBases stays 0; only
                    // an existing folder has its *.DAT files counted, so a fresh install always
                    // takes the zero-file branch below.
                    string directorioDatos = Funciones.Concatenar(Funciones.Archivos.DirectorioAplicacion(), "DATOS");
                    int numeroBases = 0;
                    if (!Funciones.Archivos.ExisteDirectorio(directorioDatos))
                        Funciones.Archivos.CrearDirectorio(directorioDatos);
                    else
                        numeroBases = NumeroBaseDatos();

                    string archivoDatos = Funciones.CadenaVacia();
                    string nombreBase = Funciones.CadenaVacia();
                    // With no data files the default DATOS\DATOS.DAT path is chosen; that file
                    // need not exist yet, the path is only handed on to the splash form.
                    if (numeroBases == 0)
                    {
                        archivoDatos = Funciones.Concatenar(Funciones.Archivos.DirectorioAplicacion(), "DATOS\\DATOS.DAT");
                        nombreBase = "DATOS";
                    }

                    // With database control enabled the file count decides: exactly 1 uses that
                    // file's upper-cased name, more than 1 asks the user through frmSeleccionBD,
                    // and 0 keeps the default set above.
                    if (tieneControlBasesDatos)
                    {
                        if (numeroBases == 1)
                        {
                            string unica = Funciones.AMayusculas(UnicaBaseDatos());
                            archivoDatos = Funciones.Concatenar(Funciones.Archivos.DirectorioAplicacion(), "DATOS\\", unica, ".DAT");
                            nombreBase = unica;
                        }
                        if (numeroBases > 1)
                        {
                            Controles.SeleccionBD.frmSeleccionBD seleccion = new Controles.SeleccionBD.frmSeleccionBD();
                            seleccion.ShowDialog();
                            // The chosen name is read from the selection form's nombrefichero
                            // after the dialog closes, then upper-cased and wrapped in the DATOS
                            // folder and a .DAT extension, so the form has to supply a name
                            // without extension.
                            string seleccionada = Funciones.AMayusculas(seleccion.nombrefichero);
                            archivoDatos = Funciones.Concatenar(Funciones.Archivos.DirectorioAplicacion(), "DATOS\\", seleccionada, ".DAT");
                            nombreBase = seleccionada;
                        }
                    }
                    else
                    {
                        // Without database control the fixed default file is used, whatever the
                        // DATOS folder contains.
                        archivoDatos = Funciones.Concatenar(Funciones.Archivos.DirectorioAplicacion(), "DATOS\\DATOS.DAT");
                        nombreBase = "DATOS";
                    }

                    // The splash form gets the version, product name and chosen data file path and
                    // is shown modally, so this method returns only after it closes. Any exception
                    // on the way is logged and gives an empty base name.
                    Controles.Splash.frmSplash splash = new Controles.Splash.frmSplash();
                    splash.aplicacion1._VersionAplicacion = NumeroVersion();
                    splash.aplicacion1._NombreAplicacion = NombreAplicacion();
                    splash.aplicacion1._ArchivoDatos = archivoDatos;
                    splash.ShowDialog();
                    splash.Visible = false;
                    return nombreBase;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Aplicacion.ArrancaSistema", ex.Message);
                    return Funciones.CadenaVacia();
                }
            }

            public static string NombreAplicacion()
            {
                try
                {
                    // Application.ProductName comes from the product attribute of the entry
                    // assembly; errors give an empty string after logging.
                    return System.Windows.Forms.Application.ProductName;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Aplicacion.NombreAplicacion", ex.Message);
                    return Funciones.CadenaVacia();
                }
            }

            public static string NombreCortoAplicacion()
            {
                try
                {
                    // Hyphens are removed and the first five characters kept upper-cased; for a
                    // product name "Abc-Defgh" this gives "AbcDefgh" and then "ABCDE". Names
                    // shorter than five characters after removal are returned without
                    // upper-casing. EsDemo uses this value as the text the activation key must
                    // match.
                    string nombre = System.Windows.Forms.Application.ProductName.Replace("-", Funciones.CadenaVacia());
                    if (nombre.Length >= 5)
                        nombre = Funciones.AMayusculas(nombre.Substring(0, 5));
                    return nombre;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Aplicacion.NombreCortoAplicacion", ex.Message);
                    return Funciones.CadenaVacia();
                }
            }

            /// <summary>
            /// Devuelve la versión de la aplicación con los dos primeros números
            /// </summary>
            public static string NumeroVersion()
            {
                try
                {
                    // Keeps the text before the second dot of ProductVersion, so a version of the
                    // form a.b.c.d returns "a.b".
                    string version = System.Windows.Forms.Application.ProductVersion;
                    int primerPunto = version.IndexOf(".", 0, StringComparison.Ordinal);
                    int segundoPunto = version.IndexOf(".", primerPunto + 1, StringComparison.Ordinal);
                    // A version with a single dot leaves segundoPunto at -1, Substring throws, and
                    // the logged fallback is an empty string.
                    return version.Substring(0, segundoPunto);
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Aplicacion.NumeroVersion", ex.Message);
                    return Funciones.CadenaVacia();
                }
            }
        }

        #endregion

        #region Clase de funciones con Archivos y Directorios

        public static class Archivos
        {
            public static bool CopiarArchivo(string Archivo, string ArchivoDestino)
            {
                bool devuelve = false;
                try
                {
                    // The true argument overwrites an existing destination file. On failure the
                    // error is logged and also shown to the user with the exception text in
                    // brackets, and false is returned.
                    File.Copy(Archivo, ArchivoDestino, true);
                    devuelve = true;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Archivos.CopiarArchivo", ex.Message);
                    Funciones.Pantalla.MuestraMensaje(Funciones.Concatenar(IDIOMAS.Diccionario.NoSeHaPodidoRealizarLaCopiaDelArchivo, " [", ex.Message, "]"));
                    return devuelve;
                }
                return devuelve;
            }

            public static string DirectorioAplicacion()
            {
                try
                {
                    // Reads the base directory of the current AppDomain, normally the executable's
                    // folder with a trailing separator; callers append folder and file names
                    // directly to it.
                    string directorio = Convert.ToString(System.Threading.Thread.GetDomain().BaseDirectory);
                    return directorio;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Archivos.DirectorioAplicacion", ex.Message);
                    return Funciones.CadenaVacia();
                }
            }

            public static void EscribeFicheroTexto(string fichero, string texto)
            {
                try
                {
                    // StreamWriter(path) creates or truncates the file and writes UTF-8 without a
                    // byte-order mark; any error is only logged.
                    StreamWriter escritor = new StreamWriter(fichero);
                    escritor.Write(texto);
                    escritor.Close();
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Archivos.EscribeFicheroTexto", ex.Message);
                }
            }

            public static void CrearDirectorio(string Directorio)
            {
                try
                {
                    // The path is upper-cased before creation; on Windows the folder is created
                    // with that spelling, while elsewhere RutaLocal reuses the spelling of parts
                    // that already exist. CreateDirectory also creates missing parents and does
                    // nothing when the folder exists.
                    Directory.CreateDirectory(RutaLocal(Funciones.AMayusculas(Directorio)));
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Archivos.CrearDirectorio", ex.Message);
                }
            }

            /// <summary>
            /// Las rutas se escriben como en Windows, con '\\' y sin distinguir mayúsculas. Donde el separador es otro,
            /// devuelve la ruta con ese separador y con el nombre que ya tiene en disco cada parte que existe
            /// </summary>
            public static string RutaLocal(string ruta)
            {
                // Windows paths are returned untouched. Elsewhere the path is rebuilt from the
                // root part by part: backslashes and slashes both split, empty parts are dropped,
                // and each part is replaced by an existing entry whose name matches ignoring case.
                // Example on a '/' system: "\HOME\USER\DATOS" with an existing /home/user gives
                // "/home/user/DATOS", the last part keeping the given spelling because nothing
                // matches it. The result always starts at the root.
                if (Path.DirectorySeparatorChar == '\\')
                    return ruta;
                string devuelve = Path.DirectorySeparatorChar.ToString();
                foreach (string parte in ruta.Replace('\\', '/').Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string siguiente = Path.Combine(devuelve, parte);
                    // Directory.Exists guards the listing, so once one part is missing every later
                    // part is appended as given. When several entries match ignoring case, the
                    // last one listed wins.
                    if (Directory.Exists(devuelve))
                        foreach (string entrada in Directory.GetFileSystemEntries(devuelve))
                            if (String.Equals(Path.GetFileName(entrada), parte, StringComparison.OrdinalIgnoreCase))
                                siguiente = entrada;
                    devuelve = siguiente;
                }
                return devuelve;
            }

            public static bool EliminaArchivo(string Archivo)
            {
                try
                {
                    // File.Delete does not throw for a missing file whose folder exists, so true
                    // means the file is absent afterwards, not that something was deleted.
                    File.Delete(Archivo);
                    return true;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Archivos.EliminaArchivo", ex.Message);
                    return false;
                }
            }

            public static bool ExisteArchivo(string Archivo)
            {
                bool existe = false;
                try
                {
                    // File.Exists returns false for null, invalid paths and unreadable locations
                    // instead of throwing, so the catch here rarely runs.
                    existe = File.Exists(Archivo);
                    return existe;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Archivos.ExisteArchivo", ex.Message);
                    return existe;
                }
            }

            public static bool ExisteDirectorio(string Directorio)
            {
                try
                {
                    // Directory.Exists likewise answers false instead of throwing for null or
                    // invalid paths.
                    return Directory.Exists(Directorio);
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Archivos.ExisteDirectorio", ex.Message);
                    return false;
                }
            }

            public static string LeeCarpetaDocumentos()
            {
                try
                {
                    // "documentos" is appended with no separator, so the result depends on the
                    // base directory ending with one.
                    string directorio = Convert.ToString(System.Threading.Thread.GetDomain().BaseDirectory);
                    return Funciones.Concatenar(directorio, "documentos");
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Archivos.LeeCarpetaDocumentos", ex.Message);
                    return Funciones.CadenaVacia();
                }
            }

            public static string LeeCarpetaImagenes()
            {
                try
                {
                    string directorio = Convert.ToString(System.Threading.Thread.GetDomain().BaseDirectory);
                    // Unlike LeeCarpetaDocumentos, a backslash is placed before the folder name
                    // here.
                    return Funciones.Concatenar(directorio, "\\imagenes");
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Archivos.LeeCarpetaImagenes", ex.Message);
                    return Funciones.CadenaVacia();
                }
            }

            public static List<string> LeeFicheroTexto(string fichero)
            {
                try
                {
                    // A missing file gives an empty list, while a read error gives null after
                    // logging, so callers have to handle both outcomes. Lines are returned without
                    // their terminators, using StreamReader's default UTF-8 decoding with
                    // byte-order-mark detection.
                    List<string> lineas = new List<string>();
                    if (ExisteArchivo(fichero))
                    {
                        using (StreamReader lector = new StreamReader(fichero))
                        {
                            string linea;
                            while ((linea = lector.ReadLine()) != null)
                                lineas.Add(linea);
                        }
                    }
                    return lineas;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Archivos.LeeFicheroTexto", ex.Message);
                    return null;
                }
            }

            public static string LeeFicheroTextoACadena(string fichero)
            {
                string texto = Funciones.CadenaVacia();
                try
                {
                    // Rebuilds the text with Environment.NewLine after every line, so the original
                    // line endings are replaced by the platform's own.
                    using (StreamReader lector = new StreamReader(fichero))
                    {
                        string linea;
                        while ((linea = lector.ReadLine()) != null)
                            texto = Funciones.Concatenar(texto, linea, Environment.NewLine);
                    }
                    // Trim removes the final newline added by the loop together with any leading
                    // or trailing spaces of the whole text. A missing file throws inside the try
                    // and gives an empty string after logging.
                    return texto.Trim();
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Archivos.LeeFicheroTextoACadena", ex.Message);
                    return Funciones.CadenaVacia();
                }
            }
        }

        #endregion

        #region Clase de funciones con Cadenas

        public static class Cadena
        {

            #region funciones de cadena

            public static int Busca(string Cadena, char Caracter, int PosicionInicial)
            {
                try
                {
                    // Returns the 0-based index of Caracter from PosicionInicial on, or -1 when
                    // absent; a start position beyond the length throws, is logged and also gives
                    // -1. This differs from Funciones.Posicion, which is 1-based and returns 0 for
                    // a miss.
                    int devuelve = Cadena.IndexOf(Caracter, PosicionInicial);
                    return devuelve;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Cadena.Busca", ex.Message);
                    return -1;
                }
            }

            #endregion
        }

        #endregion

        #region Clase de funciones con Datos sqlite

        /// <summary>
        /// SQLite helpers in which every method opens and closes its own connection from
        /// VariablesGlobales.CadenaConexion, so there is no shared connection or transaction
        /// between calls. Table and column names are concatenated into the SQL text; values are
        /// bound as parameters in most writers, but record IDs are often concatenated, so callers
        /// pass numeric text for them.
        /// </summary>
        public static class Datos
        {

            /// <summary>
            /// Devuelve true si la tabla existe
            /// </summary>
            /// <param name="nombreTabla"></param>
            /// <returns></returns>
            public static bool ExisteTabla(string nombreTabla)
            {
                try
                {
                    bool devuelve = false;
                    // sqlite_master lists the tables of the database; LIKE makes the name match
                    // case-insensitive for ASCII letters and treats '_' and '%' inside the name as
                    // wildcards. A failing query yields an empty string, which Valorar turns into
                    // 0, so the answer is false.
                    int numeroRegistros = Funciones.Valoraciones.Valorar(Funciones.Datos.ValorConsulta("SELECT COUNT(*) FROM sqlite_master WHERE type='table' AND name LIKE '" + nombreTabla + "'"));
                    if (numeroRegistros > 0)
                        devuelve = true;

                    return devuelve;
                }
                catch (Exception ex)
                {


                    Funciones.Log.InsertarError("Datos.ExisteTabla", ex.Message);
                    return false;

                }
            }

            /// <summary>
            /// Comprueba que se puede abrir la conexión con la base de datos
            /// </summary>
            /// <returns></returns>
            public static bool AbrirConexion()
            {
                try
                {
                    // Opens and closes a connection at once; true only means Open succeeded with
                    // the current connection string.
                    using (SQLiteConnection conexion = new SQLiteConnection(VariablesGlobales.CadenaConexion))
                    {
                        conexion.Open();
                        conexion.Close();
                    }
                    return true;
                }
                catch (Exception ex)
                {

                    Funciones.Log.InsertarError("Datos.AbrirConexion", ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Devuelve true si el campo existe
            /// </summary>
            /// <param name="nombreTabla"></param>
            /// <param name="nombreCampo"></param>
            /// <returns></returns>
            public static bool ExisteCampo(string nombreTabla, string nombreCampo)
            {
                bool devuelve;
                try
                {
                    using (SQLiteConnection oConexion = new SQLiteConnection(VariablesGlobales.CadenaConexion))
                    {

                        oConexion.Open();

                        // Reads the provider's Columns schema for the whole database and filters
                        // it with DataTable.Select, whose LIKE ignores case by default, so table
                        // and field names match regardless of case.
                        DataTable schemaTable = oConexion.GetSchema("Columns");

                        if (schemaTable.Select("COLUMN_NAME LIKE '" + nombreCampo + "' AND TABLE_NAME LIKE '" + nombreTabla + "'").Length == 0)
                            devuelve = false;
                        else devuelve = true;

                        oConexion.Close();

                    }
                    return devuelve;
                }
                catch (Exception ex)
                {

                    Funciones.Log.InsertarError("Datos.ExisteCampo", ex.Message);
                    return false;
                }
            }


            #region Funciones para estraer información de un array de datos a un comando sqlite

            /// <summary>
            /// The parameter's type is inferred from the runtime type of the value; the name is
            /// given without the @ used in the SQL text, as elsewhere in this class.
            /// </summary>
            public static void AnadeParametroSql(SQLiteCommand comando, string nombreParametro, object valorParametro)
            {
                SQLiteParameter parametro;
                parametro = new SQLiteParameter();
                parametro.ParameterName = nombreParametro;
                parametro.Value = valorParametro;
                comando.Parameters.Add(parametro);

            }

            /// <summary>
            /// Añade una condición al filtro: si el filtro está vacío lo inicia con WHERE, si no la une con AND
            /// </summary>
            public static string AnadeFiltroSql(string filtroinicial, string adicion)
            {
                // Example: ("", "A=1") gives " WHERE A=1", then (" WHERE A=1", "B=2") gives "
                // WHERE A=1 AND B=2". The result starts with a space so it can follow a FROM
                // clause directly. LecturaTemporal adds its own WHERE, so a filter built here must
                // not be passed to it.
                if (filtroinicial == Funciones.CadenaVacia())
                    return Funciones.Concatenar(" WHERE ", adicion);
                else
                    return Funciones.Concatenar(filtroinicial, " AND ", adicion);
            }
            #endregion

            /// <summary>
            /// Comprimir la base de datos
            /// </summary>
            /// <returns></returns>
            public static bool Compactar()
            {
                try
                {
                    // VACUUM rebuilds the database file to reclaim free pages. EjecutaProceso logs
                    // its own errors and does not rethrow, so true only means the call returned.
                    Funciones.Datos.EjecutaProceso("VACUUM");

                    return true;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Datos.Compactar", ex.Message);
                    return false;
                }
            }

            #region campos tipo imagen

            public static void GuardaCampoImagen(string tabla, string nombrecampo, int id, byte[] img)
            {
                // The bytes are bound as a Binary parameter named @0, while the record is chosen
                // by the integer ID concatenated into the WHERE clause. This EjecutaProceso
                // overload has an empty catch, so a failed update is neither logged nor reported.
                string consulta = "UPDATE " + tabla + " SET " + nombrecampo + "=@0 WHERE " + tabla + ".ID=" + Convert.ToString(id);
                SQLiteParameter parametro = new SQLiteParameter("@0", System.Data.DbType.Binary);
                parametro.Value = img;
                EjecutaProceso(consulta, parametro);
            }

            public static void BorraCampoImagen(string tabla, string nombrecampo, int id)
            {
                string consulta = "UPDATE " + tabla + " SET " + nombrecampo + "=@0 WHERE " + tabla + ".ID=" + Convert.ToString(id);
                SQLiteParameter parametro = new SQLiteParameter("@0", System.Data.DbType.Binary);
                // Same statement as GuardaCampoImagen with the parameter value set to null, to
                // clear the column of that record.
                parametro.Value = null;
                Funciones.Datos.EjecutaProceso(consulta, parametro);
            }

            public static byte[] LeeCampoImagen(string tabla, string nombrecampo, int id)
            {
                byte[] devuelve;
                using (SQLiteConnection connection = new SQLiteConnection(VariablesGlobales.CadenaConexion))
                {
                    // Open sits outside the try, so an unreachable database throws to the caller
                    // instead of returning null.
                    connection.Open();
                    using (SQLiteCommand command = new SQLiteCommand(connection))
                    {
                        command.CommandText = "SELECT " + tabla + "." + nombrecampo + " FROM " + tabla + " WHERE " + tabla + ".ID=" + Convert.ToString(id);
                        try
                        {
                            // ExecuteScalar returns null when no row matches and DBNull.Value for
                            // a NULL column; both end as null here, because 'as byte[]' also gives
                            // null for any value that is not a byte array, such as text. Closing
                            // in try, catch and finally is harmless, since closing a closed
                            // connection does nothing.
                            object result = command.ExecuteScalar();

                            if (result == DBNull.Value)
                                devuelve = null;
                            else
                                devuelve = result as byte[];
                            connection.Close();

                        }
                        catch (Exception ex)
                        {

                            connection.Close();

                            Funciones.Log.InsertarError("Datos.LeeCampoImagen", ex.Message);
                            devuelve = null;
                        }
                        finally
                        {
                            connection.Close();
                        }
                    }
                }
                return devuelve;
            }

            /// <summary>
            /// Same read as the overload above but against an explicit connection string, so a
            /// caller can read images from a database other than the current one.
            /// </summary>
            public static byte[] LeeCampoImagen(string CadenaConexion, string tabla, string nombrecampo, int id)
            {
                byte[] devuelve;
                using (SQLiteConnection connection = new SQLiteConnection(CadenaConexion))
                {
                    connection.Open();
                    using (SQLiteCommand command = new SQLiteCommand(connection))
                    {
                        command.CommandText = "SELECT " + tabla + "." + nombrecampo + " FROM " + tabla + " WHERE " + tabla + ".ID=" + Convert.ToString(id);
                        try
                        {
                            object result = command.ExecuteScalar();

                            if (result == DBNull.Value)
                                devuelve = null;
                            else
                                devuelve = result as byte[];
                            connection.Close();

                        }
                        catch (Exception ex)
                        {

                            connection.Close();

                            Funciones.Log.InsertarError("Datos.LeeCampoImagen", ex.Message);
                            devuelve = null;
                        }
                        finally
                        {
                            connection.Close();
                        }
                    }
                }
                return devuelve;
            }

            #endregion


            /// <summary>
            /// Looks up a field's declared type in the in-memory VariablesGlobales.Estructura
            /// rather than in the database, comparing table and field names upper-cased.
            /// </summary>
            public static string TipoDato(string Tabla, string Campo)
            {
                string devuelve = Funciones.CadenaVacia();
                Tabla = Funciones.AMayusculas(Tabla);

                for (int i = 0; i < VariablesGlobales.Estructura.Tablas.Count; i++)
                {
                    if (devuelve == Funciones.CadenaVacia() && Funciones.AMayusculas(VariablesGlobales.Estructura.Tablas[i].Nombre) == Tabla)
                        for (int f = 0; f < VariablesGlobales.Estructura.Tablas[i].Campos.Count; f++)
                        {
                            if (devuelve == Funciones.CadenaVacia() && Funciones.AMayusculas(VariablesGlobales.Estructura.Tablas[i].Campos[f].Nombre) == Funciones.AMayusculas(Campo))
                            {
                                // The first matching field returns its type name straight away;
                                // IMAGEN and any type without a case fall through and, like an
                                // unknown table or field, end with an empty string.
                                Controles.Objetos.Campo2.Tipo tipo = VariablesGlobales.Estructura.Tablas[i].Campos[f].TipoDato;
                                switch (tipo)
                                {
                                    case Controles.Objetos.Campo2.Tipo.ENTERO: return "ENTERO";
                                    case Controles.Objetos.Campo2.Tipo.REAL: return "REAL";
                                    case Controles.Objetos.Campo2.Tipo.TEXTO: return "TEXTO";
                                    case Controles.Objetos.Campo2.Tipo.FECHA: return "FECHA";
                                    case Controles.Objetos.Campo2.Tipo.CARACTER: return "CARACTER";
                                    case Controles.Objetos.Campo2.Tipo.MEMO: return "MEMO";
                                }

                            }

                        }
                }
                return devuelve;
            }

            /// <summary>
            /// Función que realiza una inserción de registro a una tabla recibiendo el código
            /// </summary>
            /// <param name="tabla"></param>
            /// <param name="valor"></param>
            public static void InsertarRegistro(string tabla, string valor)
            {
                // Inserts a row with only ID set; the empty catch here and the one inside this
                // EjecutaProceso overload leave every failure, a duplicate ID included, without
                // any trace.
                try
                {
                    string consulta = "INSERT INTO " + tabla + "(ID) VALUES(@VALOR)";
                    Funciones.Datos.EjecutaProceso(consulta, new SQLiteParameter("VALOR", valor));



                }
                catch { }
            }


            /// <summary>
            /// Realiza la creación de un registro vacio, y devuelve el índice, dejando montado los valores de clave
            /// principal
            /// </summary>
            /// <param name="tabla"></param>
            /// <returns></returns>
            public static int InsertarRegistro(string tabla)
            {
                try
                {
                    // The next ID is the highest existing ID plus one, or 1 for an empty table
                    // (see UltimoIndice).
                    int valor = Funciones.Valoraciones.Valorar(UltimoIndice(tabla));
                    string consulta = "INSERT INTO " + tabla + "(ID) VALUES(@VALOR)";
                    Funciones.Datos.EjecutaProceso(consulta, new SQLiteParameter("VALOR", valor));
                    // The ID that was attempted is returned; this EjecutaProceso overload reports
                    // no execution error, so the value does not prove the row was written.
                    return valor;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Error en Datos.InsertaRegistro", ex.Message);
                    return 0;
                }
            }

            /// <summary>
            /// Función que realiza el borrado de un registo en una tabla recibiendo una clave, en formato texto
            /// </summary>
            /// <param name="tabla"></param>
            /// <param name="campoclave"></param>
            /// <param name="valor"></param>
            public static void BorrarRegistro(string tabla, string campoclave, string valor)
            {
                try
                {
                    // Deletes every row whose campoclave equals valor, bound as a text parameter;
                    // the catch only sees exceptions raised before execution, since EjecutaProceso
                    // swallows execution errors.
                    string consulta = "DELETE FROM " + tabla + " WHERE " + tabla + "." + campoclave + "=@VALOR";
                    Funciones.Datos.EjecutaProceso(consulta, new SQLiteParameter("VALOR", valor));



                }
                catch (Exception ex)
                {

                    Funciones.Log.InsertarError("Datos.BorrarRegistro", ex.Message);
                }
            }


            /// <summary>
            /// Función que realiza una inserción de registro a una tabla recibiendo el campo clave y su valor
            /// </summary>
            /// <param name="tabla"></param>
            /// <param name="campoclave"></param>
            /// <param name="valor"></param>
            public static void InsertarRegistro(string tabla, string campoclave, string valor)
            {
                try
                {
                    // Same pattern as the two-argument InsertarRegistro, with the key column
                    // chosen by the caller instead of ID.
                    string consulta = "INSERT INTO " + tabla + "(" + campoclave + ") VALUES(@VALOR)";
                    Funciones.Datos.EjecutaProceso(consulta, new SQLiteParameter("VALOR", valor));



                }
                catch (Exception ex)
                {

                    Funciones.Log.InsertarError("Datos.InsertaRegistro", ex.Message);
                }
            }

            /// <summary>
            /// Asigna un campo 
            /// </summary>
            /// <param name="tabla"></param>
            /// <param name="valorclave"></param>
            /// <param name="campo"></param>
            /// <param name="valorcampo"></param>
            public static void AsignarCampo(string tabla, string valorclave, string campo, object valorcampo)
            {
                try
                {
                    // The new value is bound as a parameter of any type, but the key is
                    // concatenated unquoted after ".ID=", so valorclave has to be numeric text
                    // such as "1". ReseteaParametrosInformes passes int values here, which bind as
                    // integers.
                    string consulta = "UPDATE " + tabla + " SET " + campo + "=@VALOR WHERE " + tabla + ".ID=" + valorclave;

                    Funciones.Datos.EjecutaProceso(consulta, new SQLiteParameter("VALOR", valorcampo));
                }
                catch (Exception ex)
                {

                    Funciones.Log.InsertarError("Datos.AsignarCampo", ex.Message);
                }
            }

            /// <summary>
            /// Asigna un campo identificándolo positivamente gracias a la segunda clave única
            /// </summary>
            /// <param name="tabla"></param>
            /// <param name="campoclave"></param>
            /// <param name="valorclave"></param>
            /// <param name="campo"></param>
            /// <param name="valorcampo"></param>
            public static void AsignarCampo(string tabla, string campoclave, string valorclave, string campo, object valorcampo)
            {
                SQLiteConnection cnn = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                try
                {
                    // Unlike the four-argument overload, both the value and the key are bound as
                    // parameters, so the key may be any text; every row whose campoclave matches
                    // is updated. Errors are logged and the connection is closed in finally.
                    string consulta = "UPDATE " + tabla + " SET " + campo + "=@VALOR WHERE " + campoclave + "=@CAMPOCLAVE";
                    SQLiteCommand cmd = new SQLiteCommand(consulta, cnn);
                    cnn.Open();
                    SQLiteParameter param;
                    param = new SQLiteParameter();
                    param.ParameterName = "VALOR";
                    param.Value = valorcampo;
                    cmd.Parameters.Add(param);
                    param = new SQLiteParameter();
                    param.ParameterName = "CAMPOCLAVE";
                    param.Value = valorclave;
                    cmd.Parameters.Add(param);
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {

                    Funciones.Log.InsertarError("Datos.AsignarCampo", ex.Message);
                }
                finally
                {
                    cnn.Close();
                }
            }

            // Funciones específica para la tabla parámetros, si llega el campo ID inserta el registro, si no actualiza el campo
            public static void InsertaParametro(string campo, string valor)
            {
                try
                {
                    string consulta;
                    // For any field other than ID the UPDATE has no WHERE clause and sets the
                    // field on every PARAMETROS row; with campo "ID" a new row is inserted with
                    // that ID.
                    if (campo != "ID")
                        consulta = "UPDATE PARAMETROS SET " + campo + "=@VALOR";
                    else
                        consulta = "INSERT INTO PARAMETROS(" + campo + ") VALUES(@VALOR)";

                    EjecutaProceso(consulta, new SQLiteParameter("VALOR", valor));
                }
                catch (Exception ex)
                {

                    Funciones.Log.InsertarError("Datos.InsertaParametro", ex.Message);
                }

            }

            /// <summary>
            /// Función que crea un campo en una tabla de la base de datos según el tipo de dato del campo
            /// </summary>
            /// <param name="tabla">tabla donde se crea el campo</param>
            /// <param name="campo">campo a crear con su nombre, tipo y tamaño</param>
            public static void CreacionCampo(string tabla, Controles.Objetos.Campo2 campo)
            {
                try
                {
                    string consulta;
                    // Maps each Campo2 type to a column declaration; TEXTO uses Tamano as the
                    // VARCHAR length, so a field NOMBRE of size 50 on table T gives "ALTER TABLE T
                    // ADD NOMBRE VARCHAR(50);".
                    consulta = "ALTER TABLE " + tabla + " ADD " + campo.Nombre;

                    Objetos.Campo2.Tipo literal = campo.TipoDato;
                    switch (literal)
                    {
                        case Objetos.Campo2.Tipo.ENTERO:

                            consulta += " INTEGER";
                            break;
                        case Objetos.Campo2.Tipo.TEXTO:

                            // A type without a case adds the column with no declared type, which
                            // SQLite accepts.
                            consulta += " VARCHAR(" + Convert.ToString(campo.Tamano) + ")";
                            break;
                        case Objetos.Campo2.Tipo.IMAGEN:
                            consulta += " BLOB";
                            break;
                        case Objetos.Campo2.Tipo.MEMO:

                            consulta += " TEXT";
                            break;
                        case Objetos.Campo2.Tipo.CARACTER:

                            consulta += " CHAR(1)";
                            break;
                        case Objetos.Campo2.Tipo.FECHA:

                            consulta += " DATE";
                            break;
                        case Objetos.Campo2.Tipo.REAL:

                            consulta += " DECIMAL(15,2)";
                            break;
                    }
                    consulta += ";";
                    EjecutaProceso(consulta);
                }
                catch (Exception ex)
                {

                    Funciones.Log.InsertarError("Datos.CreacionCampo", ex.Message);
                }
            }

            /// <summary>
            /// Hay que controlar los campos del tipo PK_TABLA, que debe ser la clave principal de la tabla. Antes de llamar a esta función se
            /// ha debido comprobar si la tabla existía y no existe
            /// </summary>
            /// <param name="tabla"></param>
            public static void CreacionTabla(Controles.Objetos.Tabla tabla)
            {
                try
                {
                    string consulta = Funciones.CadenaVacia();
                    string convertida;
                    // Builds one CREATE TABLE statement: each field appends its name, its SQL type
                    // and a trailing comma, and the primary-key constraint text is kept apart and
                    // appended last. Fields ID (ENTERO, Indice) and NOMBRE (TEXTO, 30) on table T
                    // give: CREATE TABLE T(ID  INTEGER NOT NULL,NOMBRE  VARCHAR(30), CONSTRAINT
                    // "PK_T"  PRIMARY KEY ("ID")).
                    convertida = "CREATE TABLE " + tabla.Nombre + "(";
                    string nombretabla;
                    nombretabla = tabla.Nombre;
                    for (int i = 0; i < tabla.Campos.Count; i++)
                    {
                        string nombrecampo = tabla.Campos[i].Nombre;
                        convertida += nombrecampo + " ";

                        Controles.Objetos.Campo2.Tipo literal = tabla.Campos[i].TipoDato;
                        switch (literal)
                        {
                            case Objetos.Campo2.Tipo.ENTERO:

                                convertida += " INTEGER";
                                // Only ENTERO fields can become the key; when several are marked
                                // Indice, the constraint text of the last one replaces the earlier
                                // ones.
                                if (tabla.Campos[i].Indice)
                                {
                                    convertida += " NOT NULL,";
                                    consulta = "CONSTRAINT \"PK_" + nombretabla + "\"  PRIMARY KEY (\"" + nombrecampo + "\")";
                                }
                                else convertida += ",";
                                break;
                            case Objetos.Campo2.Tipo.IMAGEN:

                                convertida += " BLOB,";
                                break;
                            case Objetos.Campo2.Tipo.TEXTO:

                                convertida += " VARCHAR(" + Convert.ToString(tabla.Campos[i].Tamano) + "),";
                                break;
                            case Objetos.Campo2.Tipo.MEMO:

                                convertida += " TEXT,";
                                break;
                            case Objetos.Campo2.Tipo.CARACTER:

                                convertida += " CHAR(1),";
                                break;
                            case Objetos.Campo2.Tipo.FECHA:

                                convertida += " DATE,";
                                break;
                            case Objetos.Campo2.Tipo.REAL:

                                convertida += " DECIMAL(15,2),";
                                break;

                        }
                    }
                    // The constraint text follows the trailing comma of the last field and closes
                    // the column list, so the table definition needs an ENTERO field marked Indice
                    // to form a complete statement.
                    convertida += " " + consulta + ")";
                    EjecutaProceso(convertida);

                }
                catch (Exception ex)
                {

                    Funciones.Log.InsertarError("Datos.CreacionTabla", ex.Message);
                }
            }


            public static bool CrearBaseDatos(string Directorio)
            {
                try
                {
                    // SQLiteConnection.CreateFile creates an empty database file; the path is
                    // upper-cased and, off Windows, mapped through RutaLocal. Errors are shown to
                    // the user as well as logged.
                    SQLiteConnection.CreateFile(Funciones.Archivos.RutaLocal(Funciones.AMayusculas(Directorio)));
                    return true;
                }
                catch (Exception ex)
                {
                    Funciones.Pantalla.MuestraMensaje(ex.Message);

                    Funciones.Log.InsertarError("Datos.CrearBaseDatos", ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Configura la cadena de conexión, que es dinámica ya que el programa puede tener varias bases de datos sqlite
            /// que se configuran desde el inicio del programa en el método ArrancaSistema en la clase Aplicación
            /// </summary>
            /// <param name="archivo"></param>
            /// <returns></returns>
            public static string DevuelveCadenaConexionDinamica(bool EsLocal, string archivo, string ip)
            {
                try
                {
                    // Builds a version 3 SQLite connection string around the file path after
                    // RutaLocal, so the backslash paths built in ArrancaSistema become native
                    // paths on systems with another separator.
                    string devuelve = "Data Source=" + Funciones.Archivos.RutaLocal(archivo) + ";Version=3;New=False;Compress=True;";
                    return devuelve;
                }
                catch (Exception ex)
                {

                    Funciones.Log.InsertarError("Datos.DevuelveCadenaConexionDinamica", ex.Message);
                    return Funciones.CadenaVacia();
                }
            }

            /// <summary>
            /// Funciones específicas de la base de datos SQLITE
            /// </summary>
            public static void EjecutaProceso(string sql)
            {
                // Runs one non-query statement on a fresh connection; errors are logged and not
                // rethrown, so callers such as Compactar and VaciaLog cannot see whether it ran.
                // The finally block closes the connection on every path.
                SQLiteConnection dbConexion = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                try
                {
                    SQLiteCommand command;
                    SQLiteCommand dbComando = new SQLiteCommand();


                    dbComando.Connection = dbConexion;
                    dbComando.CommandText = sql;
                    command = dbComando;
                    dbConexion.Open();
                    command.ExecuteNonQuery();
                    dbConexion.Close();
                }
                catch (Exception ex)
                {

                    Funciones.Log.InsertarError("Datos.EjecutaProceso", ex.Message);
                    if (dbConexion.State == ConnectionState.Open)
                        dbConexion.Clone();
                }
                finally
                {
                    dbConexion.Close();
                }
            }

            public static void EjecutaProceso(string sql, SQLiteParameter parametro)
            {
                // Same as the one-argument overload with a single bound parameter, but its catch
                // is empty: failures are neither logged nor rethrown.
                SQLiteConnection dbConexion = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                try
                {
                    SQLiteCommand command;
                    SQLiteCommand dbComando = new SQLiteCommand();

                    dbComando.Connection = dbConexion;
                    dbComando.CommandText = sql;
                    command = dbComando;
                    command.Parameters.Add(parametro);
                    dbConexion.Open();
                    command.ExecuteNonQuery();
                    dbConexion.Close();
                }
                catch (Exception)
                {
                }
                finally
                {
                    dbConexion.Close();
                }
            }



            #region Código de SQLITE
            /// <summary>
            /// Función que realiza la inserción de los datos correspondientes a la tabla VARIOS
            /// que genera los datos por defecto del programa que genera en concreto datos de
            /// tipo de IVA, Empresas, Provincias y Paises
            /// </summary>
            /// <param name="objeto">dato por defecto a insertar</param>

            public static void InsercionDatos(Controles.Objetos.DatoDefecto objeto)
            {
                try
                {
                    string consulta;
                    // The numeric code is concatenated as ID and the name bound as @NOMBRE; only
                    // when Bloqueado is "*" is the BLO column also written, with '*'.
                    if (objeto.Bloqueado == "*")
                        consulta = "INSERT INTO " + objeto.Tabla + "(ID,NOMBRE,BLO) VALUES(" + Convert.ToString(objeto.Codigo) + ",@NOMBRE,'*')";
                    else
                        consulta = "INSERT INTO " + objeto.Tabla + "(ID,NOMBRE) VALUES(" + Convert.ToString(objeto.Codigo) + ",@NOMBRE)";

                    EjecutaProceso(consulta, new SQLiteParameter("NOMBRE", (object)objeto.Nombre));
                }
                catch (Exception ex)
                {

                    Funciones.Log.InsertarError("Error en Datos.InsercionDatos", ex.Message);
                }

            }
            /// <summary>
            /// Función que realiza la inserción de los datos correspondientes a los datos iniciales
            /// </summary>

            public static void InsertaValidacionDefecto()
            {
                try
                {
                    // Inserts the fixed default user row with ID 1 and the administrator flag '*';
                    // execution errors are logged inside EjecutaProceso, so this catch only sees
                    // problems raised before execution.
                    EjecutaProceso("INSERT INTO USUARIOS(ID,USUARIO,CONTRASENA,ADMINISTRADOR) VALUES(1,'invitado','invitado','*')");
                }
                catch (Exception ex)
                {

                    Funciones.Log.InsertarError("Error en Datos.InsertaValidacionDefecto", ex.Message);
                }

            }


            /// <summary>
            /// Función que devuelve el valor del siguiente registro ID en base de datos 
            /// </summary>
            /// <returns></returns>
            public static string UltimoIndice(string tabla)
            {
                // Only the first row of the descending list, the highest ID, is read, and it is
                // returned plus one. Example: IDs 1, 2 and 7 give "8". An empty table or a failing
                // query gives "1", because ValorConsulta yields an empty string and Valorar maps
                // it to 0. Gaps are not reused; PrimerIndiceLibre fills them instead.
                string consulta = "SELECT " + tabla + ".ID FROM " + tabla + " ORDER BY " + tabla + ".ID DESC";
                int valor = Funciones.Valoraciones.Valorar(Funciones.Datos.ValorConsulta(consulta));
                if (valor == 0)
                    valor = 1;
                else
                    valor++;
                string devuelve = Convert.ToString(valor);
                return devuelve;
            }



            public static string PrimerIndiceLibre(string tabla)
            {
                int indice = 1;
                bool indicado = false;
                while (!indicado)
                {
                    // Probes IDs 1, 2, 3 and so on with one query each until ExisteRegistro
                    // reports a miss; with IDs 1, 2 and 4 the result is "3". Because
                    // ExisteRegistro also answers false on a query error, a missing table returns
                    // "1" instead of looping forever.
                    if (!ExisteRegistro(tabla, Convert.ToString(indice)))
                        indicado = true;
                    else indice++;
                }
                return Convert.ToString(indice);
            }
            /// <summary>
            /// Devuelve el contenido de un campo en base de datos introduciendo los siguientes parámetros
            /// Nombre de la tabla en formato texto
            /// Código del registro a filtrar en formato texto
            /// Campo en la tabla en formato texto
            /// </summary>
            /// <param name="tabla"></param>
            /// <param name="codigo"></param>
            /// <param name="campo"></param>
            /// <returns></returns>
            public static string ValorCampo(string tabla, string codigo, string campo)
            {
                string devuelve = Funciones.CadenaVacia();

                try
                {
                    string consulta;
                    // The codigo is concatenated unquoted, so it has to be numeric text. A missing
                    // row, a NULL value and a failed query all come back as an empty string, and
                    // ValorConsulta does not log the failure.
                    consulta = "SELECT " + tabla + "." + campo + " FROM " + tabla + " WHERE " + tabla + ".ID=" + codigo;
                    devuelve = ValorConsulta(consulta);
                    return devuelve;
                }
                catch
                {
                    return devuelve;
                }



            }
            /// <summary>
            /// Función que devuelve el valor de un campo, seleccionando en un campo clave un valor clave
            /// parámetros:
            /// tabla es el nombre de la tabla en texto
            /// campocodigo: es el campo llave por el que se busca el valor
            /// valorcodigo: valor del campo que identifica la fila
            /// campo: campo a devolver
            /// </summary>
            /// <param name="tabla"></param>
            /// <param name="campocodigo"></param>
            /// <param name="valorcodigo"></param>
            /// <param name="campo"></param>
            /// <returns></returns>
            public static string ValorCampo(string tabla, string campocodigo, string valorcodigo, string campo)
            {
                // Here the key value is bound as @PARAMETRO, so text keys work, and the table
                // prefix is applied to campocodigo too. Only the first matching row is read, and
                // errors are logged, unlike the three-argument overload.
                string consulta = "SELECT " + tabla + "." + campo + " FROM " + tabla + " WHERE " + tabla + "." + campocodigo + "=@PARAMETRO";
                SQLiteConnection dbConexion;
                dbConexion = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                string devuelve = Funciones.CadenaVacia();
                try
                {
                    SQLiteCommand dbComando;
                    SQLiteDataReader datos;
                    dbComando = new SQLiteCommand(consulta, dbConexion);
                    dbConexion.Open();

                    // Added after Open but before ExecuteReader; parameters only need to be in
                    // place by execution time.
                    Funciones.Datos.AnadeParametroSql(dbComando, "PARAMETRO", valorcodigo);

                    datos = dbComando.ExecuteReader();
                    if (datos.Read())
                        devuelve = Funciones.Valoraciones.ATexto(datos[0]);
                    datos.Close();

                    dbConexion.Close();
                    return devuelve;
                }
                catch (Exception ex)
                {

                    Funciones.Log.InsertarError("Datos.ValorCampo", ex.Message);
                    return devuelve;
                }
                finally
                {
                    dbConexion.Close();
                }
            }
            /// <summary>
            /// Devuelve el valor devuelto un campo de la una consulta planteada a la base de datos
            /// devuelve la SQL empaquetada en formato Cadena
            /// </summary>
            /// <param name="consulta"></param>
            /// <returns></returns>
            public static string ValorConsulta(string consulta)
            {
                // Central scalar reader behind most lookups in this class: it returns the first
                // column of the first row as trimmed text. No rows, NULL and any exception all
                // return an empty string without logging, so callers converting with Valorar see 0
                // in every one of these cases.
                SQLiteConnection dbConexion;
                dbConexion = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                string devuelve = Funciones.CadenaVacia();
                try
                {
                    SQLiteCommand dbComando;
                    SQLiteDataReader datos;
                    dbComando = new SQLiteCommand(consulta, dbConexion);
                    dbConexion.Open();
                    datos = dbComando.ExecuteReader();
                    // Only one row is read; later rows of the result are ignored.
                    if (datos.Read())
                        devuelve = Funciones.Valoraciones.ATexto(datos[0]);
                    datos.Close();

                    dbConexion.Close();
                    return devuelve;
                }
                catch
                {
                    return devuelve;
                }
                finally
                {
                    dbConexion.Close();
                }
            }

            #endregion
            /// <summary>
            /// Función que permite la actualización de varios campos, recibiendo la tabla, la clave de la tabla y los campos con sus valores separados por VSep en formato "Texto"
            /// </summary>
            /// <param name="tabla"></param>
            /// <param name="valorclave"></param>
            /// <param name="camposyvalores"></param>
            public static void AsignarCampos(string tabla, string valorclave, params string[] camposyvalores)
            {
                SQLiteConnection cnn = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                try
                {
                    // Each argument is the field name, VSep and the value; the name before the
                    // separator becomes both the column and a parameter of the same name. Example:
                    // (T, "5", "NOMBRE" + VSep + "abc", "EDAD" + VSep + "30") builds "UPDATE T SET
                    // NOMBRE=@NOMBRE,EDAD=@EDAD WHERE T.ID=5".
                    string filtro = Funciones.CadenaVacia();
                    int posicion;
                    string campo;
                    for (int i = 0; i < camposyvalores.Length; i++)
                    {
                        posicion = camposyvalores[i].IndexOf(VSep, 0, StringComparison.Ordinal);
                        // An argument without the separator makes IndexOf return -1 and Substring
                        // throw, which ends in the catch: nothing is updated, and the error is
                        // shown and logged.
                        campo = camposyvalores[i].Substring(0, posicion);
                        filtro = Funciones.Concatenar(filtro, campo, "=@", campo, ",");
                    }

                    // Drops the trailing comma left by the loop; with no field arguments filtro is
                    // empty, this Substring throws and the catch handles it.
                    filtro = filtro.Substring(0, filtro.Length - 1);




                    string consulta = "UPDATE " + tabla + " SET " + filtro + " WHERE " + tabla + ".ID=" + valorclave;
                    SQLiteCommand cmd = new SQLiteCommand(consulta, cnn);
                    string valor;
                    for (int i = 0; i < camposyvalores.Length; i++)
                    {
                        posicion = camposyvalores[i].IndexOf(VSep, 0, StringComparison.Ordinal);
                        campo = camposyvalores[i].Substring(0, posicion);
                        // Everything after the one-character separator is the value, bound as a
                        // string whatever the column type; SQLite's column affinity then decides
                        // how it is stored, so "30" in an INTEGER column is stored as a number.
                        valor = camposyvalores[i].Substring(posicion + 1, camposyvalores[i].Length - posicion - 1);//SUMO 1 PARA QUITAR EL SEPARADOR QUE CONTIENE EL VALOR
                        cmd.Parameters.Add(new SQLiteParameter(campo, valor));
                    }

                    cnn.Open();
                    cmd.ExecuteNonQuery();
                    cnn.Close();
                }
                catch (Exception ex)
                {
                    // Failures are shown to the user with the localised error prefix before being
                    // logged.
                    Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.Error + ": " + ex.Message);

                    Funciones.Log.InsertarError("Datos.AsignarCampos", ex.Message);
                }
                finally
                {
                    cnn.Close();
                }
            }




            /// <summary>
            /// Función que dependiendo del número de campos recibidos como parámetros carga una lista temporal con objetos correspondientes
            /// con un diccionario en el formato Campo,Valor asociados a la consulta SQL lanzada. Se accede a los datos convirtiendo el nombre del campo en mayúsculas shasta 
            /// que se obtiene la respuesta. Ej.: VariablesGlobales.LecturaTemporal[0].ValorCampo
            /// </summary>
            public static void LecturaTemporal(string tabla, string filtro, params string[] campos)
            {
                // The shared buffer is replaced before the query runs, so a failing query leaves
                // it empty rather than holding the results of an earlier call.
                VariablesGlobales.LecturaTemporal = new List<Objetos.oLecturaTemporal>();

                SQLiteConnection dbConexion = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                try
                {
                    string consulta = "SELECT ";
                    // Field names go into the SELECT list as given and are used again below to
                    // read each column by name, so they have to be plain column names or aliases
                    // that the reader can find.
                    for (int i = 0; i < campos.Length; i++)
                        consulta = Funciones.Concatenar(consulta, campos[i], ",");

                    consulta = consulta.Substring(0, consulta.Length - 1);
                    consulta = Funciones.Concatenar(consulta, " FROM ", tabla);

                    // The filter is appended after its own " WHERE ", so it must be a bare
                    // condition.
                    if (filtro != Funciones.CadenaVacia())
                        consulta = Funciones.Concatenar(consulta, " WHERE ", filtro);

                    SQLiteCommand dbComando = new SQLiteCommand(consulta, dbConexion);
                    dbConexion.Open();
                    SQLiteDataReader datos = dbComando.ExecuteReader();
                    // Adds one name/value pair per field per row, so two fields over three rows
                    // give six entries in row order. ValorTemporal returns the first match for a
                    // name, which is the value from the first row.
                    while (datos.Read())
                    {
                        for (int i = 0; i < campos.Length; i++)
                            VariablesGlobales.LecturaTemporal.Add(new Objetos.oLecturaTemporal(campos[i], Funciones.Valoraciones.ATexto(datos[campos[i]])));
                    }
                    dbConexion.Close();
                }
                catch (Exception ex)
                {

                    Funciones.Log.InsertarError("Datos.LecturaTemporal", ex.Message);
                }
                finally
                {
                    dbConexion.Close();
                }
            }

            public static string ValorTemporal(string campo)
            {
                string devuelve = Funciones.CadenaVacia();
                // Searches the buffer filled by the last LecturaTemporal call, comparing names
                // upper-cased; a name that was not requested, or a query that returned no rows,
                // gives an empty string.
                campo = Funciones.AMayusculas(campo);
                for (int i = 0; i < VariablesGlobales.LecturaTemporal.Count; i++)
                {
                    if (Funciones.AMayusculas(VariablesGlobales.LecturaTemporal[i].NombreCampo) == campo)
                        return VariablesGlobales.LecturaTemporal[i].ValorCampo;
                }
                return devuelve;
            }

            /// <summary>
            /// Función que devuelve los valores correspondientes a una consulta de la base de datos en Lista
            /// de texto si no da problemas la consulta
            /// </summary>
            /// <param name="consulta"></param>
            /// <returns></returns>
            public static List<string> ValoresConsulta(string consulta)
            {
                // Collects the first column of every row as trimmed text.
                List<string> salida = new List<string>();
                SQLiteConnection dbConexion = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                SQLiteCommand dbComando = new SQLiteCommand(consulta, dbConexion);
                try
                {
                    dbConexion.Open();
                    SQLiteDataReader datos = dbComando.ExecuteReader();
                    while (datos.Read())
                        salida.Add(Funciones.Valoraciones.ATexto(datos[0]));

                    dbConexion.Close();
                    return salida;
                }
                catch (Exception ex)
                {

                    Funciones.Log.InsertarError("Datos.ValoresConsulta", ex.Message);
                    // On an error the rows read so far are returned after logging, so the list can
                    // be partial.
                    return salida;
                }
                finally
                {
                    dbConexion.Close();
                }
            }

            public static bool ExisteRegistro(string tabla, string codigo)
            {
                bool existe = false;
                SQLiteConnection dbConexion;
                dbConexion = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                try
                {
                    SQLiteCommand dbComando;
                    SQLiteDataReader datos;
                    // True when at least one row has the given ID; codigo is concatenated
                    // unquoted. Query errors return false without logging, which is also what ends
                    // PrimerIndiceLibre's loop on a missing table.
                    dbComando = new SQLiteCommand("SELECT " + tabla + ".ID FROM " + tabla + " WHERE " + tabla + ".ID=" + codigo, dbConexion);
                    dbConexion.Open();
                    datos = dbComando.ExecuteReader();
                    if (datos.Read())
                        existe = true;
                    datos.Close();
                    dbConexion.Close();
                    return existe;
                }
                catch
                {
                    return existe;
                }
                finally
                {
                    dbConexion.Close();
                }
            }
        }


        #endregion

        #region Encriptico de Claves de acceso
        ///<summary>
        /// Esta clase está declarada dentro de la clase Funciones, referenciándose la clase Encriptacion
        /// como estática, y elimimando la herencia para poder acceder a estos parámetros como estáticos en el resto del programa
        /// </summary>
        public static class Encriptacion
        {
            /// <summary>
            /// Encripta el texto plano.
            /// </summary>
            /// <param name="textoPlano"></param>
            /// <returns></returns>
            public static string EncriptaContrasena(string textoPlano)
            {
                // A null salt makes the three-argument overload generate a fresh random one, so
                // two calls on the same text give different strings; ComparaContrasena is the way
                // to check a text against one of them.
                return EncriptaContrasena(textoPlano, null);
            }

            /// <summary>
            /// Encripta una cadena vacía con los bytes de salt recibidos.
            /// </summary>
            /// <param name="saltBytes"></param>
            /// <returns></returns>
            public static string EncriptaContrasena(byte[] saltBytes)
            {
                // Hashes an empty text with the given salt; the output has the same hash-then-salt
                // layout as the other overloads.
                return EncriptaContrasena("", saltBytes);
            }

            /// <summary>
            /// Encripta el texto plano utilizando el Hash algorithm.
            /// </summary>
            /// <param name="textoPlano"></param>
            /// <param name="saltBytes"></param>
            /// <returns></returns>
            public static string EncriptaContrasena(string textoPlano, byte[] saltBytes)
            {
                //Si saltBytes es null, se crea un Integer aleatorio entre 4 y 8.
                //Crea una matriz de bytes del tamaño saltBytes.
                //Rellena una matriz de bytes con bytes de caracteres aleatorios. 
                if (textoPlano == null)
                {
                    // Null text is rejected instead of being hashed as an empty string.
                    throw new ArgumentNullException("textoPlano");
                }

                if (saltBytes == null)
                {
                    // Define mínimo (4) y máximo (8) de los tamaños de bytes.
                    Random random = new Random();
                    // Random.Next excludes its upper bound, so the salt is 4 to 7 bytes long.
                    int saltSize = random.Next(4, 8);

                    // Asigna array salt de bytes del tamaño saltSize.
                    saltBytes = new byte[saltSize];

                    // Inicializa el generador de bytes aleatorios.
                    RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();
                    // GetNonZeroBytes fills the salt from the cryptographic generator while
                    // excluding zero bytes.
                    rng.GetNonZeroBytes(saltBytes);
                }


                //Convierte textoPlano y saltBytes en bytes puros usando la codificación UTF8.
                //Añade los dos arrays de bytes a este array nuevo.

                byte[] TextoPlanoBytes = Encoding.UTF8.GetBytes(textoPlano);
                // Hashed input layout: the UTF-8 bytes of the text followed directly by the salt
                // bytes.
                byte[] TextoPlanoConSaltBytes =
                new byte[TextoPlanoBytes.Length + saltBytes.Length];


                for (int i = 0; i < TextoPlanoBytes.Length; i++)
                    TextoPlanoConSaltBytes[i] = TextoPlanoBytes[i];

                for (int i = 0; i < saltBytes.Length; i++)
                    TextoPlanoConSaltBytes[TextoPlanoBytes.Length + i] = saltBytes[i];

                //Crea el hash array de byte del texto de bytes puros.

                HashAlgorithm hash;


                // The switch argument is the constant "MD5", so the default branch always runs and
                // the hash is MD5, 16 bytes. ComparaContrasena uses a matching 128-bit length in
                // its own switch, and both switches have to change together or stored values stop
                // verifying.
                switch (Funciones.AMayusculas("MD5"))
                {
                    case "SHA1":
                        hash = new SHA1Managed();
                        break;
                    case "SHA256":
                        hash = new SHA256Managed();
                        break;
                    case "SHA384":
                        hash = new SHA384Managed();
                        break;
                    case "SHA512":
                        hash = new SHA512Managed();
                        break;
                    default:
                        hash = new MD5CryptoServiceProvider();
                        break;
                }


                byte[] hashBytes = hash.ComputeHash(TextoPlanoConSaltBytes);

                // Y por fin, rellena el arrya hashWithSaltBytes con el hash copiado en bytes y después el Salt
                byte[] hashPlusSaltBytes =
                new byte[hashBytes.Length + saltBytes.Length];

                // Output layout: hash bytes first, then the same salt, all Base64-encoded.
                // Example: 16 hash bytes plus a 6-byte salt make 22 bytes, which Base64 writes as
                // 32 characters. ComparaContrasena depends on this order to recover the salt as
                // everything after the first 16 bytes.
                for (int i = 0; i < hashBytes.Length; i++)
                    hashPlusSaltBytes[i] = hashBytes[i];

                for (int i = 0; i < saltBytes.Length; i++)
                    hashPlusSaltBytes[hashBytes.Length + i] = saltBytes[i];


                // Convierte en texto en formato Base64 y lo retorna.
                string texto = Convert.ToBase64String(hashPlusSaltBytes);
                return texto;
            }

            /// <summary>
            /// Compara una cadena encriptada con una versión sin encriptar y devuelve
            /// true o error según sean iguales o no. Ej.: if(EncriptedContrasena(cadena,encriptado)){ //son cadenas iguales}.
            /// o del tipo Encriptacion.EncriptedContrasena(cadena,encriptado);
            /// </summary>
            /// <param name="textoPlano"></param>
            /// <param name="textoEncriptado"></param>
            /// <returns></returns>
            public static bool ComparaContrasena(string textoPlano, string textoEncriptado)
            {
                try
                {
                    // Convierte el texto a comprar en bytes puros
                    byte[] textoEncryptadoContenidoBytes = Convert.FromBase64String(textoEncriptado);

                    // The hash length in bits must match the algorithm chosen in
                    // EncriptaContrasena; the default branch gives 128 bits, i.e. 16 bytes.
                    int longitudHash;

                    switch (Funciones.AMayusculas("MD5"))
                    {
                        case "SHA1":
                            longitudHash = 160;
                            break;
                        case "SHA256":
                            longitudHash = 256;
                            break;
                        case "SHA384":
                            longitudHash = 384;
                            break;
                        case "SHA512":
                            longitudHash = 512;
                            break;
                        default:
                            longitudHash = 128;
                            break;
                    }

                    // Bits to bytes: 128 / 8 = 16, the number of leading bytes that hold the hash.
                    int longitudHashBytes = longitudHash / 8;

                    // Comprobar que el tamaño dle texto sea correcto
                    if (textoEncryptadoContenidoBytes.Length < longitudHashBytes)
                    {

                        // A stored value too short to contain a hash counts as a mismatch, except
                        // while the master-key marker file exists, in which case the method
                        // returns true.
                        bool clavemaestra = Funciones.Archivos.ExisteArchivo("C:\\CLAVEMAESTRA.TXT");
                        if (clavemaestra)
                        {
                            return true;
                        }
                        else return false;

                        

                    }
                    // Asignamos espacio para el texto anterior, el nuevo y el Salt
                    byte[] saltBytes = new byte[textoEncryptadoContenidoBytes.Length - longitudHashBytes];

                    // The salt is every byte after the hash; the plain text is hashed again with
                    // it, and equal Base64 strings mean the same text and salt were used.
                    for (int i = 0; i < saltBytes.Length; i++)
                        saltBytes[i] = textoEncryptadoContenidoBytes[longitudHashBytes + i];

                    // nuevo texto , con el valor aleatorio.
                    string expectedHashString =
                    EncriptaContrasena(textoPlano, saltBytes);

                    // Comprobación
                    bool clavemaestra2 = Funciones.Archivos.ExisteArchivo("C:\\CLAVEMAESTRA.TXT");
                    // While the master-key marker file exists the result is true for any decodable
                    // value; only without it is the recomputed string compared with the stored
                    // one.
                    if (clavemaestra2)
                    {
                        return true;
                    }
                    else
                        return textoEncriptado == expectedHashString;


                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Encriptacion.ComparaContrasena", ex.Message);
                    // Invalid Base64 and null input throw inside the try and count as a mismatch
                    // after logging.
                    return false;
                }
            }
        }
        #endregion

        #region Clase de funciones con Fechas
        public static class Fechas
        {
            /// <summary>
            /// Convierte correctamente una fecha formateada yyyy-mm-dd en formato dd/mm/yyyy adaptado al español
            /// </summary>
            /// <param name="fechaExtranjera"></param>
            /// <returns></returns>
            public static string FechaAFormatoEspanol(string fechaExtranjera)
            {
                DateTime fechaextra;
                // Convert.ToDateTime parses with the current culture, so the input has to be in a
                // layout that culture accepts, such as year-month-day; invalid text throws to the
                // caller. In the output the '/' of the format is replaced by the current culture's
                // date separator.
                fechaextra = Convert.ToDateTime(fechaExtranjera);
                string fechanacional = fechaextra.ToString("dd/MM/yyyy");
                return fechanacional;



            }

            /// <summary>
            /// Convierte correctamente una fecha con formato dd/mm/yyyy al formato de fecha corta de la cultura actual del pc
            /// </summary>
            /// <param name="fechaEspanola"></param>
            /// <returns></returns>
            public static string FechaEspanolaAFormatoActual(string fechaEspanola)
            {

                // Parses strictly as two-digit day, two-digit month and four-digit year, then
                // formats with the current culture's short date pattern; the final ToString on the
                // string returns it unchanged. Input in any other shape throws FormatException to
                // the caller.
                return DateTime.ParseExact(fechaEspanola, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture).ToShortDateString().ToString(System.Threading.Thread.CurrentThread.CurrentCulture);
            }



            /// <summary>
            /// Función que calcula la diferencia de días entre dos fechas
            /// </summary>
            /// <param name="FechaInicial"></param>
            /// <param name="FechaFinal"></param>
            /// <param name="ValorAbsoluto"></param>
            /// <returns></returns>
            public static int DiferenciaDias(string FechaInicial, string FechaFinal, bool ValorAbsoluto)
            {
                // Both texts are parsed with VariablesGlobales.Cultura; TimeSpan.Days drops
                // partial days, so a time of day on the end value can shorten the count by one.
                DateTime inicio = Convert.ToDateTime(FechaInicial, VariablesGlobales.Cultura);
                DateTime fin = Convert.ToDateTime(FechaFinal, VariablesGlobales.Cultura);
                TimeSpan dias = fin - inicio;
                // Example: from day 1 to day 4 of the same month gives 3, and with the values
                // swapped -3 unless ValorAbsoluto is set.
                int devuelve = dias.Days;
                if (ValorAbsoluto)
                    devuelve = Math.Abs(devuelve);

                return devuelve;





            }

            public static int AnoActual()
            {

                return DateTime.Now.Year;

            }


            /// <summary>
            /// Traslada una fecha al estandar de sqlite, que solo guarda la fecha en formato yyyy-mm-dd, con guiones
            /// no guarda la hora
            /// </summary>
            /// <param name="Fecha"></param>
            /// <returns></returns>
            public static string FechaASqlite(object Fecha)
            {
                try
                {
                    // Converts to "yyyy-MM-dd" text, chosen by length after anything beyond ten
                    // characters, such as a time part, is cut off.
                    string devuelve = Funciones.CadenaVacia();
                    string Fechastring = Convert.ToString(Fecha);
                    if (Fechastring.Length > 10)
                        Fechastring = Fechastring.Substring(0, 10);

                    // Eight characters are read as yyyyMMdd, ten as day, separator, month,
                    // separator, year with the separators at positions 3 and 6; any other length,
                    // for example a day written without a leading zero, gives an empty string.
                    switch (Fechastring.Length)
                    {
                        case 8:
                            devuelve = Convert.ToString(Fechastring).Substring(0, 4) + "-" + Convert.ToString(Fechastring).Substring(4, 2) + "-" + Convert.ToString(Fechastring).Substring(6, 2);
                            break;
                        case 10:
                            devuelve = Convert.ToString(Fechastring).Substring(6, 4) + "-" + Convert.ToString(Fechastring).Substring(3, 2) + "-" + Convert.ToString(Fechastring).Substring(0, 2);
                            break;
                    }

                    return devuelve;
                }
                catch (Exception ex)
                {

                    Funciones.Log.InsertarError("Fechas.FechaASqlite", ex.Message);
                    return Funciones.CadenaVacia();
                }
            }


            /// <summary>
            /// Función que rectifica una fecha con caracteres / a un entero sin caracteres para trabajarlo 
            /// correctamente en progreso
            /// </summary>
            /// <param name="Fecha"></param>
            /// <returns></returns>
            public static int FormatoFecha(string Fecha)
            {
                try
                {
                    // Strips common midnight suffixes so only the date text remains. The longer
                    // "00:00:00" goes first, because removing "0:00:00" from it first would leave
                    // a stray "0".
                    Fecha = Fecha.Replace("00:00:00", Funciones.CadenaVacia());
                    Fecha = Fecha.Replace("0:00:00", Funciones.CadenaVacia());
                    Fecha = Fecha.Replace("12:00 am", Funciones.CadenaVacia());
                    Fecha = Fecha.Replace("12:00:00 AM", Funciones.CadenaVacia());
                    Fecha = Fecha.Trim();

                    // Parses exactly with the current culture's short date pattern, so text in
                    // another layout fails, is logged and returns 0.
                    DateTime date = DateTime.ParseExact(Fecha,
                                    System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern,
                                    System.Globalization.CultureInfo.CurrentCulture);
                    int dia = date.Day;
                    int mes = date.Month;
                    int ano = date.Year;
                    // Packs the date as year*10000 + month*100 + day, an eight-digit integer that
                    // sorts in date order; FormatoFecha(int) reverses it.
                    return (ano * 10000) + (mes * 100) + (dia);
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("Fechas.FormatoFecha", ex.Message);
                    return 0;
                }
            }

            public static string FormatoFecha(int Fecha)
            {
                // Unpacks by integer division: year = Fecha / 10000, month from the remaining four
                // digits / 100, day from the rest. An input of 0 gives "00/00/0000".
                int ano = Fecha / 10000;
                int mes = (Fecha - ano * 10000) / 100;
                int dia = Fecha - (ano * 10000) - (mes * 100);
                return (Funciones.FormatoEntero(dia, 2) + "/" + Funciones.FormatoEntero(mes, 2) + "/" + Funciones.FormatoEntero(ano, 4));
            }


            /// <summary>
            /// Función que realiza la conversión opuesta a la función FechaASqlite, es decir permite deformatear de 
            /// sqlite a formato yyyy-mm-dd
            /// </summary>
            /// <param name="Fecha"></param>
            /// <returns></returns>
            public static string FechaDeSqlite(object Fecha)
            {
                try
                {
                    // Keeps the first ten characters, which for a yyyy-MM-dd value with a time
                    // part is just the date; the order is not changed, so the result stays year
                    // first.
                    string FechaConvertida = Convert.ToString(Fecha);
                    if (FechaConvertida.Length > 10)
                        FechaConvertida = FechaConvertida.Substring(0, 10);
                    return FechaConvertida.Trim();
                }
                catch (Exception ex)
                {

                    Funciones.Log.InsertarError("Fechas.FechaDeSqlite", ex.Message);
                    return Funciones.CadenaVacia();
                }
            }


            /// <summary>
            /// Devuelve la fecha de hoy en formato de fecha corta
            /// </summary>
            /// <returns></returns>
            public static string FechaHoy()
            {
                // Culture-dependent short date; Log.Inserta and InsertarError pass it to
                // FechaASqlite, which only converts it when it is 8 or 10 characters long.
                return DateTime.Now.ToShortDateString();

            }

            public static int FechaHoyEntero()
            {
                // Formats the current date as yyyyMMdd and parses it, giving the same integer
                // layout as FormatoFecha(string).
                return Funciones.Valoraciones.Valorar(string.Format("{0:yyyyMMdd}",DateTime.Now));
            }


            public static string NombreMes(int Mes, bool Mayusculas)
            {
                // Month names come from the localisation dictionary; values outside 1 to 12 give
                // an empty string, upper-cased or not.
                string salida = Funciones.CadenaVacia();
                switch (Mes)
                {
                    case 1: salida = IDIOMAS.Diccionario.Enero; break;
                    case 2: salida = IDIOMAS.Diccionario.Febrero; break;
                    case 3: salida = IDIOMAS.Diccionario.Marzo; break;
                    case 4: salida = IDIOMAS.Diccionario.Abril; break;
                    case 5: salida = IDIOMAS.Diccionario.Mayo; break;
                    case 6: salida = IDIOMAS.Diccionario.Junio; break;
                    case 7: salida = IDIOMAS.Diccionario.Julio; break;
                    case 8: salida = IDIOMAS.Diccionario.Agosto; break;
                    case 9: salida = IDIOMAS.Diccionario.Septiembre; break;
                    case 10: salida = IDIOMAS.Diccionario.Octubre; break;
                    case 11: salida = IDIOMAS.Diccionario.Noviembre; break;
                    case 12: salida = IDIOMAS.Diccionario.Diciembre; break;
                }
                if (Mayusculas)
                    salida = Funciones.AMayusculas(salida);

                return salida;

            }

            /// <summary>
            /// Función que dependiendo de un valor mes y año devuelve los días que tiene el mes
            /// </summary>
            /// <param name="Mes"></param>
            /// <param name="Ano"></param>
            /// <returns></returns>
            public static int DiasMes(int Mes, int Ano)
            {
                // DateTime.DaysInMonth accounts for leap years, so February gives 28 or 29, and it
                // throws for a month outside 1 to 12.
                return DateTime.DaysInMonth(Ano, Mes);

            }


            public static int MesActual()
            {

                return DateTime.Now.Month;


            }

            /// <summary>
            /// Devuelve los ultimos N Meses
            /// </summary>
            public static List<string> DevuelveUltimosNMeses(int numeromeses,bool primerdia)
            {
                List<string> fechasmeses = new List<string>();
                List<string> fechasmesesordenadas = new List<string>();

                try
                {
                    // Builds dates going back from the current month, each on day 1 or, when
                    // primerdia is false, on the last day of its month.
                    int MesAAnadir = Funciones.Fechas.MesActual();
                    int ano = Funciones.Fechas.AnoActual();
                    int diaaanadir = 1;
                    if (!primerdia)
                        diaaanadir = Funciones.Fechas.DiasMes(MesAAnadir, ano);
                    
                   fechasmeses.Add(Funciones.Concatenar(Funciones.FormatoEntero(diaaanadir, 2),"/",Funciones.FormatoEntero(MesAAnadir,2),"/",Funciones.FormatoEntero(ano,4)));

                    
                   for(int i=0;i<numeromeses;i++)
                    {

                        // Month 0 wraps to 12 of the previous year: starting from month 2 the
                        // sequence is 2, 1, 12, 11 and so on, with the year lowered once at the
                        // wrap.
                        MesAAnadir--;
                        if (MesAAnadir == 0)
                        {
                            MesAAnadir = 12;
                            ano--;
                        }
                        diaaanadir = 1;
                        if (!primerdia)
                            diaaanadir = Funciones.Fechas.DiasMes(MesAAnadir, ano);
                        fechasmeses.Add(Funciones.Concatenar(Funciones.FormatoEntero(diaaanadir, 2), "/", Funciones.FormatoEntero(MesAAnadir, 2), "/", Funciones.FormatoEntero(ano, 4)));


                    }

                    //ahora se ordenan las fechas de menor a mayor para el chart

                  for(int i=numeromeses-1;i>=0;i--)
                        fechasmesesordenadas.Add(fechasmeses[i]);

                    // The reversal copies indices numeromeses-1 down to 0, so the list has
                    // numeromeses entries, oldest first and ending with the current month; the
                    // earliest date the loop built is not included. Example with 3: built m, m-1,
                    // m-2, m-3; returned m-2, m-1, m. Any exception returns null.
                    return fechasmesesordenadas;

                }
                catch { return null; }
            }
        }

        #endregion

        #region Clase de fuentes clase para obtener las caracteristicas de la pantalla
        public class Fuentes
        {
            public static List<string> ListaFuentesInstaladas()
            {
                // Returns the name of every installed font family, in the order
                // InstalledFontCollection lists them.
                List<string> salida = new List<string>();
                System.Drawing.Text.InstalledFontCollection fuentes = new System.Drawing.Text.InstalledFontCollection();
                System.Drawing.FontFamily[] fuenteFamilies = fuentes.Families;
                int TamanoLista = fuenteFamilies.Length;

                for (int i = 0; i < TamanoLista; i++)
                    salida.Add(fuenteFamilies[i].Name);

                return salida;

            }
        }
        #endregion

        #region clase de manejo de imagenes

        public class Imagenes
        {

            public static void AbreImagenDesdeTabla(Controles.Componentes.TablaConsulta tabla, int id, string campo, string nombretablasql)
            {
                // Nothing happens for an ID of 0 or less or an empty field name.
                if (id > 0)
                {
                    if (campo != Funciones.CadenaVacia())
                    {
                        Controles.Pantallas.frmVisibilidad formInicial;
                        Controles.Pantallas.frmVisibilidad fondo = new Controles.Pantallas.frmVisibilidad();
                        // The background form is shown and DoEvents lets it paint before the blob
                        // is read; the viewer then runs modally, and the background closes only
                        // after the viewer has been disposed.
                        fondo.Show();
                        System.Windows.Forms.Application.DoEvents();
                        byte[] puntero = Funciones.Datos.LeeCampoImagen(nombretablasql, campo, id);
                        Controles.Pantallas.frmVisorImagen form;
                        Controles.Pantallas.frmVisorImagen visor = new Controles.Pantallas.frmVisorImagen();
                        // The blob is read from nombretablasql; a NULL or missing image gives a
                        // null Image, so the viewer opens empty.
                        visor.pictureBox2.Image = ArrayDeBytesAImagen(puntero);
                        form = visor;
                        formInicial = fondo;
                        form.ShowDialog();
                        form.Dispose();
                        formInicial.Close();
                    }
                }

            }

            public static System.Drawing.Image ArrayDeBytesAImagen(byte[] byteArrayIn)
            {
                if (byteArrayIn == null)
                    return null;

                // The MemoryStream is left open, as Image.FromStream requires for the lifetime of
                // the image; a zero-length array returns null instead of throwing, and a null
                // array is handled above.
                System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
                System.Drawing.Image returnImage = null;
                if (ms.Length > 0)
                    returnImage = System.Drawing.Image.FromStream(ms);

                return returnImage;
            }



            public static byte[] ImagenaAArrayDeBytes(System.Drawing.Image imageIn)
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                // Always re-encodes as GIF, whatever the source format, so the stored image is
                // limited to a 256-colour palette.
                imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
                return ms.ToArray();
            }
        }
        #endregion

        #region Funciones de conexión a internet


        public static class Internet
        {
            public static bool ExisteConexionInternet()
            {
                bool devuelve = false;
                // Pings three fixed public hosts with the default timeout and counts failures; a
                // single successful reply is enough for true. Example: two failures and one
                // success leave comprobacionerror at 2, which differs from 3, so the result is
                // true.
                string[] listado = { "www.google.com", "www.microsoft.com", "www.marca.com" };
                System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping();

                int comprobacionerror = 0;
                try
                {
                    for (int i = 0; i < listado.Length; i++)
                    {
                        System.Net.NetworkInformation.PingReply pr = null;
                        try
                        {
                            pr = ping.Send(listado[i]); //Un ping con el tiempo de espera por defecto
                        }
                        catch (System.Net.NetworkInformation.PingException)
                        {
                            // A host that cannot be resolved throws PingException; counting it as
                            // a failure lets the loop go on to the next host.
                            comprobacionerror++;
                        }
                        if (pr != null)
                            if (pr.Status != System.Net.NetworkInformation.IPStatus.Success)
                                comprobacionerror++;

                    }

                    // Only when all three hosts fail does the count equal the list length and the
                    // result become false.
                    devuelve = comprobacionerror != listado.Length;
                }
                catch { devuelve = false; }
                return devuelve;

            }




        }

        #endregion

        #region Clase dedicada a la visualización y gestión del log
        public static class Log
        {
            /// <summary>
            /// Función para insertar en el log cualquier entrada de conexión
            /// </summary>
            /// <param name="usuario"></param>
            /// <param name="tabla"></param>
            /// <param name="ip"></param>
            /// <param name="operacion"></param>
            public static void Inserta(string usuario, string tabla, string ip, string operacion)
            {
                // The new ID is taken from UltimoIndice, highest ID plus one, and concatenated
                // into the statement before the connection opens; the remaining values are bound
                // as parameters.
                string sql = "INSERT INTO LOG(ID,USUARIO,FECHA,HORA,TABLA,IP,OPERACION) VALUES(" + Funciones.Datos.UltimoIndice("LOG") + ",@usuario,@fechahoy,@hora,@tabla,@ip,@operacion)";
                SQLiteConnection dbConexion = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                try
                {
                    SQLiteCommand dbComando = new SQLiteCommand(sql, dbConexion);
                    dbComando.Parameters.Add(new SQLiteParameter("usuario", (object)usuario));
                    // The date is stored through FechaASqlite of the culture short date, so it is
                    // converted only when that text is 8 or 10 characters long.
                    dbComando.Parameters.Add(new SQLiteParameter("fechahoy", (object)Funciones.Fechas.FechaASqlite(Funciones.Fechas.FechaHoy())));
                    // TimeOfDay's text begins with hours and minutes, so the first five characters
                    // are HH:mm.
                    dbComando.Parameters.Add(new SQLiteParameter("hora", (object)Convert.ToString(DateTime.Now.TimeOfDay).Substring(0, 5)));
                    dbComando.Parameters.Add(new SQLiteParameter("tabla", (object)tabla));
                    // ObtenerIp resolves the machine's name through DNS; any error there, or in
                    // the insert, is swallowed by the empty catch.
                    dbComando.Parameters.Add(new SQLiteParameter("ip", (object)Funciones.Red.ObtenerIp()));
                    dbComando.Parameters.Add(new SQLiteParameter("operacion", (object)operacion));
                    dbConexion.Open();
                    dbComando.ExecuteNonQuery();
                    dbConexion.Close();
                }
                catch (Exception)
                {
                }
                finally
                {
                    dbConexion.Close();
                }
            }

            public static void Visualiza()
            {
                // Runs only when a connection string is set; it reads every log entry, newest
                // first, into _oLog objects.
                if (VariablesGlobales.CadenaConexion != Funciones.CadenaVacia())
                {
                    List<Controles.Objetos._oLog> salida = new List<Objetos._oLog>();
                    SQLiteConnection dbConexion;
                    dbConexion = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                    SQLiteCommand dbComando;
                    // The query text is fixed and reads all columns of LOG ordered by descending
                    // ID.
                    dbComando = new SQLiteCommand("SELECT LOG.ID,LOG.USUARIO,LOG.FECHA,LOG.HORA,LOG.TABLA,LOG.IP,LOG.OPERACION FROM LOG ORDER BY LOG.ID DESC", dbConexion);
                    try
                    {
                        dbConexion.Open();
                        SQLiteDataReader datos = dbComando.ExecuteReader();
                        while (datos.Read())
                        {
                            Controles.Objetos._oLog entrada = new Objetos._oLog();
                            entrada.Fecha = Funciones.Valoraciones.ATexto(datos["FECHA"]);
                            entrada.Hora = Funciones.Valoraciones.ATexto(datos["HORA"]);
                            entrada.Operacion = Funciones.Valoraciones.ATexto(datos["OPERACION"]);
                            entrada.Tabla = Funciones.Valoraciones.ATexto(datos["TABLA"]);
                            entrada.Usuario = Funciones.Valoraciones.ATexto(datos["USUARIO"]);
                            salida.Add(entrada);
                        }

                        dbConexion.Close();

                    }
                    catch (Exception ex)
                    {

                        InsertarError("Log.Visualiza", ex.Message);
                    }
                    finally
                    {
                        dbConexion.Close();
                    }
                }
            }






            /// <summary>
            /// Función que vacia el listado de log
            /// </summary>
            /// <returns></returns>
            public static bool VaciaLog()
            {
                // Deletes every row with a positive ID; the result is false in every case, and
                // EjecutaProceso logs any error itself.
                Funciones.Datos.EjecutaProceso("DELETE FROM LOG WHERE ID>0");
                return false;
            }

            /// <summary>
            /// Función que devuelve el número de registros del Log
            /// </summary>
            /// <returns></returns>
            public static int NumeroRegistros()
            {
                // COUNT over LOG.ID; an unreachable database or missing table gives 0 through
                // ValorConsulta and Valorar.
                int devuelve = Funciones.Valoraciones.Valorar(Funciones.Datos.ValorConsulta("SELECT COUNT(LOG.ID) FROM LOG"));
                return devuelve;
            }



            public static void InsertarError(string Asunto, string Mensaje)
            {
                SQLiteConnection dbConexion;
                dbConexion = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                try
                {
                    SQLiteCommand dbComando;
                    // Writes to the ERRORES table on its own connection, so logging works only
                    // when VariablesGlobales.CadenaConexion points at a database with that table.
                    dbComando = new SQLiteCommand("INSERT INTO ERRORES(ID,FECHA,HORA,ASUNTO,MENSAJE) VALUES(@ID,@FECHA,@HORA,@ASUNTO,@MENSAJE)", dbConexion);
                    dbConexion.Open();
                    // The ID is the highest existing ERRORES ID plus one, bound as text; SQLite's
                    // column affinity stores it according to the column type.
                    dbComando.Parameters.Add(new SQLiteParameter("ID", Funciones.Datos.UltimoIndice("ERRORES")));
                    dbComando.Parameters.Add(new SQLiteParameter("FECHA", Funciones.Fechas.FechaASqlite(Funciones.Fechas.FechaHoy())));
                    dbComando.Parameters.Add(new SQLiteParameter("HORA", Convert.ToString(DateTime.Now.TimeOfDay).Substring(0, 5)));
                    dbComando.Parameters.Add(new SQLiteParameter("ASUNTO", Asunto));
                    dbComando.Parameters.Add(new SQLiteParameter("MENSAJE", Mensaje));
                    dbComando.ExecuteNonQuery();
                    dbConexion.Close();
                }
                catch (Exception ex)
                {
                    // If writing the error fails, the exception text is shown in a modal message
                    // instead, so the caller waits until the user closes it.
                    Funciones.Pantalla.MuestraMensaje(ex.Message);
                }
                finally
                {
                    dbConexion.Close();
                }
            }
        }


        #endregion

        #region Funciones de tratamiento de los ficheros del office
        public static class Office
        {
            /// <summary>
            /// Acceso al fichero excel
            /// </summary>
            /// <param name="Fichero"></param>
            /// <param name="Hoja"></param>
            /// <returns></returns>
            public static string LeerExcel(string Fichero, string Hoja)
            {
                string devuelve = Funciones.CadenaVacia();

                System.Data.OleDb.OleDbConnection excel;
                // Opens the workbook through the Jet OLE DB provider in Excel 8.0 mode, which is
                // only available to 32-bit processes.
                excel = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Fichero + ";Extended Properties=Excel 8.0");

                try
                {
                    excel.Open();
                    System.Data.DataSet conjuntoDatos = new System.Data.DataSet();
                    // The sheet name gets "$" appended, the form the provider expects for a whole
                    // worksheet.
                    System.Data.OleDb.OleDbDataAdapter adaptador = new System.Data.OleDb.OleDbDataAdapter("SELECT * FROM [" + Hoja + "$]", excel);
                    adaptador.Fill(conjuntoDatos);
                    excel.Close();

                    // Keeps only the first cell of each row: the escrito flag stops after it.
                    // Newlines inside a cell become '|' so every row stays on one output line. By
                    // default the provider treats the first sheet row as column headers, so that
                    // row does not appear.
                    for (int f = 0; f < conjuntoDatos.Tables[0].Rows.Count; f++)
                    {
                        bool escrito = false;
                        object[] columnas = conjuntoDatos.Tables[0].Rows[f].ItemArray;
                        for (int i = 0; i < columnas.Length; i++)
                        {
                            if (!escrito)
                            {
                                string texto = Convert.ToString(columnas[i]);
                                // Only "\n" is replaced; a "\r" inside the cell stays in the text.
                                texto = texto.Replace("\n","|");
                                devuelve += texto+ Environment.NewLine;
                                escrito = true;
                            }
                        }
                    }
                    return devuelve;

                }
                catch (Exception ex)
                {

                    Funciones.Log.InsertarError("Office.LeerExcel", ex.Message);
                    return Funciones.CadenaVacia();
                }
                finally
                {
                    excel.Close();
                }


            }

            public static List<string> LeerExcelEnLista(string Fichero, string Hoja)
            {
                // Same read as LeerExcel, with one list entry per row's first cell.
                List<string> devuelve = new List<string>();
                string temporal;

                System.Data.OleDb.OleDbConnection excel;
                excel = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Fichero + ";Extended Properties=Excel 8.0");

                try
                {
                    excel.Open();
                    System.Data.DataSet conjuntoDatos = new System.Data.DataSet();
                    System.Data.OleDb.OleDbDataAdapter adaptador = new System.Data.OleDb.OleDbDataAdapter("SELECT * FROM [" + Hoja + "$]", excel);
                    adaptador.Fill(conjuntoDatos);
                    excel.Close();

                    for (int f = 0; f < conjuntoDatos.Tables[0].Rows.Count; f++)
                    {
                        object[] columnas = conjuntoDatos.Tables[0].Rows[f].ItemArray;
                        bool escrito = false;
                        for (int i = 0; i < columnas.Length; i++)
                        {

                            if (!escrito)
                            {
                                temporal = Convert.ToString(columnas[i]);
                                temporal = temporal.Replace("\n", "|");
                                devuelve.Add(temporal);
                                escrito = true;
                            }
                        }
                    }
                    return devuelve;

                }
                catch (Exception ex)
                {

                    Funciones.Log.InsertarError("Office.LeerExcelEnLista", ex.Message);
                    // Returns null on error, unlike LeerExcel, which returns an empty string.
                    return null;
                }
                finally
                {
                    excel.Close();
                }


            }
        }


        #endregion Funciones de tratamiento de los ficheros del office

        #region Clase que gestiona las pantallas de la aplicación

        public static class Pantalla
        {

            /// <summary>
            /// Busca los componentes que haya en un formulario
            /// </summary>
            /// <param name="formulario">formulario auxiliar cargado ,NO empotrado</param>
            public static List<Control> RecorreFormulario(Form formulario)
            {
                // Searches one level deep only: top-level Solapa controls, then their tab pages,
                // then Entrada, EntradaConsulta and EntradaCheck controls placed directly on those
                // pages; controls inside panels or group boxes are not reached.
                List<Control> devuelve = new List<Control>();
                if (formulario != null)
                {
                    for (int i = 0; i < formulario.Controls.Count; i++)
                    {
                        // Exact type comparison, so controls derived from Solapa are not searched.
                        if (formulario.Controls[i].GetType() == typeof(Controles.Componentes.Solapa))
                        {
                            Componentes.Solapa solapa = formulario.Controls[i] as Componentes.Solapa;
                            if (solapa != null)
                            {
                                for (int j = 0; j < solapa.TabPages.Count; j++)
                                {
                                    bool EsTabPaginaInicial = false;
                                    string nombre = solapa.TabPages[j].Name;
                                    // Pages qualify when their name has eight characters and
                                    // contains "tabPage", so tabPage1 to tabPage9 are searched but
                                    // tabPage10 and renamed pages are not.
                                    if (nombre.Length == 8 && nombre.IndexOf("tabPage", 0, StringComparison.Ordinal) > -1)
                                        EsTabPaginaInicial = true;

                                    if (EsTabPaginaInicial)
                                    {

                                        for (int k = 0; k < solapa.TabPages[j].Controls.Count; k++)
                                        {
                                            bool esControl = false;
                                            // Entrada is matched with 'is', which includes
                                            // subclasses, while EntradaConsulta and EntradaCheck
                                            // need an exact type; esControl keeps a control from
                                            // being added twice.
                                            if (solapa.TabPages[j].Controls[k] is Componentes.Entrada)
                                            {
                                                esControl = true;
                                                Componentes.Entrada entrada = solapa.TabPages[j].Controls[k] as Componentes.Entrada;
                                                devuelve.Add(entrada);
                                            }
                                            if (esControl == false && solapa.TabPages[j].Controls[k].GetType() == typeof(EntradaConsulta))
                                            {
                                                esControl = true;
                                                EntradaConsulta entrada = solapa.TabPages[j].Controls[k] as EntradaConsulta;
                                                devuelve.Add(entrada);
                                            }
                                            if (esControl == false && solapa.TabPages[j].Controls[k].GetType() == typeof(Componentes.EntradaCheck))
                                            {
                                                Componentes.EntradaCheck entrada = solapa.TabPages[j].Controls[k] as Componentes.EntradaCheck;
                                                devuelve.Add(entrada);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }


                return devuelve;
            }

            /// <summary>
            /// Abre una pantalla excepcional auxiliar
            /// </summary>
            /// <param name="formulario"></param>
            /// <param name="titulo"></param>
            /// <param name="icono"></param>
            public static void AbrirPantallaAuxiliar(Form formulario, string titulo, int icono)
            {
                if (formulario != null)
                {
                    // A positive icono loads that catalogue image and turns it into a 32-pixel
                    // icon; the form is then shown modally, so the call returns when it closes.
                    formulario.Text = titulo;
                    if (icono > 0)
                        formulario.Icon = ConvierteImagenAIcono(CargaImagen(icono), 32, true);


                    formulario.ShowDialog();
                }

            }

            public static void AbreFormularioAplicacion(string NombreCompletoFormulario)
            {
                // Finds every menu entry whose Ficha matches the name ignoring case; each match
                // opens its own modal form with the entry's window title and icon.
                NombreCompletoFormulario = Funciones.AMayusculas(NombreCompletoFormulario);
                for (int i = 0; i < VariablesGlobales.EstructuraMenu.Count; i++)
                {

                    string formulario = VariablesGlobales.EstructuraMenu[i].Ficha;
                    if (Funciones.AMayusculas(formulario) == NombreCompletoFormulario)
                    {

                        string EspacioNombres2 = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                        string NombreFormulario = EspacioNombres2 + "." + Convert.ToString(formulario);

                        // The type name is "<executing assembly name>.<Ficha>", and Type.GetType
                        // with a name that is not assembly-qualified searches only the calling
                        // assembly and the core library, so the form class has to live in this
                        // assembly under that namespace; otherwise nothing opens.
                        Type casonombrado = Type.GetType(NombreFormulario);


                        if (casonombrado != null)
                        {
                            Form instancia = Activator.CreateInstance(casonombrado) as Form;
                            // Activator.CreateInstance needs a public parameterless constructor; a
                            // type that is not a Form leaves instancia null and is skipped.
                            if (instancia != null) instancia.Text = VariablesGlobales.EstructuraMenu[i].TituloVentana;
                            try
                            {
                                if (instancia != null)
                                    instancia.Icon = ConvierteImagenAIcono(Funciones.Pantalla.CargaImagen(VariablesGlobales.EstructuraMenu[i].Tipo), 32, true);
                                if (instancia != null)
                                    instancia.ShowDialog();
                            }
                            catch (Exception ex)
                            {

                                Funciones.Log.InsertarError("Pantalla.AbreFormularioAplicacion", ex.Message);
                            }

                        }

                    }
                }



            }

            /// <summary>
            /// Función que dependiendo del número de tabs que tenga el formulario recibido le asigna a cada uno un icono de los 
            /// existentes dentro del array de este dll, de esta forma se consigue que cada solapa lleve un icono obtenido dentro de este
            /// ensamblado y no externo al mismo, dado que de lo contrario si estuvieran fuera del dll se tendrían que llevar en la instalación y
            /// se dispersaría toda la aplicación.
            /// </summary>
            /// <param name="tabAFormatear"></param>
            /// <param name="values"></param>
            public static void PoneIconosATabs(Componentes.Solapa tabAFormatear, params int[] values)
            {
                int longitud = values.GetLength(0);
                ImageList list = new ImageList();
                list.ImageSize = new Size(16, 16);

                // Needs at least as many icon codes as tab pages; otherwise only a warning is
                // shown and no icons are set.
                if (longitud >= tabAFormatear.TabPages.Count)
                {
                    for (int i = 0; i < longitud; i++)
                    {
                        // Codes of 0 or less, and codes beyond the number of pages, add no image.
                        if (values[i] > 0)
                            if(i<tabAFormatear.TabPages.Count)
                              list.Images.Add(CargaImagen(values[i]));

                    }
                    tabAFormatear.ImageList = list;

                    for (int f = 0; f < longitud; f++)
                    {
                        if (values[f] > 0)
                            if(f<tabAFormatear.TabPages.Count)
                            tabAFormatear.TabPages[f].ImageIndex = f;
                    }
                }
                else
                    Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.ComprobarLosIconosDeEsteTabNoConcuerdan);
            }


            public static void CerrarVentanas(Form formularioprincipal)
            {
                // Closes every MDI child of the given form; a child can still cancel its own
                // closing in a FormClosing handler.
                Form[] hijos = formularioprincipal.MdiChildren;
                for (int i = 0; i < hijos.Length; i++)
                    hijos[i].Close();
            }





            public static void AsociaAyudaContextual(Control control, string mensaje)
            {
                //Así apareceran las ayudas contextuales en el formulario. AutoPopDelay=5 seg InitialDelay-ReshowDelay en milisegundos.

                ToolTip toolTip1 = new ToolTip();
                toolTip1.AutoPopDelay = 5000;
                toolTip1.InitialDelay = 1000;
                toolTip1.ReshowDelay = 500;
                //Fuerza a mostrar aun estando la ventana inactiva.
                toolTip1.ShowAlways = true;

                // A new ToolTip component is created on every call and attached to this one
                // control.
                toolTip1.SetToolTip(control, mensaje);
            }





            /// <summary>
            /// Método que abre la pantalla de compra del programa
            /// </summary>
            public static void AbrePantallaCompra(string Texto)
            {
                // Opens the purchase form modally.
                Controles.ComprarAhora.frmComprarAhora formulario = new Controles.ComprarAhora.frmComprarAhora();
                formulario.ShowDialog();

            }

            public static void AbrePantallaCompraLimitaciones(string Texto, string Limitacion)
            {
                Controles.ComprarAhora.frmComprarAhora formulario = new Controles.ComprarAhora.frmComprarAhora();
                formulario.ShowDialog();
            }

            /// <summary>
            /// Método que muestra un mensaje en una pantalla flotante sin aceptación posible, da la sensación de pantalla de espera
            /// de proceso
            /// </summary>
            public static void MuestraMensaje(string TextoMensaje)
            {
                // The text is upper-cased and the form is modal, so the caller waits until it
                // closes; since many catch blocks here call this, errors in background work also
                // block on a dialog.
                TextoMensaje = Funciones.AMayusculas(TextoMensaje);
                Controles.Mensaje.frmMensaje formulario;
                Controles.Mensaje.frmMensaje mensaje = new Controles.Mensaje.frmMensaje();
                mensaje.mensaje = TextoMensaje;

                formulario = mensaje;

                formulario.ShowDialog();


            }

            /// <summary>
            /// Método que muestra un mensaje en una pantalla flotante sin aceptación posible, da la sensación de pantalla de espera
            /// de proceso
            /// </summary>
            public static void MuestraMensaje(string TextoMensaje, int codigoImagen)
            {
                TextoMensaje = Funciones.AMayusculas(TextoMensaje);
                Controles.Mensaje.frmMensaje formulario = new Controles.Mensaje.frmMensaje();
                // A positive image code replaces the form's picture with that catalogue image.
                if (codigoImagen > 0)
                    formulario.pictureBox1.Image = CargaImagen(codigoImagen);

                formulario.mensaje = TextoMensaje;
                formulario.ShowDialog();


            }



            public static DialogResult MensajePregunta(string title, string promptText, ref string value)
            {
                // Builds an input box in code: the text box starts with value, and value is
                // overwritten with the box text after the dialog closes, whichever button was
                // used, so callers check the returned DialogResult before trusting it.
                Form form = new Form();
                Label label = new Label();
                TextBox textBox = new TextBox();
                Button buttonOk = new Button();
                Button buttonCancel = new Button();

                form.Text = title;
                label.Text = promptText;
                textBox.Text = value;
                buttonOk.Text = "OK";
                buttonCancel.Text = "Cancel";
                buttonOk.DialogResult = DialogResult.OK;
                buttonCancel.DialogResult = DialogResult.Cancel;

                label.SetBounds(9, 20, 372, 13);
                textBox.SetBounds(12, 36, 372, 20);
                buttonOk.SetBounds(228, 72, 75, 23);
                buttonCancel.SetBounds(309, 72, 75, 23);

                label.AutoSize = true;
                textBox.Anchor |= AnchorStyles.Right;
                buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

                form.ClientSize = new Size(396, 107);
                form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
                // The width becomes the larger of 300 pixels and the label's right edge plus 10,
                // so a long prompt widens the form.
                form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.AcceptButton = buttonOk;
                form.CancelButton = buttonCancel;

                // AcceptButton and CancelButton map Enter to OK and Escape to Cancel.
                DialogResult dialogResult = form.ShowDialog();
                value = textBox.Text;
                return dialogResult;
            }









            /// <summary>
            /// Método que muestra un mensaje esperando confirmación y mostrando el listado de mensajes
            /// </summary>
            /// <param name="TextoMensaje"></param>
            public static void MuestraMensajeLista(string TextoMensaje)
            {
                MuestraMensajeLista(TextoMensaje, new List<string>());
            }


            /// <summary>
            /// Método que muestra un mensaje esperando confirmación y mostrando el listado de mensajes
            /// </summary>
            public static void MuestraMensajeLista(string TextoMensaje, List<string> ListaMensajes)
            {
                // A null list is rejected; the one-argument overload passes an empty list instead.
                if (ListaMensajes == null)
                    throw new ArgumentNullException("ListaMensajes");

                TextoMensaje = Funciones.AMayusculas(TextoMensaje);

                Controles.Mensaje.frmMensajeLista formulario;
                Controles.Mensaje.frmMensajeLista mensaje = new Controles.Mensaje.frmMensajeLista();
                mensaje.mensaje = TextoMensaje;
                mensaje.listaMensajes = ListaMensajes;
                formulario = mensaje;

                formulario.ShowDialog();

            }

            /// <summary>
            /// Método que muestra un mensaje esperando confirmación y devolviendo una respuesta haciendo click en Ok o pulsando
            /// en la X de cancelar
            /// </summary>
            public static string MuestraMensajePregunta(string TextoMensaje)
            {
                // The answer is read from the form's respuesta after the modal dialog closes.
                TextoMensaje = Funciones.AMayusculas(TextoMensaje);
                Controles.Mensaje.frmMensajePregunta formulario;
                Controles.Mensaje.frmMensajePregunta mensaje = new Controles.Mensaje.frmMensajePregunta();
                mensaje.mensaje = TextoMensaje;
                formulario = mensaje;

                formulario.ShowDialog();
                return formulario.respuesta;
            }

            public static bool MuestraMensajeSiNo(string TextoMensaje)
            {
                TextoMensaje = Funciones.AMayusculas(TextoMensaje);
                Controles.Mensaje.frmMensajeSiNo formulario;
                Controles.Mensaje.frmMensajeSiNo mensaje = new Controles.Mensaje.frmMensajeSiNo();
                mensaje.mensaje = TextoMensaje;
                formulario = mensaje;

                formulario.ShowDialog();
                // Returns the form's _Respuesta after the modal dialog closes.
                return formulario._Respuesta;
            }

            /// <summary>
            /// Método que muestra un mensaje en una barra circular en la parte inferior derecha del entorno
            /// y sin necesidad de confirmación, con un tiempo de parpadeo.
            /// </summary>
            /// <param name="TextoMensaje"></param>
            public static void MuestraNotificador(string TextoMensaje)
            {
                // Upper-cased here and again in the two-argument overload, which adds the
                // dictionary's fixed title.
                TextoMensaje = Funciones.AMayusculas(TextoMensaje);

                MuestraNotificador(IDIOMAS.Diccionario.FenveVanCom, TextoMensaje);


            }

            /// <summary>
            /// Método que muestra un mensaje en una barra circular en la parte inferior derecha del entorno
            /// y sin necesidad de confirmación, con un tiempo de parpadeo.
            /// </summary>
            /// <param name="TextoMensaje"></param>
            public static void MuestraNotificador(string TituloMensaje, string TextoMensaje)
            {
                TextoMensaje = Funciones.AMayusculas(TextoMensaje);

                Controles.Componentes.Notificador notificador = new Controles.Componentes.Notificador();

                // A new Notificador is created per call and given the title and upper-cased text.
                notificador._Mostrar(TituloMensaje, TextoMensaje);
            }

            /// <summary>
            /// Método para asignar el icono de cada imagen a la barra de título de la pantalla
            /// si se asigna a un frmPrincipal le saldrá el icono correspondiente
            /// y en el supuesto de que sea hijo de un formulario principal i además este es del tipo con
            /// barra de título con pestañas , le saldrá iguálmente un icono externo visible en los windows
            /// </summary>
            /// <param name="tipo"></param>
            /// <returns></returns>
            /// 
            public static System.Drawing.Image DevuelveImagen(Componentes.Imagen.Tipo tipo)
            {
                // A new Imagen component is created per call to look up the image for the given
                // type.
                Componentes.Imagen imagen = new Componentes.Imagen();
                return imagen.DevuelveImagen(tipo);
            }

            public static System.Drawing.Icon ConvierteImagenAIcono(System.Drawing.Image img, int size, bool keepAspectRatio)
            {
                // Draws the image into a square bitmap of size pixels, which becomes the icon.
                System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(size, size);
                System.Drawing.Graphics graph = System.Drawing.Graphics.FromImage(bitmap);
                int X, Y, Width, Height; // locals for calculations after
                // Without aspect-ratio keeping, or for a square image, the image is stretched over
                // the whole square.
                if (!keepAspectRatio || img.Height == img.Width)
                {
                    // simple stretch to fit                       
                    X = Y = 0;
                    Width = Height = size;
                }
                else
                {
                    // keep aspect ratio by resizing proportionally 
                    float ratio = (float)img.Width / (float)img.Height;

                    // With keepAspectRatio the longer side fills the square and the shorter one is
                    // centred: a 64×32 image at size 32 has ratio 2, so it is drawn 32 wide and 16
                    // high at Y = (32 - 16) / 2 = 8.
                    if (ratio > 1)
                    {
                        // wider                        
                        Width = size;
                        Height = (int)(size / ratio);
                        X = 0;
                        Y = (size - Height) / 2; // center the image      

                    }
                    else
                    {
                        // taller                       
                        Width = (int)(size * ratio);
                        Height = size;
                        Y = 0;
                        X = (size - Width) / 2; // center the image 

                    }
                }
                // set high quality
                graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                // HighQualityBicubic interpolation is set just before drawing so the downscaled
                // image stays smooth.
                graph.DrawImage(img, X, Y, Width, Height); // draw image
                graph.Flush();
                return System.Drawing.Icon.FromHandle(bitmap.GetHicon()); // return the icon
            }

            /// <summary>
            /// Salída que devuelve la imagen en bruto desde un dll o salida externa
            /// </summary>
            /// <param name="Codigo"></param>
            /// <returns></returns>
            public static System.Drawing.Image CargaImagen(int Codigo)
            {
                System.Drawing.Image devuelve = null;
                try
                {
                    // Codes 0 to -6 are remapped to fixed catalogue codes; any other negative code
                    // stays negative, matches no range below and returns null.
                    if (Codigo <= 0)
                    {
                        switch (Codigo)
                        {
                            case 0:
                                Codigo = 338;
                                break;

                            case -1:
                                Codigo = 327;
                                break;

                            case -2:
                                Codigo = 288;
                                break;

                            case -3:
                                Codigo = 368;
                                break;

                            case -4:
                                Codigo = 382;
                                break;

                            case -5:
                                Codigo = 536;
                                break;

                            case -6:
                                Codigo = 793;
                                break;




                        }
                    }


                    int numero = Convert.ToInt32(Codigo);
                    int posicion;
                    ImageList lista;
                    // Each catalogue form holds up to 250 images: code n at most 1000 goes to
                    // catalogue (n-1)/250 + 1 at index (n-1) % 250, and every code above 1000 goes
                    // to the fifth catalogue at index n - 1001. Example: 338 goes to the second
                    // catalogue, index 338 - 1 - 250 = 87. An index past the end of a list throws
                    // and returns null.
                    if (numero > 0 && numero <= 250)
                    {
                        posicion = numero - 1;
                        // A new catalogue form is created on every call only to read its
                        // ImageList.
                        Catalogo.Catalogo1 frm = new Catalogo.Catalogo1();
                        lista = frm.Lista;
                        devuelve = lista.Images[posicion];
                    }
                    if (numero > 250 && numero <= 500)
                    {
                        posicion = numero - 1 - 250;
                        Catalogo.Catalogo2 frm = new Catalogo.Catalogo2();
                        lista = frm.Lista;
                        devuelve = lista.Images[posicion];
                    }
                    if (numero > 500 && numero <= 750)
                    {
                        posicion = numero - 1 - 500;
                        Catalogo.Catalogo3 frm = new Catalogo.Catalogo3();
                        lista = frm.Lista;
                        devuelve = lista.Images[posicion];
                    }
                    if (numero > 750 && numero <= 1000)
                    {
                        posicion = numero - 1 - 750;
                        Catalogo.Catalogo4 frm = new Catalogo.Catalogo4();
                        lista = frm.Lista;
                        devuelve = lista.Images[posicion];
                    }
                    if (numero > 1000)
                    {
                        posicion = numero - 1 - 1000;
                        Catalogo.Catalogo5 frm = new Catalogo.Catalogo5();
                        lista = frm.Lista;
                        devuelve = lista.Images[posicion];
                    }

                    return devuelve;
                }
                catch
                {
                    return null;
                }


            }

            /// <summary>
            /// Función que obtiene la resolución de la pantalla principal del PC donde se ejecuta la aplicación.
            /// </summary>
            public static void CargaResolucionApliacion()
            {
                // Stores the primary screen's full bounds, taskbar included, in the shared height
                // and width values.
                var resolucion = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
                VariablesGlobales.ResolucionAlto = resolucion.Height;
                VariablesGlobales.ResolucionAncho = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;

            }

        }

        #endregion

        #region Clase que lanza procesos
        public static class Procesos
        {
            #region Función que lanza proceso seleccionado
            public static void RealizaProceso(int proceso, Form formulariopadre)
            {

                // Dispatches the process codes 1000 to 1014 that DevuelveUltimoMenu stores in its
                // menu nodes; unknown codes do nothing.
                switch (proceso)
                {
                    case 1000:
                        System.Diagnostics.Process.Start("http://www.fabricante.example/manuales/" + VariablesGlobales.AbreviaturaAplicacion + ".PDF");
                        break;
                    case 1001:
                        Controles.Envios.frmEnvioBaseDatos securenvbd = new Controles.Envios.frmEnvioBaseDatos();
                        securenvbd.Fichero = VariablesGlobales.ArchivoBaseDatos;
                        securenvbd.NombreAplicacion = VariablesGlobales.NombreAplicacion;
                        Form envbd = securenvbd;
                        // Forms opened with Show become MDI children of formulariopadre when it is
                        // not null, and otherwise open as independent windows.
                        if (formulariopadre != null)
                            envbd.MdiParent = formulariopadre;
                        envbd.Show();
                        break;

                    case 1002:
                        Controles.Envios.frmEnvioConsulta securenvc = new Controles.Envios.frmEnvioConsulta();

                        Form envc = securenvc;
                        if (formulariopadre != null)
                            envc.MdiParent = formulariopadre;

                        envc.Show();
                        break;
                    case 1003:

                        Controles.CopiasSeguridad.frmCopiasSeguridad secureback = new Controles.CopiasSeguridad.frmCopiasSeguridad();
                        Form back = secureback;
                        if (formulariopadre != null)
                            back.MdiParent = formulariopadre;

                        back.Show();
                        break;

                    case 1004:
                        Controles.CopiasSeguridad.frmRestauracionCopias securerest = new Controles.CopiasSeguridad.frmRestauracionCopias();
                        Form rest = securerest;
                        if (formulariopadre != null)
                            rest.MdiParent = formulariopadre;

                        rest.Show();
                        break;

                    case 1005:
                        Funciones.Log.Visualiza();

                        break;
                    case 1006:

                        Funciones.Pantalla.AbrePantallaCompra(IDIOMAS.Diccionario.LaCompraDelProgramaLePermitiraDisfrutarIndefinidamenteTodasLasCaracteristicasDeEstePrograma);
                        break;

                    case 1007:
                        Controles.Activaciones.frmActivacion securenvbd2 = new Controles.Activaciones.frmActivacion();
                        securenvbd2.nombrecortoaplicacion = VariablesGlobales.AbreviaturaAplicacion;
                        Form actbd = securenvbd2;
                        if (formulariopadre != null)
                            actbd.MdiParent = formulariopadre;
                        actbd.Show();
                        break;


                    case 1008:
                        // CerrarVentanas reads MdiChildren of formulariopadre, so this code needs
                        // a non-null parent.
                        Funciones.Pantalla.CerrarVentanas(formulariopadre);
                        break;
                    case 1009:
                        Controles.AcercaDe.frmAcercaDe securenvc2 = new Controles.AcercaDe.frmAcercaDe();

                        Form envc2 = securenvc2;
                        if (formulariopadre != null)
                            envc2.MdiParent = formulariopadre;

                        envc2.Show();
                        break;

                    case 1010:
                        System.Diagnostics.Process.Start(IDIOMAS.Diccionario.HttpFenveVanCom);
                        break;

                    case 1011:
                        System.Diagnostics.Process.Start(IDIOMAS.Diccionario.Twitter);
                        break;

                    case 1012:

                        Controles.Informacion.frmInformacionBD securenvc2b = new Controles.Informacion.frmInformacionBD();


                        Form envc2b = securenvc2b;
                        if (formulariopadre != null)
                            envc2b.MdiParent = formulariopadre;

                        envc2b.Show();
                        break;

                    case 1013:
                        // The error viewer opens without an MDI parent, unlike the other forms
                        // here.
                        Controles.Pantallas.frmErrores formerrores = new Controles.Pantallas.frmErrores();
                        formerrores.Show();
                        break;
                    case 1014:
                        // All error rows are deleted only after the user confirms.
                        if (Funciones.Pantalla.MuestraMensajeSiNo(IDIOMAS.Diccionario.EstaSeguroDeQueDeseaEliminarTodosLosRegistrosDeError))
                            Funciones.Datos.EjecutaProceso("DELETE FROM ERRORES WHERE ID>0");

                        break;
                }


            }
            #endregion
            #region Función que actualiza el menú generado para la aplicación
            public static List<Controles.Objetos.NodoMenu> DevuelveUltimoMenu()
            {
                List<Controles.Objetos.NodoMenu> devuelve;

                //        Devuelve una lista de nodos ya dispuesta para agregarla a los denás procesos.
                List<Objetos.NodoMenu> colLista = new List<Objetos.NodoMenu>();
                //Menú 1.
                colLista.Add(new Objetos.NodoMenu(101, 0, IDIOMAS.Diccionario.Ayuda, IDIOMAS.Diccionario.Ayuda, IDIOMAS.Diccionario.Ayuda, true, 221));


                // Every node after the first passes 101, the first node's number, as its second
                // argument; the fourth argument carries the code that RealizaProceso switches on,
                // such as "1001", and nodes whose texts are "-" stand in the separator positions.
                colLista.Add(new Objetos.NodoMenu(104, 101, IDIOMAS.Diccionario.EnvioDeLaBaseDeDatos, "1001", "Proceso", true, 310, IDIOMAS.Diccionario.AccesoAlEnvioDeBasesDeDatosAlDepartamentoTecnico));
                colLista.Add(new Objetos.NodoMenu(105, 101, IDIOMAS.Diccionario.EnvioDeConsultas, "1002", "Proceso", true, 631, IDIOMAS.Diccionario.AccesoAlEnvioDeConsultas));
                colLista.Add(new Objetos.NodoMenu(106, 101, "-", "-", "-", true, 1));

                colLista.Add(new Objetos.NodoMenu(108, 101, IDIOMAS.Diccionario.InformacionDeLaBaseDeDatos, "1012", "Proceso", true, 309, IDIOMAS.Diccionario.AccesoALaPantallaDeInformacionDeLaBaseDeDatos));


                colLista.Add(new Objetos.NodoMenu(108, 101, IDIOMAS.Diccionario.RealizacionDeCopiasDeSeguridad, "1003", "Proceso", true, 302, IDIOMAS.Diccionario.AccesoALaRealizacionDeCopiasDeSeguridadDeLaBaseDeDatos));




                colLista.Add(new Objetos.NodoMenu(109, 101, IDIOMAS.Diccionario.RestauracionDeCopiasDeSeguridad, "1004", "Proceso", true, 305, IDIOMAS.Diccionario.AccesoALaRestauracionDeCopiasDeSeguridadDesdeLaBaseDeDatos));

                colLista.Add(new Objetos.NodoMenu(110, 101, "-", "-", "-", true, 1));
                devuelve = colLista;

                // The manual download entry and its separator appear only when
                // VariablesGlobales.TieneManualPDF is set.
                if (VariablesGlobales.TieneManualPDF)
                {
                    devuelve.Add(new Objetos.NodoMenu(111, 101, IDIOMAS.Diccionario.DescargarManualPdf, "1000", "Proceso", true, 649, IDIOMAS.Diccionario.AccesoALaDescargaDeInternetDelManualDeLaAplicacion));
                    devuelve.Add(new Objetos.NodoMenu(112, 101, "-", "-", "-", true, 1));
                }
                devuelve.Add(new Objetos.NodoMenu(114, 101, IDIOMAS.Diccionario.CerrarTodasLasVentanasAbiertas, "1008", "Proceso", true, 1126, IDIOMAS.Diccionario.CerramosTodasLasVentanasAbiertasEnLaAplicacion));

                // object.Equals with true is satisfied only by a boolean true, so the purchase and
                // activation entries appear only in demo mode.
                if (object.Equals(VariablesGlobales.EsDemo, true))
                {
                    devuelve.Add(new Objetos.NodoMenu(115, 101, "-", "-", "-", true, 1));
                    devuelve.Add(new Objetos.NodoMenu(116, 101, IDIOMAS.Diccionario.ComprarAhora, "1006", "Proceso", true, 250, IDIOMAS.Diccionario.AccesoALaPaginaWebParaComprarAhoraElProducto));
                    devuelve.Add(new Objetos.NodoMenu(117, 101, IDIOMAS.Diccionario.ActivacionDeLaAplicacion.ToUpper(), "1007", "Proceso", true, 663, IDIOMAS.Diccionario.AccesoALaActivacionDeLaAplicacionMedianteClave));
                }
                devuelve.Add(new Objetos.NodoMenu(118, 101, IDIOMAS.Diccionario.PaginaWebFenveVanCom, "1010", "Proceso", true, 411, IDIOMAS.Diccionario.AccesoALaWebDeFenveVanCom));
                devuelve.Add(new Objetos.NodoMenu(119, 101, IDIOMAS.Diccionario.SiguenosEnTwitter.ToUpper(), "1011", "Proceso", true, 1151, IDIOMAS.Diccionario.SiguenosEnTwitter));
                devuelve.Add(new Objetos.NodoMenu(120, 101, IDIOMAS.Diccionario.AcercaDe, "1009", "Proceso", true, 1065, IDIOMAS.Diccionario.AccesoALaPantallaDeAcercaDe));





                // The error table viewer and clearer appear only while the master-key marker file
                // exists.
                bool clavemaestra = Funciones.Archivos.ExisteArchivo("C:\\CLAVEMAESTRA.TXT");
                if (clavemaestra)
                {
                    devuelve.Add(new Objetos.NodoMenu(121, 101, "-", "-", "-", true, 1));
                    devuelve.Add(new Objetos.NodoMenu(122, 101, IDIOMAS.Diccionario.VerTablaDeErrores, "1013", "Proceso", true, 888, IDIOMAS.Diccionario.AccesoALaPantallaDeErrores));
                    devuelve.Add(new Objetos.NodoMenu(123, 101, IDIOMAS.Diccionario.VaciarTablaDeErrores, "1014", "Proceso", true, 890, IDIOMAS.Diccionario.EliminarTodosLosErroresDeLaTabla));
                }

                return devuelve;

            }

            #endregion
        }
        #endregion

        #region Clase de funciones de red
        public static class Red
        {
            /// <summary>
            /// Devuelve la primera dirección IPv4 del equipo que no sea de loopback, o la de loopback si no hay otra
            /// </summary>
            public static string ObtenerIp()
            {
                System.Net.IPHostEntry host = System.Net.Dns.GetHostEntry(Environment.MachineName);
                for (int i = 0; i < host.AddressList.Length; i++)
                {
                    // Resolves the machine's own name and skips loopback entries and entries whose
                    // text is longer than 15 characters, the maximum length of dotted IPv4 text,
                    // which excludes most IPv6 addresses; DNS errors propagate to the caller.
                    if (Convert.ToString(host.AddressList[i]).Length <= 15 && !System.Net.IPAddress.IsLoopback(host.AddressList[i]))
                        return Convert.ToString(host.AddressList[i]);
                }
                // Falls back to the IPv4 loopback text when no other address qualifies.
                return Convert.ToString(System.Net.IPAddress.Loopback);
            }
        }
        #endregion

        #region Clase para la gestión de los parámetros de informes
        public class Informes
        {
            public static void ReseteaParametrosInformes()
            {
                // Makes sure row 1 of PARAMETROSINFORMES exists, then overwrites its report font
                // sizes and background colours with fixed defaults.
                string valor = Funciones.Datos.ValorCampo("PARAMETROSINFORMES", "1", "ID");
                if (valor != "1")
                    Funciones.Datos.InsertarRegistro("PARAMETROSINFORMES", "1");

                // Each AsignarCampo is a separate UPDATE on its own connection, and the int values
                // bind as integers.
                Funciones.Datos.AsignarCampo("PARAMETROSINFORMES", "1", "TAMANOPRIMERAAGRUPACION", 9);
                Funciones.Datos.AsignarCampo("PARAMETROSINFORMES", "1", "TAMANOSUMATORIOPRIMERAAGRUPACION", 9);
                Funciones.Datos.AsignarCampo("PARAMETROSINFORMES", "1", "TAMANOSEGUNDAAGRUPACION", 8);
                Funciones.Datos.AsignarCampo("PARAMETROSINFORMES", "1", "TAMANOSUMATORIOSEGUNDAAGRUPACION", 8);
                Funciones.Datos.AsignarCampo("PARAMETROSINFORMES", "1", "TAMANODATOS", 7);
                Funciones.Datos.AsignarCampo("PARAMETROSINFORMES", "1", "TAMANOSUMATORIOTOTAL", 10);
                Funciones.Datos.AsignarCampo("PARAMETROSINFORMES", "1", "TAMANOCABECERATABLA", 8);
                Funciones.Datos.AsignarCampo("PARAMETROSINFORMES", "1", "TAMANOSUBTITULO", 10);
                Funciones.Datos.AsignarCampo("PARAMETROSINFORMES", "1", "TAMANOTITULOINFORME", 12);
                Funciones.Datos.AsignarCampo("PARAMETROSINFORMES", "1", "TAMANOFECHA", 10);
                Funciones.Datos.AsignarCampo("PARAMETROSINFORMES", "1", "TAMANOPIE", 8);
                Funciones.Datos.AsignarCampo("PARAMETROSINFORMES", "1", "TAMANOPAGINA", 9);

                // The colour columns receive signed integers written as given.
                Funciones.Datos.AsignarCampo("PARAMETROSINFORMES", "1", "COLORFONDOPRIMERAAGRUPACION", -4144960);
                Funciones.Datos.AsignarCampo("PARAMETROSINFORMES", "1", "COLORFONDOSEGUNDAAGRUPACION", -2039584);
                Funciones.Datos.AsignarCampo("PARAMETROSINFORMES", "1", "COLORFONDOCABECERAS", -5723992);
                Funciones.Datos.AsignarCampo("PARAMETROSINFORMES", "1", "COLORFONDOTITULO", -8355712);
                Funciones.Datos.AsignarCampo("PARAMETROSINFORMES", "1", "COLORFONDOSUMATORIO", -4144960);








            }

            public static string DevuelveParametro(int codigo)
            {
                // Codes 1 to 5 read the matching VALORn column from the PARAMETROSINFORMES row
                // whose ID equals the code, not from row 1; any other code returns "0", and a
                // missing row returns an empty string.
                string devuelve = "0";
                switch (codigo)
                {
                    case 1: devuelve = Funciones.Datos.ValorCampo("PARAMETROSINFORMES", Convert.ToString(codigo), "VALOR1"); break;
                    case 2: devuelve = Funciones.Datos.ValorCampo("PARAMETROSINFORMES", Convert.ToString(codigo), "VALOR2"); break;
                    case 3: devuelve = Funciones.Datos.ValorCampo("PARAMETROSINFORMES", Convert.ToString(codigo), "VALOR3"); break;
                    case 4: devuelve = Funciones.Datos.ValorCampo("PARAMETROSINFORMES", Convert.ToString(codigo), "VALOR4"); break;
                    case 5: devuelve = Funciones.Datos.ValorCampo("PARAMETROSINFORMES", Convert.ToString(codigo), "VALOR5"); break;

                }
                return devuelve;
            }
            /// <summary>
            /// Recibe una lista de datos, el código del listado en la clase VariablesGlobales listado donde se recogen los datos del listado y al final abre el informe
            /// </summary>
            /// <param name="Datos"></param>
            /// <param name="codigoListado"></param>
            public static void AbreInformeMSSinParametros(System.Collections.IEnumerable Datos, int codigoListado)
            {
                // Null data only shows the no-data message.
                bool existe = false;
                if (Datos != null)
                {
                    for (int i = 0; i < VariablesGlobales.Listados.Count; i++)
                    {
                        // Every listado with the given code is checked, so when several share a
                        // code each one whose report file exists opens in turn.
                        if (VariablesGlobales.Listados[i].Codigo == codigoListado)
                        {
                            string desktop = Funciones.Archivos.DirectorioAplicacion()+@"\Listados\" + VariablesGlobales.Listados[i].NombreArchivo + @".rdlc";
                            // Only an existing .rdlc file in the Listados folder counts as found;
                            // otherwise the not-found message appears once after the loop.
                            if (Funciones.Archivos.ExisteArchivo(desktop))
                            {

                                existe = true;
                                Pantallas.frmInformeReportViewer miForm = new Pantallas.frmInformeReportViewer();
                                miForm.CargaSinParametros(Datos, VariablesGlobales.Listados[i].NombreClase, desktop, Funciones.CadenaVacia(), null);
                                miForm.ShowDialog();

                            }
                        }
                    }


                    if (!existe)
                        Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.InformeListadoNoEncontrado);
                }
                else
                {
                    Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.NoHayDatosDisponiblesParaMostrar);
                }
            }

            public static void AbreInformeMSGenerico(string Tabla, string Titulo)
            {
                // Loads ID and NOMBRE of every row of the given table, ordered by ID, into
                // oGenerico objects and shows them with the shared generic report.
                SQLiteConnection dbConexion = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                try
                {

                    // The table name is concatenated into the query, so the table must have ID and
                    // NOMBRE columns.
                    string consulta = "SELECT " + Tabla + ".ID," + Tabla + ".NOMBRE FROM " + Tabla + " ORDER BY " + Tabla + ".ID";

                    dbConexion.Open();
                    SQLiteCommand dbComando = new SQLiteCommand(consulta, dbConexion);
                    SQLiteDataReader datos = dbComando.ExecuteReader();
                    List<Controles.Objetos.oGenerico> lista = new List<Objetos.oGenerico>();
                    while (datos.Read())
                    {
                        // Valorar and ATexto turn NULL columns into 0 and empty text.
                        int codigo = Funciones.Valoraciones.Valorar(datos["ID"]);
                        string nombre = Funciones.Valoraciones.ATexto(datos["NOMBRE"]);
                        Objetos.oGenerico entrada;
                        entrada = new Objetos.oGenerico();
                        entrada.Id = codigo;
                        entrada.Nombre = nombre;


                        lista.Add(entrada);

                    }
                    //Ahora desde esa lista, que no la envío directamente porque puede ser en el futuro diferente el objeto, debe rellenarse el array tipo List<oRegistro>
                    bool encontrado = false;
                    Controles.Pantallas.frmInformeReportViewer miForm = new Pantallas.frmInformeReportViewer();
                    string desktop = Funciones.Archivos.DirectorioAplicacion() + @"\Listados\rptListadoGenerico.rdlc";
                    if (Funciones.Archivos.ExisteArchivo(desktop))
                    {
                        encontrado = true;

                        // The data source name is the application abbreviation followed by
                        // "_Objetos_oGenerico", which has to match the dataset name inside the
                        // generic report file.
                        miForm.Carga(lista, VariablesGlobales.AbreviaturaAplicacion + "_Objetos_oGenerico", desktop, Titulo, new Dictionary<string, string>());
                        miForm.ShowDialog();
                    }
                    if (!encontrado)
                        Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.InformeListadoNoEncontrado);


                }
                catch (Exception ex)
                {

                    Funciones.Log.InsertarError("Informes.AbreInformeMSGenerico", ex.Message);
                }
                finally
                {
                    dbConexion.Close();
                }

            }
            /// <summary>
            /// Recibe una lista de datos, el código del listado en la clase VariablesGlobales listado donde se recogen los datos del listado y al final abre el informe
            /// </summary>
            /// <param name="Datos"></param>
            /// <param name="codigolistado"></param>
            public static void AbreInformeMS(System.Collections.IEnumerable Datos, int codigolistado,
                                             string TituloInforme,
                                             Dictionary<string, string> listaParametros, string Exportacion, 
                string CampoAgrupacion, List<string> CamposAnulados)
            {
                // Null data only shows the no-data message; otherwise every listado with the given
                // code is processed.
                bool existe = false;
                if (Datos != null)
                {
                    for (int i = 0; i < VariablesGlobales.Listados.Count; i++)
                    {
                        if (VariablesGlobales.Listados[i].Codigo == codigolistado)
                        {
                            
                            //Y ahora la apertura del documento rdlc
                            string documento2 = Funciones.Archivos.DirectorioAplicacion() + @"\Listados\" + VariablesGlobales.Listados[i].NombreArchivo+
                                (CampoAgrupacion!=""?CampoAgrupacion:"SinAgrupar") + ".rdlc";
                           // The report path adds the grouping field, or "SinAgrupar", to the
                           // listado's file name: file "Ventas" with grouping "CLIENTE" gives
                           // "VentasCLIENTE.rdlc". That file is deleted before the check below.
                           Funciones.Archivos.EliminaArchivo(documento2);
                       bool apaisad = VariablesGlobales.Listados[i].Apaisado;
                       // After the deletion the file normally no longer exists, so the report
                       // continues when the listado carries an Objeto, which Carga receives
                       // together with the column list.
                       if (Funciones.Archivos.ExisteArchivo(documento2) || VariablesGlobales.Listados[i].Objeto != null)
                            {
                                existe = true;
                                Pantallas.frmInformeReportViewer miForm = new Pantallas.frmInformeReportViewer();
                                // An empty title falls back to the listado's own title.
                                if (TituloInforme == Funciones.CadenaVacia())
                                    TituloInforme = VariablesGlobales.Listados[i].Titulo;


                                // Listados without a NombreClase take the column-driven path;
                                // those with one use the data-source-name overload of Carga.
                                if (VariablesGlobales.Listados[i].NombreClase == null)
                                {
                                    // A non-empty Exportacion asks the viewer form to export
                                    // instead of showing; the text itself is only tested for
                                    // emptiness.
                                    if (Exportacion != Funciones.CadenaVacia())
                                    {
                                        miForm.Exporta(Datos, VariablesGlobales.Listados[i].NombreClase, documento2, TituloInforme, listaParametros);
                                    }
                                    else
                                    {
                                        List<Controles.Objetos.oColumnaListado> lista = new List<Objetos.oColumnaListado>();

                                        foreach (Controles.Objetos.oColumnaListado item in VariablesGlobales.Listados[i].Columnas)
                                        {

                                            bool encuentra = false;
                                            if (CamposAnulados != null)
                                            {
                                                foreach (string item2 in CamposAnulados)
                                                {

                                                    // Columns named in CamposAnulados are left out,
                                                    // comparing names trimmed and upper-cased; a null
                                                    // list removes nothing.
                                                    if (item2.ToUpper().Trim() == item.Nombre.ToUpper().Trim())
                                                    { encuentra = true; }
                                                }
                                            }

                                            if (!encuentra)
                                            { lista.Add(item); }
                                        }

                                        // The viewer receives the remaining columns, the landscape
                                        // flag and the grouping field, then is shown modally.
                                        miForm.Carga(Datos, VariablesGlobales.Listados[i].Objeto, documento2, TituloInforme, listaParametros, lista, apaisad, CampoAgrupacion);

                                        miForm.ShowDialog();
                                    }
                                }
                                else
                                {

                                   // Same export-or-show choice for listados that name their data
                                   // class.
                                   if (Exportacion != Funciones.CadenaVacia())
                                    {
                                        miForm.Exporta(Datos, VariablesGlobales.Listados[i].NombreClase, documento2, TituloInforme, listaParametros);
                                    }
                                    else
                                    {
                                        miForm.Carga(Datos, VariablesGlobales.Listados[i].NombreClase, documento2, TituloInforme, listaParametros);
                                        miForm.ShowDialog();
                                    }
                                }
                             }
                        }
                    }





                    if (!existe)
                        Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.InformeListadoNoEncontrado);
                }
                else
                {
                    Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.NoHayDatosDisponiblesParaMostrar);
                }
            }
            public static void AbreInformeMS(System.Collections.IEnumerable Datos, int codigolistado,
                                 string TituloInforme,
                                 Dictionary<string, string> listaParametros, string Agrupacion,
                                List<string> CamposAnulados)
            {
                // Shows the report rather than exporting: Exportacion is passed as an empty
                // string.
                AbreInformeMS(Datos, codigolistado, TituloInforme, listaParametros, Funciones.CadenaVacia(), Agrupacion,CamposAnulados);
            }
            public static void ExportaInformeMS(System.Collections.IEnumerable Datos, int codigolistado)
            {
                bool encontrado = false;
                if (Datos != null)
                {
                    for (int i = 0; i < VariablesGlobales.Listados.Count; i++)
                    {
                        if (VariablesGlobales.Listados[i].Codigo == codigolistado)
                        {
                            string desktop = Funciones.Archivos.DirectorioAplicacion() + @"\Listados\" + VariablesGlobales.Listados[i].NombreArchivo + @".rdlc";
                            if (Funciones.Archivos.ExisteArchivo(desktop))
                            {
                                encontrado = true;
                                // Renders the report without showing a viewer; the data is bound
                                // under the listado's NombreClase, which has to equal the dataset
                                // name in the .rdlc.
                                Microsoft.Reporting.WinForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource();
                                reportDataSource.Name = VariablesGlobales.Listados[i].NombreClase;
                                reportDataSource.Value = Datos;
                                Microsoft.Reporting.WinForms.ReportViewer reportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
                                reportViewer.Reset();
                                reportViewer.LocalReport.DataSources.Clear();
                                reportViewer.LocalReport.DataSources.Add(reportDataSource);
                                reportViewer.LocalReport.ReportPath = desktop;

                                // Subtitle and footer come from PARAMETROS row 1 and the date from
                                // FechaHoy.
                                string textoSubtitulo = Funciones.Datos.ValorCampo("PARAMETROS", "1", "SUBTITULO");
                                string pieinforme = Funciones.Datos.ValorCampo("PARAMETROS", "1", "PIEINFORME");
                                string fechahoy = Funciones.Fechas.FechaHoy();

                                // The report must declare the parameters Parametro_Titulo,
                                // Parametro_SubTitulo, Parametro_Pie and Parametro_Fecha for
                                // SetParameters to accept them.
                                Microsoft.Reporting.WinForms.ReportParameter reportParameterTitulo = new Microsoft.Reporting.WinForms.ReportParameter("Parametro_Titulo", VariablesGlobales.Listados[i].Titulo);
                                Microsoft.Reporting.WinForms.ReportParameter reportParameter_Subtitulo = new Microsoft.Reporting.WinForms.ReportParameter("Parametro_SubTitulo", textoSubtitulo);
                                Microsoft.Reporting.WinForms.ReportParameter reportParameter_Pie = new Microsoft.Reporting.WinForms.ReportParameter("Parametro_Pie", pieinforme);
                                Microsoft.Reporting.WinForms.ReportParameter reportParameter_Fecha = new Microsoft.Reporting.WinForms.ReportParameter("Parametro_Fecha", fechahoy);
                                System.Collections.Generic.List<Microsoft.Reporting.WinForms.ReportParameter> reportParameterCollection = new System.Collections.Generic.List<Microsoft.Reporting.WinForms.ReportParameter>();
                                reportParameterCollection.Add(reportParameterTitulo);
                                reportParameterCollection.Add(reportParameter_Subtitulo);
                                reportParameterCollection.Add(reportParameter_Pie);
                                reportParameterCollection.Add(reportParameter_Fecha);
                                reportViewer.LocalReport.SetParameters(reportParameterCollection);

                                reportViewer.RefreshReport();
                                System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();

                                // The render format name comes from the localisation dictionary,
                                // so its value has to be a format name the local report renderer
                                // accepts.
                                string format = IDIOMAS.Diccionario.Excel;
                                saveFileDialog1.Filter = IDIOMAS.Diccionario.DocumentoDeExcelXls;
                                saveFileDialog1.Title = IDIOMAS.Diccionario.GuardarComoDocumentoDeMSExcel;
                                saveFileDialog1.ShowDialog();

                                // Cancelling the save dialog leaves FileName empty, which skips
                                // rendering and writing.
                                if (saveFileDialog1.FileName != Funciones.CadenaVacia())
                                {
                                    Microsoft.Reporting.WinForms.Warning[] warnings;
                                    string[] streamids;
                                    string mimeType, encoding, extension;

                                    // Render returns the finished file as a byte array; the out
                                    // values are not used afterwards.
                                    byte[] bytes = reportViewer.LocalReport.Render(format, null, out mimeType, out encoding, out extension,out streamids, out warnings);

                                    // Path.Combine returns the second path unchanged when it is
                                    // rooted, so the absolute name chosen in the dialog is used as
                                    // is; the temp folder only applies to a relative name.
                                    string filename = System.IO.Path.Combine(System.IO.Path.GetTempPath(), saveFileDialog1.FileName);
                                    using (System.IO.FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Create))
                                    {
                                        fs.Write(bytes, 0, bytes.Length);
                                    }
                                    // After writing, the user may open the file with its
                                    // associated program; a missing association is logged and
                                    // reported with a message.
                                    if (Funciones.Pantalla.MuestraMensajeSiNo(IDIOMAS.Diccionario.ProcesoFinalizadoCorrectamenteDeseAbrirElArchivoAhora))
                                    {
                                        try
                                        {
                                            System.Diagnostics.Process.Start(filename);
                                        }
                                        catch (Exception ex)
                                        {
                                            Funciones.Log.InsertarError("Informes.ExportaInformeMS", ex.Message);
                                            Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.NoTieneNingunaAplicacionAsociadaConEseTipoDeArchivos);
                                        }
                                    }
                                }


                            }
                        }
                    }
                    if (!encontrado)
                    {
                        Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.InformeListadoNoEncontrado);
                        return;
                    }
                }
                else
                    Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.NoHayDatosDisponiblesParaMostrar);

            }

            /// <summary>
            /// Same flow as ExportaInformeMS, but it renders to the dictionary's PDF format and
            /// sets no report parameters.
            /// </summary>
            public static void ExportaInformeMSAPdfSinParametros(System.Collections.IEnumerable Datos, int codigolistado)
            {

                bool encontrado = false;
                if (Datos != null)
                {
                    for (int i = 0; i < VariablesGlobales.Listados.Count; i++)
                    {
                        if (VariablesGlobales.Listados[i].Codigo == codigolistado)
                        {
                            // Uses the listado's base file name, without any grouping suffix.
                            string desktop = Funciones.Archivos.DirectorioAplicacion() + @"\Listados\" + VariablesGlobales.Listados[i].NombreArchivo + @".rdlc";

                            if (Funciones.Archivos.ExisteArchivo(desktop))
                            {
                                encontrado = true;
                                Microsoft.Reporting.WinForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource();
                                reportDataSource.Name = VariablesGlobales.Listados[i].NombreClase;
                                reportDataSource.Value = Datos;
                                Microsoft.Reporting.WinForms.ReportViewer reportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
                                reportViewer.Reset();
                                reportViewer.LocalReport.DataSources.Clear();
                                reportViewer.LocalReport.DataSources.Add(reportDataSource);
                                reportViewer.LocalReport.ReportPath = desktop;
                                reportViewer.RefreshReport();
                                System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();

                                // As in the spreadsheet export, the format name comes from the
                                // dictionary and must match a renderer format.
                                string format = IDIOMAS.Diccionario.PDF;
                                saveFileDialog1.Filter = IDIOMAS.Diccionario.DocumentoPdf;
                                saveFileDialog1.Title = IDIOMAS.Diccionario.GuardarComoDocumentoPdf;
                                saveFileDialog1.ShowDialog();

                                if (saveFileDialog1.FileName != Funciones.CadenaVacia())
                                {
                                    Microsoft.Reporting.WinForms.Warning[] warnings;
                                    string[] streamids;
                                    string mimeType, encoding, extension;

                                    // The bytes are written below to the chosen file, replacing
                                    // any existing file through FileMode.Create.
                                    byte[] bytes = reportViewer.LocalReport.Render(format, null, out mimeType, out encoding, out extension,out streamids, out warnings);

                                    string filename = System.IO.Path.Combine(System.IO.Path.GetTempPath(), saveFileDialog1.FileName);

                                    using (System.IO.FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Create))
                                    {
                                        fs.Write(bytes, 0, bytes.Length);

                                    }

                                    if (Funciones.Pantalla.MuestraMensajeSiNo(IDIOMAS.Diccionario.ProcesoFinalizadoCorrectamenteDeseAbrirElArchivoAhora))
                                    {
                                        try
                                        {
                                            System.Diagnostics.Process.Start(filename);
                                        }
                                        catch (Exception ex)
                                        {
                                            Funciones.Log.InsertarError("Informes.ExportaInformeMSAPdfSinParametros", ex.Message);
                                            Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.NoTieneNingunaAplicacionAsociadaConEseTipoDeArchivos);
                                        }

                                    }
                                }

                            }
                        }
                    }
                    if (!encontrado)
                        Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.InformeListadoNoEncontrado);
                }
                else
                    Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.NoHayDatosDisponiblesParaMostrar);

            }

            public static void AbreInformeMS(System.Collections.IEnumerable Datos, int codigolistado)
            {

                // Shows the report with the listado's own title, no parameters, no grouping and no
                // removed columns.
                AbreInformeMS(Datos, codigolistado, Funciones.CadenaVacia(), new Dictionary<string, string>(), Funciones.CadenaVacia(), null);
            }
            public static void AbreInformeMS(System.Collections.IEnumerable Datos, int codigolistado, string agrupacion,
                                 List<string> camposAnulados)
            {

                // Shows the report with the listado's own title and no parameters, applying the
                // grouping and removed columns.
                AbreInformeMS(Datos, codigolistado, Funciones.CadenaVacia(), new Dictionary<string, string>(), agrupacion, camposAnulados);
            }
            /// <summary>
            /// Recibe una lista de datos, el código del listado en la clase VariablesGlobales listado donde se recogen los datos del listado y al final abre el informe
            /// </summary>
            /// <param name="Datos"></param>
            /// <param name="codigolistado"></param>
            public static void AbreInformeMS(System.Collections.IEnumerable Datos, int codigolistado, string Titulo)
            {
                // Shows the report with the given title, no parameters, no grouping and no removed
                // columns.
                AbreInformeMS(Datos, codigolistado, Titulo, new Dictionary<string, string>(), Funciones.CadenaVacia(), null);
            }

        }
        #endregion

        #region funciones que realizan validaciones de los valores de datos

        public static class Validacion
        {
            public static bool EsNumerico(object Expresion)
            {
                double returnVal;
                // NumberStyles.Any with the invariant culture accepts a dot as decimal separator,
                // comma group separators, currency symbols, exponents and surrounding spaces;
                // "1,234.5" is numeric, and "12,5" also returns true because the comma is read as
                // a group separator (125). Null input becomes an empty string and gives false.
                bool esnumero = Double.TryParse(Convert.ToString(Expresion),
                      System.Globalization.NumberStyles.Any,
                      System.Globalization.NumberFormatInfo.InvariantInfo,
                      out returnVal);


                return esnumero;
            }
            /// <summary>
            /// Valida una fecha, transformándola a formato dd/mm/yyyy, si no lo puede transformar en una
            /// fecha correcta devuelve string vacío, de esta forma controlamos que sea una fecha
            /// </summary>
            /// <param name="Fecha"></param>
            /// <returns></returns>
            public static string ValidaFecha(string Fecha)
            {
                string devuelve;
                try
                {
                    devuelve = Funciones.CadenaVacia();
                    // Dots and hyphens become slashes first, so "dd.MM.yyyy" and "dd-MM-yyyy"
                    // follow the same path as "dd/MM/yyyy".
                    Fecha = Fecha.Trim();
                    Fecha = Fecha.Replace(".", "/");
                    Fecha = Fecha.Replace("-", "/");
                    // The length decides how separators and year are filled in; lengths not
                    // listed, such as ten, are parsed as written.
                    switch (Fecha.Length)
                    {
                        // Eight characters with a slash pass unchanged; eight digits are read as
                        // ddMMyyyy.
                        case 8: devuelve = Fecha.Contains("/") ? Fecha : Fecha.Substring(0, 2) + "/" + Fecha.Substring(2, 2) + "/" + Fecha.Substring(4, 4);
                            break;
                        // Six digits are read as ddMMyy in the 2000s; four digits as ddMM of the
                        // current year; five characters as dd?MM of the current year.
                        case 6: devuelve = Fecha.Substring(0, 2) + "/" + Fecha.Substring(2, 2) + "/20" + Fecha.Substring(4, 2);
                            break;
                        case 4: devuelve = Fecha.Substring(0, 2) + "/" + Fecha.Substring(2, 2) + "/" + Convert.ToString(DateTime.Now.Year);
                            break;
                        case 5: devuelve = Fecha.Substring(0, 2) + "/" + Fecha.Substring(3, 2) + "/" + Convert.ToString(DateTime.Now.Year);
                            break;


                    }
                    // Parsed with VariablesGlobales.Cultura but written as the current culture's
                    // short date, with dots turned into slashes; anything that does not parse is
                    // logged and returns an empty string.
                    devuelve = Convert.ToDateTime(devuelve.Trim(), VariablesGlobales.Cultura).ToShortDateString().Replace(".", "/");
                    return devuelve;
                }
                catch (Exception ex)
                {

                    Funciones.Log.InsertarError("Validacion.ValidaFecha", ex.Message);
                    return Funciones.CadenaVacia();
                }
            }


                /// <summary>
                /// Función que realiza la comprobación de la estructura de correo
                /// </summary>
                /// <param name="correo"></param>
                /// <returns></returns>
                public static bool EsMail(string correo)
                {
                    // The first test finds a match anywhere in the text; the second removes every
                    // match and requires nothing left over, so the whole string has to be made of
                    // text matching the pattern. Null input throws.
                    return System.Text.RegularExpressions.Regex.IsMatch(correo,
                     @"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*")
                     && System.Text.RegularExpressions.Regex.Replace(correo,
                     @"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*", Funciones.CadenaVacia()).Length == 0;
                }
        }
        #endregion

        #region Funciones de valoración

        public static class Valoraciones
        {
            /// <summary>
            /// Redondea un importe correctamente
            /// </summary>
            /// <param name="Importe"></param>
            /// <returns></returns>
            public static double RedondearImporte(double Importe)
            {
                // Rounds to two decimals away from zero by shifting half a cent in the direction
                // of the sign and truncating. Example: 0.125 gives 12.5 + 0.5 = 13, so 0.13;
                // -0.125 gives -13, so -0.13.
                double devuelve;
                if (Importe < 0)
                {
                    devuelve = Importe * 100 - 0.5;
                    devuelve = Math.Truncate(devuelve);
                }
                else
                {
                    devuelve = Importe * 100 + 0.5;
                    // The small extra amount lifts values whose binary form sits just below the
                    // half: 1.005 * 100 is 100.49999…, so adding 0.5 leaves 100.99999…, and only
                    // with the nudge does truncation reach 101, i.e. 1.01.
                    devuelve = devuelve + 0.0001;
                    devuelve = Math.Truncate(devuelve);
                }
                devuelve = devuelve / 100;
                return devuelve;
            }
            /// <summary>
            /// Recibe un objeto y lo convierte en un entero 32 asegurándose de que lo puede convertir
            /// </summary>
            /// <param name="Cadena"></param>
            /// <returns></returns>
            public static int Valorar(object Cadena)
            {
                // Null, empty or blank input returns 0 without logging; otherwise int.Parse with
                // the current culture, which accepts a sign and surrounding spaces but not
                // decimals or group separators, so "12.0" or values beyond the Int32 range are
                // logged and become 0. Lookups throughout this class rely on it to turn failed
                // queries into 0.
                try
                {
                    if (Convert.ToString(Cadena).Trim() == Funciones.CadenaVacia())
                        return 0;
                    else
                        return int.Parse(Convert.ToString(Cadena));
                }
                catch (Exception ex)
                {
                    string descripcion;
                    // The logged subject includes the offending value when there is one, to show
                    // which input failed.
                    if (Cadena == null)
                        descripcion = "Valoraciones.Valorar";
                    else descripcion = "Valoraciones.Valorar(" + Convert.ToString(Cadena) + ")";
                    Funciones.Log.InsertarError(descripcion, ex.Message);
                    return 0;
                }
            }

            /// <summary>
            /// Same rules as Valorar with a 64-bit result; errors are logged under the Valorar
            /// subject as well.
            /// </summary>
            public static long Valorar64(object Cadena)
            {
                try
                {
                    if (Convert.ToString(Cadena).Trim() == Funciones.CadenaVacia())
                        return 0;
                    else
                        return long.Parse(Convert.ToString(Cadena));
                }
                catch (Exception ex)
                {
                    string descripcion;
                    if (Cadena == null)
                        descripcion = "Valoraciones.Valorar";
                    else descripcion = "Valoraciones.Valorar(" + Convert.ToString(Cadena) + ")";
                    Funciones.Log.InsertarError(descripcion, ex.Message);
                    return 0;
                }
            }

            /// <summary>
            /// Convierte una fecha entera yyyyMMdd al formato dd/MM/yyyy
            /// </summary>
            /// <param name="Fecha"></param>
            /// <returns></returns>
            public static string FormatoFecha(int Fecha)
            {
                // Same unpacking as Fechas.FormatoFecha(int): year*10000 + month*100 + day back to
                // dd/MM/yyyy.
                int ano = Fecha / 10000;
                int mes = (Fecha - ano * 10000) / 100;
                int dia = Fecha - (ano * 10000) - (mes * 100);
                return (Funciones.FormatoEntero(dia, 2) + "/" + Funciones.FormatoEntero(mes, 2) + "/" + Funciones.FormatoEntero(ano, 4));
            }

            /// <summary>
            /// Formatea el texto de un número desglosándolo en 
            /// miles con puntos
            /// y dos decimales con coma
            /// </summary>
            /// <param name="Importe"></param>
            /// <param name="Millares"></param>
            /// <returns></returns>
            public static string FormatoImporte(double Importe, bool Millares)
            {
                bool negativo = Importe < 0;
                // Convert.ToString uses the current culture, and the split below looks for a
                // comma, so the decimal part is only found when the culture writes a comma decimal
                // separator.
                string entrada = Convert.ToString(Importe);
                string entero;
                string decimales = Funciones.CadenaVacia();
                // Splits at the first comma into integer part and decimals, then puts a leading
                // comma back on the decimals.
                if (Funciones.Posicion(",", entrada) != 0)
                {
                    entero = Funciones.CarLeft(entrada, Funciones.Posicion(",", entrada) - 1);
                    decimales = Funciones.CarMid(entrada, Funciones.Posicion(",", entrada) + 1, 0);

                    entero.Replace(",", Funciones.CadenaVacia());
                    decimales.Replace(",", Funciones.CadenaVacia());
                    decimales = "," + decimales;
                }
                else
                    entero = entrada;

                // decimales includes its leading comma, so length 0 means no decimals and ",00" is
                // used, length 2 means one digit and a "0" is appended (",5" becomes ",50"), and
                // longer parts are cut to two digits without rounding (",456" becomes ",45").
                int longitud = decimales.Length;
                switch (longitud)
                {
                    case 0: decimales = ",00"; break;
                    case 2: decimales += Funciones.FormatoEntero(0, 1); break;
                    default:
                        if (decimales.Length > 2)
                            decimales = "," + decimales.Substring(1, 2);
                        break;
                }

                string salida = Funciones.CadenaVacia();
                if (Millares)
                {
                    // While more than three digits remain, the last three move into salida
                    // preceded by a dot, with the minus sign removed during the loop. Example:
                    // 1234567 becomes "1.234.567,00".
                    while (entero.Replace("-", Funciones.CadenaVacia()).Length > 3)
                    {
                        salida = "." + Funciones.CarMid(entero.Replace("-", Funciones.CadenaVacia()), entero.Replace("-", Funciones.CadenaVacia()).Length - 2, 3) + salida;
                        entero = Funciones.CarLeft(entero.Replace("-", Funciones.CadenaVacia()), entero.Replace("-", Funciones.CadenaVacia()).Length - 3);
                    }
                }
                salida = entero + salida + decimales;
                // A negative amount gets its sign back only when the text does not already start
                // with one, which covers the case where the grouping loop removed it.
                if (negativo && salida.Substring(0, 1) != "-")
                    salida = "-" + salida;



                return salida;
            }

            /// <summary>
            /// Esta función similar a la función devuelve redondeada devuelve la operación Numero*100/100
            /// de esta forma conseguimos que redondee correctamente a dos decimales, devuelve siempre decimales
            /// pero solo se preocupa de manejar los dos primeros decimales, nunca pasa de entero a decimal
            /// </summary>
            /// <param name="Numero"></param>
            /// <returns></returns>
            public static double ValorarReal(object Numero)
            {
                // Empty input gives 0; conversion errors are logged and give 0.
                string entrada = Convert.ToString(Numero);
                try
                {
                    double salida;
                    if (entrada == Funciones.CadenaVacia())
                    {
                        salida = 0;
                    }
                    else
                    {
                        // With a comma after the first character, the value is converted as a
                        // decimal and rounded to as many places as follow the comma; otherwise it
                        // is converted directly. Both conversions use the current culture, so
                        // "12,5" reads as 12.5 only where the comma is the decimal separator.
                        int posicion = entrada.IndexOf(",", 0, StringComparison.Ordinal);
                        if (posicion > 0)
                            salida = Convert.ToDouble(Math.Round(Convert.ToDecimal(Numero), entrada.Length - posicion - 1));
                        else salida = Convert.ToDouble(Numero);

                    }
                    return salida;
                }
                catch (Exception ex)
                {

                    Funciones.Log.InsertarError("Valoraciones.ValorarReal", ex.Message);
                    return 0;
                }
            }

            /// <summary>
            /// Convierte un real AL FORMATO DE SISTEMA en texto
            /// </summary>
            /// <param name="Numero"></param>
            /// <returns></returns>
            public static string RealATexto(double Numero)
            {
                string entrada = Funciones.CadenaVacia();
                try
                {
                    // Turns a culture-formatted double into dot-decimal text: "12,5" becomes
                    // "12.5". Convert.ToString of a double writes no group separators, so only the
                    // decimal comma is affected.
                    entrada = Convert.ToString(Numero).Replace(",", ".");

                    return entrada;
                }
                catch (Exception ex)
                {

                    Funciones.Log.InsertarError("Valoraciones.RealATexto", ex.Message);
                    return entrada;
                }
            }

            public static string ATexto(object Objeto)
            {
                // Convert.ToString gives an empty string for null and for DBNull, so database
                // NULLs become empty text before trimming.
                return Convert.ToString(Objeto).Trim();
            }
        }
        #endregion

        public class Velocidad
        {
            public static double VelocidadMedia(double distancia, int horas, int minutos, int segundos)
            {
                // Total time in seconds is h*3600 + m*60 + s, and speed is 3600 * distance /
                // seconds, rounded to two decimals. Example: distance 10 in 0 h 50 min 0 s gives
                // 3000 s and 12. Zero time gives infinity or NaN, since double division does not
                // throw.
                int Segundos = horas * 3600 + minutos * 60 + segundos;
                double velocidadMedia = 3600 * distancia / Convert.ToDouble(Segundos);
                velocidadMedia = Math.Round(velocidadMedia, 2);
                return velocidadMedia;

            }

            public static string MinutosXKilometro(double distancia, int horas, int minutos, int segundos)
            {
                int Segundos = horas * 3600 + minutos * 60 + segundos;
                // Minutes per distance unit = seconds / 60 / distance; the whole minutes and the
                // remaining fraction times 60 become mm:ss.
                double minutosporkilometro = Convert.ToDouble(Segundos) / 60 / distancia;
                //Redondeando
                double segundosyredondeo1 = Math.Truncate(minutosporkilometro);
                double segundosyredondeo2 = (minutosporkilometro - segundosyredondeo1) * 60;
                // Example: 3150 s over 10 gives 5.25 minutes per unit, 5 whole minutes and 0.25 *
                // 60 = 15 seconds, so "05:15".
                string minutosXkilometro = Funciones.FormatoEntero(Funciones.Valoraciones.Valorar(segundosyredondeo1), 2) + ":" + Funciones.FormatoEntero(Funciones.Valoraciones.Valorar(segundosyredondeo2), 2);
                return minutosXkilometro;




            }
        }


    }
}
