using System;
using System.Windows.Forms;
using IDIOMAS;

namespace Controles.Envios
{
    /// <summary>
    /// Sends a question or suggestion, with the name and mail to answer to, through GuardaEnWeb.
    /// </summary>
    public partial class frmEnvioConsulta : Form
    {
        public frmEnvioConsulta()
        {
            InitializeComponent();

            etiqueta1._Titulo = Diccionario.DatosDeLaConsulta;
            lblNombre.Text = Diccionario.SuNombre;
            lblCorreo.Text = Diccionario.SuEmailParaResponderle;
            lblConsulta.Text = Diccionario.ConsultasSugerencias;
            botonEnviar._TextoBoton = Diccionario.EnviarLaConsultaSugerencia;
            boton1._TextoBoton = Diccionario.Cerrar;
            Text = Diccionario.EnvioDeConsultas;
        }

        void botonEnviar___AlPulsar(object sender, EventArgs e)
        {
            if (txtNombre.Text.Trim() == Funciones.CadenaVacia())
            {
                Funciones.Pantalla.MuestraMensaje(Diccionario.DebeIndicarSuNombre);
                return;
            }
            if (!Funciones.Validacion.EsMail(txtCorreo.Text.Trim()))
            {
                Funciones.Pantalla.MuestraMensaje(Diccionario.IntroduzcaUnaDireccionDeCorreoValidaYaQueSeraALaQueResponderaNuestroPersonalTecnico);
                return;
            }
            if (txtConsulta.Text.Trim() == Funciones.CadenaVacia())
            {
                Funciones.Pantalla.MuestraMensaje(Diccionario.DebeIndicarElMensajeExplicativoDePorQueNosEnviaSuConsulta);
                return;
            }

            Cursor = Cursors.WaitCursor;
            bool enviado = Funciones.GuardaEnWeb(txtNombre.Text.Trim(), txtCorreo.Text.Trim(), txtConsulta.Text, VariablesGlobales.CodigoPrograma, "1", false);
            Cursor = Cursors.Default;

            if (enviado)
            {
                Funciones.Pantalla.MuestraMensaje(Diccionario.ElMensajeSeHaEnviado);
                Close();
            }
            else
            {
                Funciones.Pantalla.MuestraMensaje(Funciones.Concatenar(Diccionario.ElMensajeNoSeHaPodidoEnviarMandenosUnCorreoA, " ", Diccionario.CorreoFenveVan));
            }
        }

        void boton1___AlPulsar(object sender, EventArgs e)
        {
            Close();
        }

        void frmEnvioConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                if (Funciones.Pantalla.MuestraMensajeSiNo(Diccionario.DeseaCerrarLaPantalla))
                {
                    Close();
                }
            }
        }
    }
}
