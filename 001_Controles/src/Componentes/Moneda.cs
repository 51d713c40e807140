/*
 * Shows one coin: name and year labels, obverse and reverse picture boxes, and a context menu.
 * _Carga fills all of them from its arguments. It then reads MONEDAS to count the coins marked as
 * repeated and puts that count in the name label's contextual help. Clicks on either picture, and
 * the menu item, read the MONEDAS row for _Id. They only work after _Id has been set by _Carga or
 * by the setter.
 */
namespace Controles.Componentes
{
    public partial class Moneda : System.Windows.Forms.UserControl
    {
        public Moneda()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            //
            // Asociamos los textos de recurso aqui...
            //
            lblNombre.Text = Funciones.ACamel(IDIOMAS.Diccionario.Nombre);
            // These run after InitializeComponent so the dictionary texts replace the designer
            // texts; _Carga later replaces the name text as well.
            this.masInformaciónToolStripMenuItem.Text = IDIOMAS.Diccionario.MasInformacion;
        }
        //Propiedad Id
        public int _Id { get; set; }
        //propiedad Nombre
        public string _Nombre {
            get { return lblNombre.Text; }
            set { lblNombre.Text = value; }
        }
        //propiedad Año
        public string _Ano {
            get { return lblAno.Text; }
            set { lblAno.Text = value; }
        }
        //Propiedad Anverso
        public System.Drawing.Image _Anverso {
            get { return this.anverso.Image; }
            set {
                this.anverso.Image = value;
                // Refresh repaints the box at once instead of waiting for the next paint cycle.
                this.anverso.Refresh();
            }
        }
        //Propiedad Reverso
        public System.Drawing.Image _Reverso {
            get { return this.reverso.Image; }
            set {
                this.reverso.Image = value;
                this.reverso.Refresh();
            }
        }
        //Mete todos los datos de una tacada
        public void _Carga(int _id, string nombre, string ano, System.Drawing.Image _anverso, System.Drawing.Image _reverso)
        {
            // The id is kept both in the label's Tag and in _Id; the click handlers read only _Id.
            this.lblNombre.Tag = _id;
            this._Id = _id;
            _Nombre = nombre;
            _Ano = ano;
            _Anverso = _anverso;
            _Reverso = _reverso;
            //meto info sobre monedas repetidas
            int TipoPais = Funciones.Valoraciones.Valorar(Funciones.Datos.ValorCampo("MONEDAS",_id.ToString(),"TIPOPAIS"));
            string km = Funciones.Datos.ValorCampo("MONEDAS",_id.ToString(),"KM").Trim();
            // Counts every coin with the same TIPOPAIS and KM whose ESREPETIDA is '*', including
            // this coin if it is marked. Quotes in KM are doubled to keep the SQL literal intact,
            // so O'1 becomes 'O''1'.
            int repetidas = Funciones.Valoraciones.Valorar(Funciones.Datos.ValorConsulta("SELECT COUNT(MONEDAS.ID) FROM MONEDAS WHERE MONEDAS.TIPOPAIS="+TipoPais.ToString() +" AND MONEDAS.KM='"+km.Replace("'", "''")+"' AND MONEDAS.ESREPETIDA='*'"));
            if (repetidas == 0)
            {
                // Any help text left by an earlier _Carga call is replaced with the value of
                // Funciones.CadenaVacia().
                Funciones.Pantalla.AsociaAyudaContextual(this.lblNombre, Funciones.CadenaVacia());
            }
            else
            {
                // With 3 matches the help text is "3" + Espacio + Repetidas.
                Funciones.Pantalla.AsociaAyudaContextual(this.lblNombre, repetidas.ToString() + IDIOMAS.Diccionario.Espacio + IDIOMAS.Diccionario.Repetidas);
            }
        }
        //clic en la imagen
        void anverso_Click(object sender, System.EventArgs e)
        {
            // _Id stays 0 until it is loaded, so a click on an empty control does nothing.
            if (this._Id > 0)
            {
                // The image is read again from the database rather than taken from the picture
                // box.
                byte[] dibujo = Funciones.Datos.LeeCampoImagen("MONEDAS","ANVERSO",this._Id);
                Controles.Pantallas.frmVisorImagen f = new Controles.Pantallas.frmVisorImagen();
                f.pictureBox2.Image = Funciones.Imagenes.ArrayDeBytesAImagen(dibujo);
                f.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                f.Dispose();
            }
        }
        //clic en la imagen
        void reverso_Click(object sender, System.EventArgs e)
        {
            if (this._Id > 0)
            {
                byte[] dibujo = Funciones.Datos.LeeCampoImagen("MONEDAS","REVERSO",this._Id);
                Controles.Pantallas.frmVisorImagen f = new Controles.Pantallas.frmVisorImagen();
                f.pictureBox2.Image = Funciones.Imagenes.ArrayDeBytesAImagen(dibujo);
                f.ShowDialog();
                f.Dispose();
            }
        }

        void masInformaciónToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            int año1 = Funciones.Valoraciones.Valorar(Funciones.Datos.ValorCampo("MONEDAS", this._Id.ToString(), "ANOACUNACION1"));
            int año2 = Funciones.Valoraciones.Valorar(Funciones.Datos.ValorCampo("MONEDAS", this._Id.ToString(), "ANOACUNACION2"));
            string mensaje = Funciones.CadenaVacia();
            // Both years must be positive: 1990 and 1995 give "AnosDeAcunacion: 1990-1995". If
            // either is 0, nothing is added.
            if (año1 > 0 && año2 > 0)
            {
                mensaje += IDIOMAS.Diccionario.AnosDeAcunacion + ": "+año1.ToString()+"-"+año2.ToString();
            }
            // No message box appears when there are no years to show.
            if (mensaje != Funciones.CadenaVacia())
            {
                Funciones.Pantalla.MuestraMensaje(mensaje);
            }
        }
    }
}
