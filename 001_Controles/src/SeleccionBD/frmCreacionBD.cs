/*
 * Asks for a new database file name. When the name is accepted, it is stored upper-cased in
 * nombrefichero, and the .DAT file is also created under DATOS if crearlabasedatos is true.
 */
using System;
using System.Windows.Forms;
using Controles.Componentes;

namespace Controles.SeleccionBD
{    
    public partial class frmCreacionBD : Form
    {
        /// <summary>
        /// Defaults to false, so unless it is set before the button is pressed, only the name is
        /// recorded.
        /// </summary>
        public bool crearlabasedatos = false;
        public string nombrefichero = Funciones.CadenaVacia();
        public frmCreacionBD()
        {
            InitializeComponent();

            this.texto.Text = IDIOMAS.Diccionario.NombreDelArchivo;
            this.boton2._TextoBoton = IDIOMAS.Diccionario.CrearLaBaseDeDatos;
            this.etiqueta1._Titulo = IDIOMAS.Diccionario.CreacionDeBd;
            this.Text = IDIOMAS.Diccionario.CreacionDeBaseDeDatos;
        }
        private void boton2___AlPulsar(object sender, EventArgs e)
        {
            // Only an empty string fails this test; a name made of spaces passes.
            bool ok = (Correo.Text != Funciones.CadenaVacia());
            if (ok)
            {
                // Example: typing empresa checks the application directory followed by
                // DATOS\EMPRESA.DAT, and if that file is absent nombrefichero becomes EMPRESA. If
                // it exists, the form stays open so another name can be tried.
                if (!Funciones.Archivos.ExisteArchivo(Funciones.Concatenar(Funciones.Archivos.DirectorioAplicacion(), @"DATOS\", Funciones.AMayusculas(Correo.Text), ".DAT")))
                {
                    nombrefichero = Funciones.AMayusculas(Correo.Text);
                    if (crearlabasedatos) 
                    {
                        Funciones.Pantalla.MuestraMensaje(Funciones.Datos.CrearBaseDatos(Funciones.Concatenar(Funciones.Archivos.DirectorioAplicacion(), @"DATOS\", Funciones.AMayusculas(Correo.Text), ".DAT")) ? IDIOMAS.Diccionario.BaseDeDatosCreadaParaAccederAEllaCierreYVuelvaAAbrirLaAplicacion : IDIOMAS.Diccionario.NoSeHaPodidoCrearLaNuevaBaseDeDatosSiLaSituacionPersistePongaseEnContactoConNosotros);
                    }
                    this.Close();
                    return;
                }
                Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.EseFicheroYaExisteIntenteConOtroNombre);
                return;
            }
            else Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.ElNombreDeArchivoNoEsValido);
            // Reached only after the invalid-name message; the other branches have already
            // returned.
            this.Close();
        }
    }
}
