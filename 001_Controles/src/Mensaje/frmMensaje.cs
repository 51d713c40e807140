/*
 * Information dialog whose label shows mensaje. Callers set that field before showing the form,
 * since Load copies it into the label only once.
 */
namespace Controles.Mensaje
{
    public partial class frmMensaje : System.Windows.Forms.Form
    {
        public frmMensaje()
        {
            InitializeComponent();
            this.butAceptar.Text = "&" + IDIOMAS.Diccionario.Aceptar.ToUpper();
            this.Text = IDIOMAS.Diccionario.MensajeDeInformacion;
        }

        public string mensaje;

        void frmMensaje_Load(object sender, System.EventArgs e)
        {
            this.lblMensaje.Text = this.mensaje;
        }
    }
}
