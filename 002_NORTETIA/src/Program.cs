/*
 * Starts the application by filling shared settings in Controles.VariablesGlobales, then showing a
 * waiting form while the installed version number is compared with the one reported online. If the
 * user accepts an update, it launches the setup download and exits. Otherwise it opens the main
 * form on the database file chosen by ArrancaSistema.
 */
using System;
using System.Windows.Forms;

namespace NORTETIA
{
    internal static class Program
    {
        /// <summary>
        /// Punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Controles.VariablesGlobales.Idioma = 2;

            //Comprobamos si hay una nueva actualizacion
            System.Windows.Forms.Application.EnableVisualStyles();
            // WinForms requires this call before any window is created, so it stays ahead of the
            // waiting form built below.
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            bool HayNuevaActualizacion = false;

            Controles.Pantallas.frmVisibilidad frmVisibilidad = new Controles.Pantallas.frmVisibilidad();
            frmVisibilidad.Visible = true;
            frmVisibilidad.ActualizarMensaje(IDIOMAS.Diccionario.ComprobandoPosiblesActualizaciones);
            // Lets the waiting form paint its message before the version checks below block the UI
            // thread.
            System.Windows.Forms.Application.DoEvents();

            Controles.VariablesGlobales.NombreAplicacion = EstructuraBD.NombreAplicacion;
            Controles.VariablesGlobales.Estructura = EstructuraBD.Estructura();

            Controles.VariablesGlobales.DatosDefecto = NORTETIA.EstructuraBD.DatosDefecto();

            Controles.VariablesGlobales.CodigoPrograma = 1;

            Controles.VariablesGlobales.TieneComprarAhora = true;

            Controles.VariablesGlobales.TieneManualPDF = true;

            Controles.VariablesGlobales.AbreviaturaAplicacion = "NORTETIA";


            Controles.VariablesGlobales.GuardarLog = false;

            // Dots are stripped so the version compares as one integer, for example "1.2.3"
            // becomes "123" and then 123.
            int VersionActual = Controles.Funciones.Valoraciones.Valorar(Controles.Funciones.Aplicacion.NumeroVersion().Replace(".", Controles.Funciones.CadenaVacia()));
            String VersionOnline = Controles.Funciones.CadenaVacia();

            if (Controles.Funciones.Internet.ExisteConexionInternet())
            {
                // The online version is only requested when a connection exists, and the program
                // code set above selects which program is looked up.
                VersionOnline = Controles.Funciones.DevuelveVersionAplicacion(Controles.VariablesGlobales.CodigoPrograma).Trim();
            }
            int VersionDisponibleOnline = Controles.Funciones.Valoraciones.Valorar(VersionOnline.Replace(".", Controles.Funciones.CadenaVacia()));
            
            // The waiting form is closed first so that it does not stay on screen behind the
            // yes/no prompt.
            frmVisibilidad.Close();

            if (VersionDisponibleOnline > VersionActual)
            {
                HayNuevaActualizacion = Controles.Funciones.Pantalla.MuestraMensajeSiNo(IDIOMAS.Diccionario.NuevaActualizacionDisponible + VersionOnline + IDIOMAS.Diccionario.DeseaActualizarAhoraLaAplicacionSeCerrara);
            }
           
            // This flag is true only when the online number is greater and the user answered yes.
            if (!HayNuevaActualizacion)
            {
                string ArchivoBaseDatos = Controles.Funciones.Aplicacion.ArrancaSistema(false, false);


                Controles.VariablesGlobales.EstructuraMenu = NORTETIA.EstructuraBD.EstructuraMenu();
                // Built once the database is open, as the menu is, so that the NOUSAR* switches
                // in PARAMETROS reach the listing columns.
                Controles.VariablesGlobales.Listados = EstructuraBD.Listados();
                Controles.VariablesGlobales.ArchivoBaseDatos = ArchivoBaseDatos;
                // When ArrancaSistema returns the same value as CadenaVacia, no database was
                // chosen and the program ends without a main form.
                if (ArchivoBaseDatos != Controles.Funciones.CadenaVacia())
                {
                    // For example, a returned name "empresa" gives the path application folder +
                    // "datos\empresa.dat".
                    String ArchivoBD = Controles.Funciones.Archivos.DirectorioAplicacion() + "datos\\" + ArchivoBaseDatos + ".dat";
                    frmPrincipal frm = new frmPrincipal();
                    frm.aplicacion1._ArchivoDatos = ArchivoBD;
                    frm.Show();
                }
                else
                {
                    System.Windows.Forms.Application.Exit();
                    return;
                }
                // Run without a form keeps the message loop alive after frmPrincipal closes, until
                // Application.Exit or ExitThread is called.
                System.Windows.Forms.Application.Run();
            }
            else
            {
                Controles.Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.SeLanzaraLaDescargaDeLaActualizacionProcedaAInstalarlaManualmente);
                // The installer name comes from AbreviaturaAplicacion, giving "NORTETIASetup.exe".
                String URL = "https://www.descargas-programas.example/Programas/" + Controles.VariablesGlobales.AbreviaturaAplicacion + "Setup.exe";
                System.Diagnostics.Process.Start(URL);
                System.Windows.Forms.Application.Exit();
            }
        }
    }
}
