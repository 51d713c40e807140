/*
 * Information dialog with a heading and a list that cannot be selected. Callers set mensaje and
 * listaMensajes before showing it, because Load copies both only once.
 */
using System.Collections.Generic;

namespace Controles.Mensaje
{
    public partial class frmMensajeLista : System.Windows.Forms.Form
    {
        public frmMensajeLista()
        {
            InitializeComponent();
            this.butAceptar.Text = "&" + IDIOMAS.Diccionario.Aceptar.ToUpper();
            this.Text = IDIOMAS.Diccionario.MensajeDeInformacion;
        }

        public string mensaje;
        public List<string> listaMensajes;

        void frmMensajeLista_Load(object sender, System.EventArgs e)
        {
            this.lblMensaje.Text = this.mensaje;
            // A null listaMensajes would throw here when the form loads.
            this.lstMensajes.Items.AddRange(this.listaMensajes.ToArray());
        }
    }
}
