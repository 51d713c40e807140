using System.Windows.Forms;
using IDIOMAS;

namespace Controles.Pantallas
{
    /// <summary>
    /// "Please wait" window shown while the UI thread runs a long process; the bar is only
    /// visible when the window is built with progress.
    /// </summary>
    public partial class frmVisibilidad : Form
    {
        public frmVisibilidad() : this(false)
        {
        }

        public frmVisibilidad(bool conProgreso)
        {
            InitializeComponent();
            lblMensaje.Text = Diccionario.EspereUnosSegundosPorFavor;
            progressBar1.Visible = conProgreso;
        }

        public void ActualizarMensaje(string mensaje)
        {
            lblMensaje.Text = mensaje;
            // Callers keep the UI thread busy, so the window is painted now.
            Refresh();
        }

        public void ActualizarMensaje(string mensaje, int progreso)
        {
            progressBar1.Value = progreso;
            ActualizarMensaje(mensaje);
        }
    }
}
