/*
 * Shows an "about" window with the application's name, version, demo or full status, record and
 * use counts and the registered mail. The constructor first replaces the designer's fixed texts
 * with entries from IDIOMAS.Diccionario. The Load handler then reads the uses and mail from row
 * "1" of PARAMETROS and totals the records over every table from Funciones.Aplicacion.ObtieneInfo.
 * It fills the labels from those values. The window closes from its own button, or from Escape
 * after the user confirms.
 */
using System;
using System.Linq;
namespace Controles.AcercaDe
{
    using System.Windows.Forms;
    public class frmAcercaDe : Form
    {
        public frmAcercaDe()
        {
            this.InitializeComponent();

            // cambiamos el idioma
            this.outlookPanelEx2.HeaderText = Funciones.Concatenar(Funciones.ACamel(IDIOMAS.Diccionario.AcercaDe), "...");
            // Provisional text only: frmAcercaDe_Load overwrites this label with the full-version
            // text whenever VariablesGlobales.EsDemo is false.
            this.lblVersionPrograma.Text = IDIOMAS.Diccionario.VersionDemostracion;
            this.boton1._TextoBoton = IDIOMAS.Diccionario.CerrarLaPantalla;
            imgPaypal.Tag = IDIOMAS.Diccionario.ElPagoPuedeRealizarseDeManeraSeguraMediantePaypal;

            this.Text = Funciones.Concatenar(IDIOMAS.Diccionario.AcercaDe, "...");
        }

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            // components is only non-null once InitializeComponent has run, so the check also
            // covers disposal of a partly built form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.lblNombreCorto = new System.Windows.Forms.Label();
            this.outlookPanelEx2 = new Controles.Componentes.OutlookPanelEx();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.lblNumeroUsos = new System.Windows.Forms.Label();
            this.lblVersionPrograma = new System.Windows.Forms.Label();
            this.boton1 = new Controles.Componentes.Boton();
            this.imgPaypal = new System.Windows.Forms.PictureBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblNombreLargo = new System.Windows.Forms.Label();
            this.outlookPanelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgPaypal)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // lblNombreCorto
            // 
            this.lblNombreCorto.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreCorto.ForeColor = System.Drawing.Color.Navy;
            this.lblNombreCorto.Location = new System.Drawing.Point(550, 241);
            this.lblNombreCorto.Name = "lblNombreCorto";
            this.lblNombreCorto.Size = new System.Drawing.Size(68, 21);
            this.lblNombreCorto.TabIndex = 41;
            this.lblNombreCorto.Text = "[CSECO]";
            this.lblNombreCorto.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // outlookPanelEx2
            // 
            this.outlookPanelEx2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.outlookPanelEx2.Controls.Add(this.lblUsuario);
            this.outlookPanelEx2.Controls.Add(this.lblNumeroUsos);
            this.outlookPanelEx2.Controls.Add(this.lblVersionPrograma);
            this.outlookPanelEx2.Controls.Add(this.boton1);
            this.outlookPanelEx2.Controls.Add(this.imgPaypal);
            this.outlookPanelEx2.Controls.Add(this.lblVersion);
            this.outlookPanelEx2.Controls.Add(this.lblNombreLargo);
            this.outlookPanelEx2.HeaderColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            this.outlookPanelEx2.HeaderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(56)))), ((int)(((byte)(147)))));
            this.outlookPanelEx2.HeaderText = "Acerca de...";
            this.outlookPanelEx2.Icon = null;
            this.outlookPanelEx2.IconTransparentColor = System.Drawing.Color.White;
            this.outlookPanelEx2.Location = new System.Drawing.Point(0, 3);
            this.outlookPanelEx2.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.outlookPanelEx2.Name = "outlookPanelEx2";
            this.outlookPanelEx2.Padding = new System.Windows.Forms.Padding(5, 24, 5, 4);
            this.outlookPanelEx2.Size = new System.Drawing.Size(222, 391);
            this.outlookPanelEx2.TabIndex = 228;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsuario.ForeColor = System.Drawing.Color.Navy;
            this.lblUsuario.Location = new System.Drawing.Point(2, 304);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(218, 21);
            this.lblUsuario.TabIndex = 45;
            this.lblUsuario.Text = "[CSECO]";
            this.lblUsuario.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblNumeroUsos
            // 
            this.lblNumeroUsos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumeroUsos.ForeColor = System.Drawing.Color.Navy;
            this.lblNumeroUsos.Location = new System.Drawing.Point(2, 279);
            this.lblNumeroUsos.Name = "lblNumeroUsos";
            this.lblNumeroUsos.Size = new System.Drawing.Size(218, 21);
            this.lblNumeroUsos.TabIndex = 42;
            this.lblNumeroUsos.Text = "[CSECO]";
            this.lblNumeroUsos.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblVersionPrograma
            // 
            this.lblVersionPrograma.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersionPrograma.ForeColor = System.Drawing.Color.Navy;
            this.lblVersionPrograma.Location = new System.Drawing.Point(3, 257);
            this.lblVersionPrograma.Name = "lblVersionPrograma";
            this.lblVersionPrograma.Size = new System.Drawing.Size(218, 21);
            this.lblVersionPrograma.TabIndex = 44;
            this.lblVersionPrograma.Text = "VERSIÓN DE DEMOSTRACIÓN";
            this.lblVersionPrograma.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // boton1
            // 
            this.boton1._AyudaContextual = null;
            this.boton1._TextoBoton = "CERRAR LA PANTALLA";
            this.boton1._TipoBoton = Controles.Componentes.Boton.Tipo.CANCELAR;
            this.boton1.ForeColor = System.Drawing.Color.Navy;
            this.boton1.Location = new System.Drawing.Point(2, 331);
            this.boton1.Name = "boton1";
            this.boton1.Size = new System.Drawing.Size(218, 57);
            this.boton1.TabIndex = 38;
            this.boton1.__AlPulsar += new System.EventHandler(this.boton1___AlPulsar);
            // 
            // imgPaypal
            // 
            this.imgPaypal.BackColor = System.Drawing.Color.White;
            this.imgPaypal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgPaypal.Image = global::Controles.Properties.Resources.softwarebox;
            this.imgPaypal.Location = new System.Drawing.Point(2, 22);
            this.imgPaypal.Name = "imgPaypal";
            this.imgPaypal.Size = new System.Drawing.Size(218, 194);
            this.imgPaypal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgPaypal.TabIndex = 40;
            this.imgPaypal.TabStop = false;
            this.imgPaypal.Tag = "El pago puede realizarse de manera segura mediante tarjeta bancaria (crédito o déb" +
    "ito, indistintamente) a través de Paypal.";
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.Navy;
            this.lblVersion.Location = new System.Drawing.Point(2, 236);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(218, 21);
            this.lblVersion.TabIndex = 43;
            this.lblVersion.Text = "Versión 1.8";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblNombreLargo
            // 
            this.lblNombreLargo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreLargo.ForeColor = System.Drawing.Color.Navy;
            this.lblNombreLargo.Location = new System.Drawing.Point(8, 219);
            this.lblNombreLargo.Name = "lblNombreLargo";
            this.lblNombreLargo.Size = new System.Drawing.Size(206, 21);
            this.lblNombreLargo.TabIndex = 42;
            this.lblNombreLargo.Text = "CS-ALMACENES";
            this.lblNombreLargo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frmAcercaDe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(223, 395);
            this.ControlBox = false;
            this.Controls.Add(this.outlookPanelEx2);
            this.Controls.Add(this.lblNombreCorto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAcercaDe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ACERCA DE...";
            this.Load += new System.EventHandler(this.frmAcercaDe_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAcercaDe_KeyDown);
            this.outlookPanelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgPaypal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Controles.Componentes.OutlookPanelEx outlookPanelEx2;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.PictureBox imgPaypal;
        private Controles.Componentes.Boton boton1;
        private System.Windows.Forms.Label lblNombreCorto;
        private System.Windows.Forms.Label lblNombreLargo;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblVersionPrograma;
        private System.Windows.Forms.Label lblNumeroUsos;
        private System.Windows.Forms.Label lblUsuario;

        #region EVENTOS DEL CONTROL

        private void boton1___AlPulsar(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmAcercaDe_Load(object sender, EventArgs e)
        {

            // When usos is 0 or less, only the record count is shown. Otherwise uses and records
            // are both shown; for example, usos 5 gives Usos, "5", a space, "/", Registros, a
            // space and the number of records of all the tables.
            int usos = Funciones.Valoraciones.Valorar(Funciones.Datos.ValorCampo("PARAMETROS", "1", "USOS"));
            // Read from the same PARAMETROS row as the uses and shown as is in lblUsuario further
            // down.
            string mail = Funciones.Datos.ValorCampo("PARAMETROS", "1", "MAIL");

            var info = Funciones.Aplicacion.ObtieneInfo();

            // Adds NumeroRegistros over all tables; an empty list gives 0, and a total beyond int
            // range throws OverflowException from Sum.
            int registros = info.Sum(tabla => tabla.NumeroRegistros);
            this.lblNumeroUsos.Text = (usos <= 0 ? Funciones.Concatenar(IDIOMAS.Diccionario.Registros,IDIOMAS.Diccionario.Espacio,Convert.ToString(registros)) : Funciones.Concatenar(IDIOMAS.Diccionario.Usos, Convert.ToString( usos), IDIOMAS.Diccionario.Espacio, "/", IDIOMAS.Diccionario.Registros, IDIOMAS.Diccionario.Espacio, Convert.ToString(registros)));

            #region Código específico de la aplicación

            string sNombre = Funciones.Aplicacion.NombreAplicacion();
            string sNombreCorto = Funciones.Aplicacion.NombreCortoAplicacion();
            string sNumeroVersion = Funciones.Aplicacion.NumeroVersion();

            string sVersion = IDIOMAS.Diccionario.VersionDemostracion;
            // Both the dictionary text and the EsDemo flag are read on every load, so reopening
            // the form reflects any change to either.
            if (!VariablesGlobales.EsDemo) { sVersion = IDIOMAS.Diccionario.VersionCompleta; }

            this.lblNombreCorto.Text = sNombreCorto;
            this.lblNombreLargo.Text = sNombre;
            // For a version number "1.8" the label reads the dictionary's Version word, its
            // Espacio text, then "1.8".
            this.lblVersion.Text = Funciones.Concatenar(IDIOMAS.Diccionario.Version, IDIOMAS.Diccionario.Espacio, sNumeroVersion);
            this.lblVersionPrograma.Text = sVersion;
            this.lblUsuario.Text = mail;

            #endregion

        }

        private void frmAcercaDe_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyData includes modifiers, so only a bare Escape matches; KeyPreview set in
            // InitializeComponent lets the form see the key even when a child control has focus.
            if (e.KeyData == Keys.Escape)
            {
                // The form stays open when the user answers no.
                if (Funciones.Pantalla.MuestraMensajeSiNo(IDIOMAS.Diccionario.DeseaCerrarLaPantalla))
                {
                    this.Close();
                }
            }
        }

        #endregion
    }
}
