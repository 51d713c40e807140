/*
 * Shows the database file's size in bytes and a two-column grid of table names with their record
 * counts, with buttons to compact the database, empty the LOG table or close the window. The load
 * handler and the log button both go through CargaDatos, while compacting refreshes only the size
 * label. Both long actions first show a frmVisibilidad window and close it before the final
 * message.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Controles.Componentes;
using Controles.Pantallas;
using static Controles.Funciones;
using IDIOMAS;

namespace Controles.Informacion
{
    using Datos = Controles.Funciones.Datos;
    public partial class frmInformacionBD : Form
    {
        public frmInformacionBD()
        {
            // InitializeComponent sets the fixed Spanish texts from the designer, so the
            // Diccionario assignments below must come after it to replace them.
            InitializeComponent();

            etiqueta1._Titulo = Diccionario.InformacionDeTablas;
            boton1._TextoBoton = Diccionario.CerrarLaPantalla;
            botonCompactar._TextoBoton = Diccionario.CompactarLaBaseDeDatos;
            botonCerrarLog._TextoBoton = Diccionario.VaciarLog;
            this.Text = Diccionario.PantallaDeInformacionBd;
        }
        private void frmBasicoDatos_Load(object sender, EventArgs e)
        {
            CargaDatos();
        }
        private void CargaDatos()
        {
            var vent = new Ventana();
            vent._Abrir(Diccionario.BuscandoDatos);

            // The database file is looked up as datos\<ArchivoBaseDatos>.dat under the application
            // folder, mapped by RutaLocal to the file as it lies on disk; FileInfo.Length throws if
            // that file does not exist.
            var fi = new FileInfo(Archivos.RutaLocal(Archivos.DirectorioAplicacion() + @"\datos\" + VariablesGlobales.ArchivoBaseDatos + ".dat"));
            // The length is shown as a plain number of bytes; for example, a 1048576-byte file
            // gives "1048576 bytes".
            double su = fi.Length;
            lblTamano.Text = Convert.ToString(su) + " bytes";

            tablaListado1.DataSource = Funciones.Aplicacion.ObtieneInfo();
            // Headers and widths are set by column index, so the source returned by ObtieneInfo
            // needs at least two columns: the first for the table name and the second for the
            // count.
            tablaListado1.Columns[0].HeaderText = Diccionario.NombreDeLaTabla;
            tablaListado1.Columns[1].HeaderText = Diccionario.Registros;
            tablaListado1.Columns[0].Width = 200;
            tablaListado1.Columns[1].Width = 60;
            tablaListado1.Refresh();

            vent._Cerrar();
        }
        private void boton1___AlPulsar_1(object sender, EventArgs e)
        {
            this.Close();
        }
        private void botonCompactar___AlPulsar(object sender, EventArgs e)
        {
            var waitF = new frmVisibilidad();            
            waitF.Show();
            // DoEvents lets the wait window paint before and after its message changes, because
            // Compactar runs on the UI thread and blocks it.
            Application.DoEvents();
                waitF.ActualizarMensaje(Diccionario.RealizandoProceso + "...");
                Application.DoEvents();
            Datos.Compactar();

            // The file is read again by the same path that CargaDatos uses, so the label shows the
            // length after compacting.
            var fi = new FileInfo(Archivos.RutaLocal(Archivos.DirectorioAplicacion() + @"\datos\" + VariablesGlobales.ArchivoBaseDatos + ".dat"));
            double su = fi.Length;
            lblTamano.Text = Convert.ToString(su) + " bytes";
            waitF.Close();

            Pantalla.MuestraMensaje(Diccionario.CompactacionFinalizadaCorrectamente);

        }

        private void botonCerrarLog___AlPulsar(object sender, EventArgs e)
        {
            var waitF = new frmVisibilidad();
            waitF.Show();
            Application.DoEvents();
            waitF.ActualizarMensaje(Diccionario.RealizandoProceso + "...");
            Application.DoEvents();
            // Removes the LOG rows whose ID is above zero. CargaDatos then reloads the size and
            // the counts while the wait window is still open.
            Datos.EjecutaProceso("DELETE FROM LOG WHERE ID>0");
            CargaDatos();
            waitF.Close();

            Pantalla.MuestraMensaje(Diccionario.LogVaciadoCorrectamente);
        }

        private void frmInformacionBD_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview, set in the designer, lets the form see Escape before the focused control
            // does. The form closes only when the yes/no prompt returns true.
            if (e.KeyData == Keys.Escape)
            {
                if (Pantalla.MuestraMensajeSiNo(Diccionario.DeseaCerrarLaPantalla))
                {
                    this.Close();
                }
            }
        }
    }

}
