using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using IDIOMAS;
using Controles.Pantallas;
using Controles;

namespace Controles.PrimerUso
{
	/// <summary>
    /// Formulario de proteccion en el primer uso
	/// </summary>
	public partial class frmPrimerUso : Form
	{
		/// <summary>
		/// Constructor general
		/// </summary>
        public frmPrimerUso()
        {
            // The designer sets fixed Spanish literals, so each visible text is replaced here from
            // Diccionario once the controls exist.
            this.InitializeComponent();

            this.texto.Text = Funciones.Concatenar(Diccionario.IntroduzcaUnaDireccionDeCorreoValida, ":");

            boton2._TextoBoton = Diccionario.ActivarLaVersionDeDemostracion;

            etiqueta1._Titulo = Diccionario.ActivacionDeLaAplicacion;
            this.Text = Diccionario.ActivacionDeLaAplicacion.ToUpper();
        }

        private void frmPrimerUso_Load(object sender, EventArgs e)
        {
            this.Correo.Focus();
            // Overwrites the prompt set in the constructor with a different Diccionario entry when
            // the form loads.
            this.texto.Text = Funciones.Concatenar(Diccionario.IntroduzcaSuCorreoElectronico, ":");
        }

        private void boton2___AlPulsar(object sender, EventArgs e)
        {
            // Empty text never reaches EsMail and counts as invalid.
            bool valido = false;
            if (Correo.Text != Funciones.CadenaVacia())
            {
                valido = Funciones.Validacion.EsMail(Correo.Text);
            }

            if (valido)
            {
                frmVisibilidad fVisibilidad;

                // The text goes through Funciones.AMayusculas and is compared with an upper-case
                // literal; a match skips the web step and only stores the address locally.
                if (Funciones.AMayusculas(Correo.Text) == "NO@NO.COM")
                {
                    Funciones.Datos.InsertarRegistro("PARAMETROS", "ID", "1");
                    Funciones.Datos.AsignarCampo("PARAMETROS", "1", "MAIL", Correo.Text);

                    Funciones.Pantalla.MuestraNotificador(Diccionario.AplicacionActivadaCorrectamente);
                    this.Close();
                }
                else
                {
                    fVisibilidad = new frmVisibilidad();
                    fVisibilidad.Show();
                    // DoEvents lets the progress window paint before the blocking web call that
                    // follows.
                    Application.DoEvents();
                    fVisibilidad.ActualizarMensaje( Funciones.Concatenar(Diccionario.ActivandoLaAplicacionEspereUnosSegundos, "..."));
                    Application.DoEvents();

                    Funciones.GuardaEnWeb(Funciones.CadenaVacia(), Correo.Text, Funciones.CadenaVacia(), VariablesGlobales.CodigoPrograma, "4", true);

                    Funciones.Datos.InsertarRegistro("PARAMETROS", "ID", "1");
                    Funciones.Datos.AsignarCampo("PARAMETROS", "1", "MAIL", Correo.Text);
                    fVisibilidad.Close();
                    Funciones.Pantalla.MuestraNotificador(Diccionario.AplicacionActivadaCorrectamente);
                    this.Close();
                }
            }
            else
            {
                if (Correo.Text == "no@no.com")
                {
                    this.Close();
                }
                else
                {
                    Funciones.Pantalla.MuestraMensaje(Diccionario.ElCorreoIndicadoNoEsValidoNoSePuedeActivarLaAplicacion);
                }
            }
        }
    }
}
