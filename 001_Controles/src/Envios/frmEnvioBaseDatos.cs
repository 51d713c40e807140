/*
 * Shows a fixed-size dialog with a message loaded from resources and a close button; at
 * construction, texts from Diccionario replace the designer texts. On load it stores the data file
 * path and the application's short name in public fields. Pressing Escape asks for confirmation
 * before the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Controles.Componentes;
using IDIOMAS;

namespace Controles.Envios
{
    public class frmEnvioBaseDatos : Form
    {
        public frmEnvioBaseDatos()
        {
            InitializeComponent();

            groupBox1.Text = Diccionario.EnvioDeLaBaseDeDatosA + " " + "FenveVan.com";
            boton1._TextoBoton = Diccionario.Cerrar;
            etiqueta1._Titulo = Diccionario.DatosDelEnvio;
            Text = Diccionario.EnvioDeLaBaseDeDatos;
        }

        public string Fichero = "";
        void frmEnvioBaseDatos_Load(object sender, EventArgs e)
        {
            string Archivo = VariablesGlobales.ArchivoBaseDatos;
            // No separator is inserted before DATOS, so DirectorioAplicacion must return a path
            // ending in one. The file name is VariablesGlobales.ArchivoBaseDatos with .DAT
            // appended.
            Fichero = Funciones.Archivos.DirectorioAplicacion() + @"DATOS\" + Archivo + ".DAT";
            NombreAplicacion = Funciones.Aplicacion.NombreCortoAplicacion();
        }
        public string NombreAplicacion;
        public bool Resultado = false;

        public string _Correo = "";
        public string _Nombre = "";
        void boton1___AlPulsar(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Receives Escape even when a child control has focus, because KeyPreview is set in
        /// InitializeComponent.
        /// </summary>
        void frmEnvioBaseDatos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                if (Funciones.Pantalla.MuestraMensajeSiNo(Diccionario.DeseaCerrarLaPantalla))
                {
                    Close();
                }
            }
        }

        private IContainer components = null;
        private GroupBox groupBox1;
        private Boton boton1;
        private Etiqueta etiqueta1;
        private Label label1;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEnvioBaseDatos));
            this.groupBox1 = new GroupBox();
            this.boton1 = new Boton();
            this.label1 = new Label();
            this.etiqueta1 = new Etiqueta();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.boton1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new Point(7, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(317, 266);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Envío de la base de datos a FenveVan.com";
            // 
            // boton1
            // 
            this.boton1._AyudaContextual = null;
            this.boton1._TextoBoton = "CERRAR";
            this.boton1._TipoBoton = Boton.Tipo.CANCELAR;
            this.boton1.ForeColor = Color.Navy;
            this.boton1.Location = new Point(6, 215);
            this.boton1.Name = "boton1";
            this.boton1.Size = new Size(305, 45);
            this.boton1.TabIndex = 22;
            this.boton1.__AlPulsar += new EventHandler(this.boton1___AlPulsar);
            // 
            // label1
            // 
            this.label1.BackColor = SystemColors.Info;
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(305, 196);
            this.label1.TabIndex = 1;
            this.label1.Text = resources.GetString("label1.Text");
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // etiqueta1
            // 
            this.etiqueta1._ColorFondo = Color.LightSteelBlue;
            this.etiqueta1._Titulo = "Datos del envío";
            this.etiqueta1.BackColor = Color.LightSteelBlue;
            this.etiqueta1.Location = new Point(7, 4);
            this.etiqueta1.Name = "etiqueta1";
            this.etiqueta1.Size = new Size(317, 17);
            this.etiqueta1.TabIndex = 2;
            // 
            // frmEnvioBaseDatos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            this.ClientSize = new Size(332, 300);
            this.Controls.Add(this.etiqueta1);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEnvioBaseDatos";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Envío de la base de datos";
            this.Load += new EventHandler(this.frmEnvioBaseDatos_Load);
            this.KeyDown += new KeyEventHandler(this.frmEnvioBaseDatos_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
