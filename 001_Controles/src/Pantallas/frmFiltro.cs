/*
 * Asks the user for a search text, which the caller reads from the public field cadena after the
 * form closes. The Search button stores the text in uppercase and closes the form. Escape closes
 * it after confirmation.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Controles.Pantallas {
    public partial class frmFiltro : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components;
        private Controles.Componentes.Entrada entrada1;
        private Controles.Componentes.Boton boton1;
        private System.Windows.Forms.Label label3;
        private Controles.Componentes.Icono icono1;

        /// <summary>
        /// Keeps its initial value when the form is closed with Escape.
        /// </summary>
        public string cadena = Funciones.CadenaVacia();

        public frmFiltro() {

            InitializeComponent();
            boton1._TextoBoton = IDIOMAS.Diccionario.Buscar; 
            entrada1._Titulo   = IDIOMAS.Diccionario.TextoABuscar;  
            label3.Text        = IDIOMAS.Diccionario.SeBuscaraEnLosCamposNombresYObservaciones; 
            Text               = IDIOMAS.Diccionario.TextoABuscar;  
        }

        /// <summary>
        /// Places focus in the text entry so the user can type at once.
        /// </summary>
        private void frmLogin_Load(object sender, EventArgs e) {
            this.entrada1.Focus();
        }

        private void boton1___AlPulsar(object sender, EventArgs e) {            
            this.cadena = Funciones.AMayusculas(entrada1._Valor);
            Close();
        }

        private void frmFiltro_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyData == Keys.Escape && Funciones.Pantalla.MuestraMensajeSiNo(IDIOMAS.Diccionario.DeseaCerrarLaPantalla))
                Close();
        }
    }
}
