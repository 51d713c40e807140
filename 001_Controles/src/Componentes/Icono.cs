/*
 * A 32-pixel user control whose picture box fills it; setting _Codigo keeps the number and shows
 * whatever image Funciones.Pantalla.CargaImagen returns for it, and a click on the picture is
 * raised again as __AlHacerClick.
 */
namespace Controles.Componentes
{
    public partial class Icono : System.Windows.Forms.UserControl
    {
        public Icono()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        int codigo;

        public int _Codigo
        {
            get
            {
                return codigo;
            }

            set
            {
                codigo = value;
                pic.Image = Funciones.Pantalla.CargaImagen(codigo);
            }
        }
        public event System.EventHandler __AlHacerClick;

        protected virtual void LanzaAlHacerClick(System.EventArgs e)
        {
            // Handlers get this control as sender and null as the event data.
            if (__AlHacerClick != null)
            {
                __AlHacerClick(this, e);
            }
        }
        void pic_Click(object sender, System.EventArgs e)
        {
            this.LanzaAlHacerClick(null);
        }
    }
}
