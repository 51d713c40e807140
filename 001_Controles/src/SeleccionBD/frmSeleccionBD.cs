/*
 * Dialog that lists the .DAT files in the DATOS folder of the application directory and lets the
 * user pick one. On load it fills a drop-down list with the file names, uppercased and without the
 * extension. Pressing the button stores the chosen name in nombrefichero and closes the form, and
 * the caller reads that field afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Controles.Componentes;
using IDIOMAS;

namespace Controles.SeleccionBD
{
    public class frmSeleccionBD : Form
    {
        private System.ComponentModel.IContainer components;
        private Boton boton2;
        private Etiqueta etiqueta1;
        private ComboBox Desplegable;
        private Icono icono1;

        /// <summary>
        /// Keeps its starting value unless the button is pressed while the list has at least one
        /// entry.
        /// </summary>
        public string nombrefichero = Funciones.CadenaVacia();

        public frmSeleccionBD()
        {
            InitializeComponent();
            // Replaces the texts set in InitializeComponent with the ones from Diccionario.
            boton2._TextoBoton = Diccionario.EntrarEnLaBaseDeDatosSeleccionada;
            etiqueta1._Titulo = Diccionario.SeleccioneAQueBaseDeDatosVaAAcceder;
            Text = Diccionario.SeleccionDeBaseDeDatos;
        }

        private void frmPrimerUso_Load(object sender, EventArgs e)
        {
            // If the folder does not exist, GetFiles throws here, outside the per-file try.
            FileInfo[] filas = new DirectoryInfo(Funciones.Concatenar(Funciones.Archivos.DirectorioAplicacion(), "DATOS")).GetFiles("*.DAT");
            Application.DoEvents();
            for (int i = 0; i < filas.Length; i++)
            {
                Application.DoEvents();
                try
                {
                    string nombre;
                    // The name is uppercased before ".DAT" is removed, so lowercase extensions are
                    // stripped too: "base.dat" becomes "BASE.DAT" and then "BASE". A failure on
                    // one file is logged and that file is skipped.
                    nombre = Funciones.AMayusculas(filas[i].Name);
                    Desplegable.Items.Add(nombre.Replace(".DAT", Funciones.CadenaVacia()));
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertarError("frmSeleccionBD.frmPrimerUso_Load", ex.Message);
                }
            }
            // Selecting the first entry means SelectedItem is never null when the button is
            // pressed.
            if (Desplegable.Items.Count > 0)
                Desplegable.SelectedIndex = 0;
        }

        private void boton2___AlPulsar(object sender, EventArgs e)
        {
            if (Desplegable.Items.Count > 0)
            {
                nombrefichero = Funciones.AMayusculas(Convert.ToString(Desplegable.SelectedItem));
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Desplegable = new ComboBox();
            boton2 = new Boton();
            etiqueta1 = new Etiqueta();
            icono1 = new Icono();
            SuspendLayout();
            Desplegable.DropDownStyle = ComboBoxStyle.DropDownList;
            Desplegable.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Desplegable.FormattingEnabled = true;
            Desplegable.Location = new Point(40, 24);
            Desplegable.Name = "Desplegable";
            Desplegable.Size = new Size(252, 22);
            Desplegable.TabIndex = 29;
            boton2._AyudaContextual = null;
            boton2._TextoBoton = "ENTRAR EN LA BASE DE DATOS SELECCIONADA";
            boton2.ForeColor = Color.Navy;
            boton2.Location = new Point(4, 54);
            boton2.Name = "boton2";
            boton2.Size = new Size(288, 45);
            boton2.TabIndex = 28;
            boton2.__AlPulsar += new EventHandler(boton2___AlPulsar);
            etiqueta1._ColorFondo = Color.LightSteelBlue;
            etiqueta1._Titulo = "Seleccione a que base de datos va a acceder";
            etiqueta1.Location = new Point(0, 0);
            etiqueta1.Name = "etiqueta1";
            etiqueta1.Size = new Size(294, 17);
            etiqueta1.TabIndex = 27;
            icono1._Codigo = 299;
            icono1.Location = new Point(4, 19);
            icono1.Name = "icono1";
            icono1.Size = new Size(32, 32);
            icono1.TabIndex = 30;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.LightSteelBlue;
            ClientSize = new Size(295, 99);
            ControlBox = false;
            Controls.Add(icono1);
            Controls.Add(Desplegable);
            Controls.Add(boton2);
            Controls.Add(etiqueta1);
            Name = "frmSeleccionBD";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SELECCIÓN DE BASE DE DATOS";
            Load += new EventHandler(frmPrimerUso_Load);
            ResumeLayout(false);
        }
    }
}
