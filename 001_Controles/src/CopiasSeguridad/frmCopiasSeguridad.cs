/*
 * Copies the working database file to a destination the user picks and, when the copy succeeds,
 * logs the action and records today's date as the last backup in the PARAMETROS table before
 * closing. The constructor swaps the designer captions for dictionary texts, the button handler
 * does the copy and the bookkeeping, and Escape asks before closing the form.
 */
using System;
using System.Windows.Forms;
using Controles.Componentes;

namespace Controles.CopiasSeguridad
{
    public partial class frmCopiasSeguridad : Form
    {
        public bool EsLocal;
        public string Mensaje = Funciones.CadenaVacia();

        public frmCopiasSeguridad()
        {
            InitializeComponent();

            if (this.Mensaje != Funciones.CadenaVacia()) Funciones.Pantalla.MuestraMensaje(this.Mensaje);

            this.ArchivoOrigen._Titulo = Funciones.Concatenar(IDIOMAS.Diccionario.ArchivoOrigen, ":");
            this.ArchivoDestino._ExtensionDescripcion = IDIOMAS.Diccionario.ArchivoDat;
            this.ArchivoDestino._Titulo = Funciones.Concatenar(IDIOMAS.Diccionario.DestinoDeLaCopia, ":");
            this.boton1._TextoBoton = IDIOMAS.Diccionario.RealizarCopiaDeSeguridad.ToUpper();
            this.etiqueta1._Titulo = IDIOMAS.Diccionario.DatosDeLaCopiaDeSeguridad;
            this.Text = IDIOMAS.Diccionario.RealizarCopiaDeSeguridad;
        }

        private void boton1___AlPulsar(object sender, EventArgs e)
        {
            string archivoBaseDatos = VariablesGlobales.ArchivoBaseDatos;
            // The source path joins the application directory, DATOS\, the current database name
            // and .DAT in that order, so a name EMPRESA gives the application directory followed
            // by DATOS\EMPRESA.DAT. If the copy reports failure nothing else runs and the form
            // stays open.
            if (Funciones.Archivos.CopiarArchivo(Funciones.Concatenar(Funciones.Archivos.DirectorioAplicacion(), @"DATOS\", archivoBaseDatos, ".DAT"), ArchivoDestino._Valor))
            {
                Funciones.Pantalla.MuestraMensaje(Funciones.Concatenar(IDIOMAS.Diccionario.CopiaRealizadaCorrectamenteSuCopiaSeEncuentraEn, IDIOMAS.Diccionario.Espacio, ArchivoDestino._Valor));
                Funciones.Log.Inserta(VariablesGlobales.Usuario, Funciones.CadenaVacia(), Funciones.Red.ObtenerIp(), IDIOMAS.Diccionario.CopiaDeSeguridad);
                // Row 1 of PARAMETROS is inserted only when reading its ID does not return "1", so
                // the ULTIMACOPIA write below has a row to target.
                string id = Funciones.Datos.ValorCampo("PARAMETROS", "1", "ID");
                if (id != "1") Funciones.Datos.InsertarRegistro("PARAMETROS", "1");
                Funciones.Datos.AsignarCampo("PARAMETROS", "1", "ULTIMACOPIA", (object)Funciones.Fechas.FechaASqlite(Funciones.Fechas.FechaHoy()));
                this.Close();
            }
        }

        private void frmCopiasSeguridad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape && Funciones.Pantalla.MuestraMensajeSiNo(IDIOMAS.Diccionario.DeseaCerrarLaPantalla))
            {
                this.Close();
            }
        }
    }
}
