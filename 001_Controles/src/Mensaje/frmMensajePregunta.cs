/*
 * Modal prompt. The caller sets mensaje before showing the form. Aceptar, or Enter through
 * AcceptButton, copies the box text to respuesta and closes. Escape closes without setting
 * respuesta, so it keeps its earlier value.
 */
namespace Controles.Mensaje
{
    public partial class frmMensajePregunta : System.Windows.Forms.Form
    {
        public frmMensajePregunta()
        {
            InitializeComponent();
            this.butAceptar.Text = "&" + IDIOMAS.Diccionario.Aceptar.ToUpper();
            this.groupBox1.Text = IDIOMAS.Diccionario.EscribaEnLaCasillaYPulseAceptar;
            this.Text = IDIOMAS.Diccionario.MensajeDePregunta;
        }

        public string mensaje;
        public string respuesta;

        void frmVacio_Load(object sender, System.EventArgs e)
        {
            // mensaje is read only once, here at Load, so later changes are not shown.
            this.lblMensaje.Text = this.mensaje;
        }

        void butAceptar_Click(object sender, System.EventArgs e)
        {
            this.respuesta = this.txtRespuesta.Text;
            this.Close();
        }

        void frmMensajePregunta_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case System.Windows.Forms.Keys.Escape:
                    {
                        this.Close();
                        break;
                    }
            }
        }
    }
}
