namespace Controles.PrimerUso
{
    partial class frmPrimerUso
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.texto = new System.Windows.Forms.Label();
            this.Correo = new System.Windows.Forms.TextBox();
            this.boton2 = new Controles.Componentes.Boton();
            this.icono34 = new Controles.Componentes.Icono();
            this.agrupacion1 = new Controles.Componentes.Agrupacion();
            this.etiqueta1 = new Controles.Componentes.Etiqueta();
            this.SuspendLayout();
            // 
            // texto
            // 
            this.texto.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.texto.ForeColor = System.Drawing.Color.Navy;
            this.texto.Location = new System.Drawing.Point(61, 29);
            this.texto.Name = "texto";
            this.texto.Size = new System.Drawing.Size(291, 16);
            this.texto.TabIndex = 0;
            this.texto.Text = "Introduzca una dirección de correo válida:";
            // 
            // Correo
            // 
            this.Correo.Location = new System.Drawing.Point(64, 49);
            this.Correo.Name = "Correo";
            this.Correo.Size = new System.Drawing.Size(357, 20);
            this.Correo.TabIndex = 1;
            // 
            // boton2
            // 
            this.boton2._AyudaContextual = null;
            this.boton2._TextoBoton = "ACTIVAR LA VERSIÓN DE DEMOSTRACIÓN";
            this.boton2._TipoBoton = Controles.Componentes.Boton.Tipo.ACEPTAR;
            this.boton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.boton2.ForeColor = System.Drawing.Color.Navy;
            this.boton2.Location = new System.Drawing.Point(0, 92);
            this.boton2.Name = "boton2";
            this.boton2.Size = new System.Drawing.Size(428, 58);
            this.boton2.TabIndex = 28;
            this.boton2.__AlPulsar += new System.EventHandler(this.boton2___AlPulsar);
            // 
            // icono34
            // 
            this.icono34._Codigo = 99;
            this.icono34.Location = new System.Drawing.Point(7, 27);
            this.icono34.Name = "icono34";
            this.icono34.Size = new System.Drawing.Size(48, 48);
            this.icono34.TabIndex = 59;
            // 
            // agrupacion1
            // 
            this.agrupacion1._Titulo = "";
            this.agrupacion1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agrupacion1.ForeColor = System.Drawing.Color.Navy;
            this.agrupacion1.Location = new System.Drawing.Point(0, 12);
            this.agrupacion1.Name = "agrupacion1";
            this.agrupacion1.Size = new System.Drawing.Size(428, 74);
            this.agrupacion1.TabIndex = 60;
            this.agrupacion1.TabStop = false;
            // 
            // etiqueta1
            // 
            this.etiqueta1._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1._Titulo = "Activación de la aplicación";
            this.etiqueta1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1.Location = new System.Drawing.Point(0, 0);
            this.etiqueta1.Name = "etiqueta1";
            this.etiqueta1.Size = new System.Drawing.Size(428, 17);
            this.etiqueta1.TabIndex = 27;
            // 
            // frmPrimerUso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(428, 152);
            this.ControlBox = false;
            this.Controls.Add(this.icono34);
            this.Controls.Add(this.boton2);
            this.Controls.Add(this.etiqueta1);
            this.Controls.Add(this.Correo);
            this.Controls.Add(this.texto);
            this.Controls.Add(this.agrupacion1);
            this.Name = "frmPrimerUso";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ACTIVACIÓN DE LA APLICACIÓN";
            this.Load += new System.EventHandler(this.frmPrimerUso_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label texto;
        private System.Windows.Forms.TextBox Correo;
        private Componentes.Boton boton2;
        private Componentes.Icono icono34;
        private Componentes.Agrupacion agrupacion1;
        private Componentes.Etiqueta etiqueta1;
    }
}
