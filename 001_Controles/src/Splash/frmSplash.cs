/*
 * Startup form that, during its Load event, connects to the data file and brings its tables up to
 * the schema in VariablesGlobales.Estructura before closing itself. Labels get their captions from
 * Diccionario in the constructor, and labelProceso is rewritten at each step, with
 * Application.DoEvents letting it repaint because all the work runs on the UI thread. The schema
 * pass runs only when the VERSIONBD value stored in PARAMETROS row 1 differs from the structure's
 * version, and that value is written back after every table has been handled. A failed connection
 * ends the application.
 */
using System;
using System.Windows.Forms;

using Controles.Objetos;
using IDIOMAS;
using Controles;
using Controles.Componentes;

namespace Controles.Splash
{
    //Pantalla que aparece al inicio del programa
    public partial class frmSplash : Form
    {
        public frmSplash()
        {
            InitializeComponent();
            // Replaces the designer's fixed captions with the texts from Diccionario.
            label1.Text = Diccionario.Aplicacion;
            label3.Text = Diccionario.Version;
            labelProceso.Text = Diccionario.ModulosInstalados;
        }

        //Cuando carga
        private void frmSplash_Load(object sender, EventArgs e)
        {
            // The form stays hidden whenever this fixed file path exists; the rest of Load runs
            // either way.
            this.Visible = !Funciones.Archivos.ExisteArchivo("C:\\ANONIM1.TXT");
            // Name and version shown come from VariablesGlobales.DatosAplicacion, not from the
            // designer properties of aplicacion1.
            Objetos.Aplicacion aplic = VariablesGlobales.DatosAplicacion();
            lblAplicacion.Text = aplic.NombreLargo;
            lblVersion.Text = aplic.Version;

            // The global connection string is built from the data file named by aplicacion1 and is
            // set before AbrirConexion is tried.
            VariablesGlobales.CadenaConexion = Funciones.Datos.DevuelveCadenaConexionDinamica(true, aplicacion1._ArchivoDatos, Funciones.CadenaVacia());

            // Any exception while opening counts as failure here, whatever its cause; the flag
            // defers the exit until after the catch block.
            bool EstoyMal64 = false;
            try
            {
                Funciones.Datos.AbrirConexion();
            }
            catch (Exception)
            {
                EstoyMal64 = true;
                // Deletes System.Data.SQLite.dll from the application directory before the message
                // below is shown and the application exits.
                Funciones.Archivos.EliminaArchivo(Funciones.Archivos.DirectorioAplicacion() + "/System.Data.SQLite.dll");
            }

            if (EstoyMal64)
            {
                Funciones.Pantalla.MuestraMensaje(Diccionario.ElProgramaDetectoUnProcesadorDe64bitsYSeCerrara);
                // ExitThread stops this thread's message loop; the return keeps the rest of Load
                // from running without a connection.
                Application.ExitThread();
                return;
            }

            //Comprueba la versión de la base de datos
            labelProceso.Text = Diccionario.ComprobandoVersionDeBaseDeDatos;
            // Lets the new label text paint before the database calls below block the UI thread.
            Application.DoEvents();
            // Row 1 of PARAMETROS holds VERSIONBD, so it is inserted if absent before the value is
            // read.
            if (!Funciones.Datos.ExisteRegistro("PARAMETROS", "1"))
            {
                Funciones.Datos.InsertarRegistro("PARAMETROS", "1");
            }

            //Actualiza en caso de ser necesario la estructura de la base de datos 
            int verbd = Funciones.Valoraciones.Valorar(Funciones.Datos.ValorCampo("PARAMETROS", "1", "VERSIONBD"));
            // Example: a stored VERSIONBD of 3 and a structure version of 4 run the pass below and
            // write 4 at the end; on the next start both are 4 and nothing is touched. Any
            // difference, up or down, triggers the pass.
            int verbdxml = VariablesGlobales.Estructura.VersionBd;
            if (verbd != verbdxml)
            {
                labelProceso.Text = Diccionario.IniciandoProcesadoBaseDeDatos;
                Application.DoEvents();
                // When the data file is missing it is created first, and failure to create it
                // exits the application; both branches then walk the same table list.
                if (!Funciones.Archivos.ExisteArchivo(aplicacion1._ArchivoDatos))
                {
                    if (!Funciones.Datos.CrearBaseDatos(aplicacion1._ArchivoDatos))
                    {
                        Application.Exit();
                        return;
                    }
                    else
                    {
                        labelProceso.Text = Diccionario.CreandoElArchivoDeBaseDeDatos;
                        Application.DoEvents();
                        // For each table in the structure: if it exists, only its missing fields
                        // are added, matched by name, and existing fields are left as they are;
                        // otherwise the table is created and seeded.
                        for (Int32 i = 0; i < VariablesGlobales.Estructura.Tablas.Count; i++)
                        {
                            if (Funciones.Datos.ExisteTabla(VariablesGlobales.Estructura.Tablas[i].Nombre))
                            {
                                labelProceso.Text = Diccionario.ProcesandoTabla + " " + VariablesGlobales.Estructura.Tablas[i].Nombre;
                                for (Int32 j = 0; j < VariablesGlobales.Estructura.Tablas[i].Campos.Count; j++)
                                {
                                    if (!Funciones.Datos.ExisteCampo(VariablesGlobales.Estructura.Tablas[i].Nombre, VariablesGlobales.Estructura.Tablas[i].Campos[j].Nombre))
                                    {
                                        Funciones.Datos.CreacionCampo(VariablesGlobales.Estructura.Tablas[i].Nombre, VariablesGlobales.Estructura.Tablas[i].Campos[j]);
                                        labelProceso.Text = Diccionario.CreandoCampo + " " + VariablesGlobales.Estructura.Tablas[i].Nombre + "." + VariablesGlobales.Estructura.Tablas[i].Campos[j].Nombre;
                                        Application.DoEvents();
                                    }
                                }
                            }
                            else
                            {
                                labelProceso.Text = Diccionario.CreandoTabla + " " + VariablesGlobales.Estructura.Tablas[i].Nombre;
                                Application.DoEvents();
                                Funciones.Datos.CreacionTabla(VariablesGlobales.Estructura.Tablas[i]);
                                // Default validation data is inserted only when the USUARIOS table
                                // is created here, compared by exact name.
                                if (VariablesGlobales.Estructura.Tablas[i].Nombre == "USUARIOS")
                                {
                                    Funciones.Datos.InsertaValidacionDefecto();
                                }
                                if (VariablesGlobales.DatosDefecto != null)
                                {
                                    // Default data entries are matched to this table by exact
                                    // name; every matching entry is inserted.
                                    for (Int32 j = 0; j < VariablesGlobales.DatosDefecto.Count; j++)
                                    {
                                        if (VariablesGlobales.DatosDefecto[j].Tabla == VariablesGlobales.Estructura.Tablas[i].Nombre)
                                        {
                                            labelProceso.Text = Diccionario.InsertandoDatosPorDefectoEn + " " + VariablesGlobales.Estructura.Tablas[i].Nombre;
                                            Application.DoEvents();
                                            Funciones.Datos.InsercionDatos(VariablesGlobales.DatosDefecto[j]);
                                        }
                                    }
                                }
                                if (VariablesGlobales.Parametros != null)
                                {
                                    // The table test does not depend on j, so either every
                                    // parameter is inserted, once each, or none are.
                                    for (Int32 j = 0; j < VariablesGlobales.Parametros.Count; j++)
                                    {
                                        if (VariablesGlobales.Estructura.Tablas[i].Nombre == "PARAMETROS")
                                        {
                                            labelProceso.Text = Diccionario.InsertandoParametrosDeLaAplicacion;
                                            Application.DoEvents();
                                            Funciones.Datos.InsertaParametro(VariablesGlobales.Parametros[j].Campo, VariablesGlobales.Parametros[j].Valor);
                                        }
                                    }
                                }
                                // Unlike the USUARIOS and PARAMETROS checks, this comparison
                                // upper-cases the name first, so it ignores case.
                                if (Funciones.AMayusculas(VariablesGlobales.Estructura.Tablas[i].Nombre) ==
                                       "PARAMETROSINFORMES")
                                {
                                    Funciones.Informes.ReseteaParametrosInformes();
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Same pass as above for an existing data file; here the default data message
                    // omits the table name.
                    for (Int32 i = 0; i < VariablesGlobales.Estructura.Tablas.Count; i++)
                    {
                        if (Funciones.Datos.ExisteTabla(VariablesGlobales.Estructura.Tablas[i].Nombre))
                        {
                            labelProceso.Text = Diccionario.ProcesandoTabla + " " + VariablesGlobales.Estructura.Tablas[i].Nombre;
                            Application.DoEvents();
                            for (Int32 j = 0; j < VariablesGlobales.Estructura.Tablas[i].Campos.Count; j++)
                            {
                                if (!Funciones.Datos.ExisteCampo(VariablesGlobales.Estructura.Tablas[i].Nombre, VariablesGlobales.Estructura.Tablas[i].Campos[j].Nombre))
                                {
                                    labelProceso.Text = Diccionario.CreandoCampo + " " + VariablesGlobales.Estructura.Tablas[i].Nombre + "." + VariablesGlobales.Estructura.Tablas[i].Campos[j].Nombre;
                                    Application.DoEvents();
                                    Funciones.Datos.CreacionCampo(VariablesGlobales.Estructura.Tablas[i].Nombre, VariablesGlobales.Estructura.Tablas[i].Campos[j]);
                                }
                            }
                        }
                        else
                        {
                            labelProceso.Text = Diccionario.CreandoTabla + " " + VariablesGlobales.Estructura.Tablas[i].Nombre;
                            Application.DoEvents();
                            Funciones.Datos.CreacionTabla(VariablesGlobales.Estructura.Tablas[i]);
                            if (VariablesGlobales.Estructura.Tablas[i].Nombre == "USUARIOS")
                            {
                                Funciones.Datos.InsertaValidacionDefecto();
                            }
                            if (VariablesGlobales.DatosDefecto != null)
                            {
                                for (Int32 j = 0; j < VariablesGlobales.DatosDefecto.Count; j++)
                                {
                                    if (VariablesGlobales.DatosDefecto[j].Tabla == VariablesGlobales.Estructura.Tablas[i].Nombre)
                                    {
                                        labelProceso.Text = Diccionario.InsertandoDatosPorDefecto;
                                        Application.DoEvents();
                                        Funciones.Datos.InsercionDatos(VariablesGlobales.DatosDefecto[j]);
                                    }
                                }
                            }
                            if (VariablesGlobales.Parametros != null)
                            {
                                for (Int32 j = 0; j < VariablesGlobales.Parametros.Count; j++)
                                {
                                    if (VariablesGlobales.Estructura.Tablas[i].Nombre == "PARAMETROS")
                                    {
                                        labelProceso.Text = Diccionario.InsertandoParametrosDeLaAplicacion;
                                        Application.DoEvents();
                                        Funciones.Datos.InsertaParametro(VariablesGlobales.Parametros[j].Campo, VariablesGlobales.Parametros[j].Valor);
                                    }
                                }
                            }
                            if (Funciones.AMayusculas(VariablesGlobales.Estructura.Tablas[i].Nombre) ==
                                "PARAMETROSINFORMES")
                            {
                                Funciones.Informes.ReseteaParametrosInformes();
                            }
                        }
                    }
                }
                // Written only after every table is processed; an exception earlier leaves the old
                // number, so the pass runs again on the next start.
                Funciones.Datos.AsignarCampo("PARAMETROS", "1", "VERSIONBD", verbdxml);
            }
            // Closing here ends the splash as soon as Load finishes, without waiting for the
            // timer.
            this.Visible = false;
            Close();
        }

        //Cuando pasa el tiempo
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps Tick from firing again while the form closes.
            timer1.Stop();
            Close();
        }
    }
}
