/*
 * Puts localized texts on the labels, button and title, and fills the mark list with 1 to 10. When
 * the button is pressed, a missing mark or a blank comment shows a message and leaves the form
 * open. Otherwise the opinion goes to Funciones.InsertaOpinion and the form closes.
 */
using System;
using System.Windows.Forms;
using IDIOMAS;

namespace Controles.Envios
{
    /// <summary>
    /// Asks once, when the main window closes, for a mark from 1 to 10 and a comment, and sends
    /// them with the mail stored in PARAMETROS.
    /// </summary>
    public partial class frmOpinion : Form
    {
        public frmOpinion()
        {
            InitializeComponent();

            etiqueta1._Titulo = Diccionario.OpinionSobreElPrograma;
            lblTexto.Text = Diccionario.DanosTuOpinionSobreElProgramaNosInteresaMucho;
            lblPuntuacion.Text = Diccionario.Puntuacion1a10;
            lblObservaciones.Text = Diccionario.Observaciones;
            boton1._TextoBoton = Diccionario.EnviarLaOpinionYCerrarLaAplicacion;
            Text = Diccionario.OpinionSobreElPrograma;
            // The items are added in order, so each list index is one less than its mark.
            for (int i = 1; i <= 10; i++)
            {
                cmbPuntuacion.Items.Add(i);
            }
        }

        void boton1___AlPulsar(object sender, EventArgs e)
        {
            if (cmbPuntuacion.SelectedIndex < 0)
            {
                Funciones.Pantalla.MuestraMensaje(Diccionario.DebeSeleccionarUnaPuntuacionDe1A10);
                return;
            }
            if (txtObservaciones.Text.Trim() == Funciones.CadenaVacia())
            {
                Funciones.Pantalla.MuestraMensaje(Diccionario.DebeEscribirAlgunaOpinion);
                return;
            }

            // SelectedIndex + 1 turns the index back into the mark, so index 0 sends 1 and index 9
            // sends 10. The comment is sent as typed, not trimmed.
            Funciones.InsertaOpinion(VariablesGlobales.CodigoPrograma, cmbPuntuacion.SelectedIndex + 1, txtObservaciones.Text, Funciones.Datos.ValorCampo("PARAMETROS", "1", "MAIL"));
            Close();
        }
    }
}
