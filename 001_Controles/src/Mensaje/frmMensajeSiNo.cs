namespace Controles.Mensaje
{
    public partial class frmMensajeSiNo : System.Windows.Forms.Form
    {
        public frmMensajeSiNo()
        {
            InitializeComponent();
            this.butSi.Text = "&" + IDIOMAS.Diccionario.Si.ToUpper();
            this.butNo.Text = "&" + IDIOMAS.Diccionario.No.ToUpper();
            this.Text = IDIOMAS.Diccionario.MensajeDePregunta;
        }

        public string mensaje;
        /// <summary>
        /// Set only by the yes button, so closing with No or Escape leaves it false.
        /// </summary>
        public bool _Respuesta;

        void frmMensajeSiNo_Load(object sender, System.EventArgs e)
        {
            this.lblMensaje.Text = this.mensaje;
        }

        void butSi_Click(object sender, System.EventArgs e)
        {
            this._Respuesta = true;
            this.Close();
        }
    }
}
