namespace Controles.Envios
{
    partial class frmOpinion
    {
        private System.ComponentModel.IContainer components = null;
        private Componentes.Etiqueta etiqueta1;
        private System.Windows.Forms.Label lblTexto;
        private System.Windows.Forms.Label lblPuntuacion;
        private System.Windows.Forms.ComboBox cmbPuntuacion;
        private System.Windows.Forms.Label lblObservaciones;
        private System.Windows.Forms.TextBox txtObservaciones;
        private Componentes.Boton boton1;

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
            this.etiqueta1 = new Componentes.Etiqueta();
            this.lblTexto = new System.Windows.Forms.Label();
            this.lblPuntuacion = new System.Windows.Forms.Label();
            this.cmbPuntuacion = new System.Windows.Forms.ComboBox();
            this.lblObservaciones = new System.Windows.Forms.Label();
            this.txtObservaciones = new System.Windows.Forms.TextBox();
            this.boton1 = new Componentes.Boton();
            this.SuspendLayout();
            // 
            // etiqueta1
            // 
            this.etiqueta1._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1._Titulo = "Opinión sobre el programa";
            this.etiqueta1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1.Location = new System.Drawing.Point(4, 4);
            this.etiqueta1.Name = "etiqueta1";
            this.etiqueta1.Size = new System.Drawing.Size(376, 17);
            this.etiqueta1.TabIndex = 0;
            // 
            // lblTexto
            // 
            this.lblTexto.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTexto.ForeColor = System.Drawing.Color.Navy;
            this.lblTexto.Location = new System.Drawing.Point(4, 26);
            this.lblTexto.Name = "lblTexto";
            this.lblTexto.Size = new System.Drawing.Size(376, 34);
            this.lblTexto.TabIndex = 1;
            this.lblTexto.Text = "Danos tu opinión sobre el programa, nos interesa mucho";
            this.lblTexto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPuntuacion
            // 
            this.lblPuntuacion.ForeColor = System.Drawing.Color.Navy;
            this.lblPuntuacion.Location = new System.Drawing.Point(4, 68);
            this.lblPuntuacion.Name = "lblPuntuacion";
            this.lblPuntuacion.Size = new System.Drawing.Size(120, 17);
            this.lblPuntuacion.TabIndex = 2;
            this.lblPuntuacion.Text = "Puntuación (1 a 10)";
            // 
            // cmbPuntuacion
            // 
            this.cmbPuntuacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPuntuacion.Location = new System.Drawing.Point(130, 65);
            this.cmbPuntuacion.Name = "cmbPuntuacion";
            this.cmbPuntuacion.Size = new System.Drawing.Size(60, 22);
            this.cmbPuntuacion.TabIndex = 3;
            // 
            // lblObservaciones
            // 
            this.lblObservaciones.ForeColor = System.Drawing.Color.Navy;
            this.lblObservaciones.Location = new System.Drawing.Point(4, 96);
            this.lblObservaciones.Name = "lblObservaciones";
            this.lblObservaciones.Size = new System.Drawing.Size(376, 17);
            this.lblObservaciones.TabIndex = 4;
            this.lblObservaciones.Text = "Observaciones";
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.Location = new System.Drawing.Point(4, 115);
            this.txtObservaciones.MaxLength = 2000;
            this.txtObservaciones.Multiline = true;
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservaciones.Size = new System.Drawing.Size(376, 120);
            this.txtObservaciones.TabIndex = 5;
            // 
            // boton1
            // 
            this.boton1._AyudaContextual = null;
            this.boton1._TextoBoton = "ENVIAR LA OPINIÓN Y CERRAR LA APLICACIÓN";
            this.boton1._TipoBoton = Controles.Componentes.Boton.Tipo.ACEPTAR;
            this.boton1.ForeColor = System.Drawing.Color.Navy;
            this.boton1.Location = new System.Drawing.Point(4, 241);
            this.boton1.Name = "boton1";
            this.boton1.Size = new System.Drawing.Size(376, 45);
            this.boton1.TabIndex = 6;
            this.boton1.__AlPulsar += new System.EventHandler(this.boton1___AlPulsar);
            // 
            // frmOpinion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(384, 291);
            this.Controls.Add(this.boton1);
            this.Controls.Add(this.txtObservaciones);
            this.Controls.Add(this.lblObservaciones);
            this.Controls.Add(this.cmbPuntuacion);
            this.Controls.Add(this.lblPuntuacion);
            this.Controls.Add(this.lblTexto);
            this.Controls.Add(this.etiqueta1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOpinion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Opinión sobre el programa";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
