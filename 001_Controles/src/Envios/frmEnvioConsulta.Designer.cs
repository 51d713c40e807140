namespace Controles.Envios
{
    partial class frmEnvioConsulta
    {
        private System.ComponentModel.IContainer components = null;
        private Componentes.Etiqueta etiqueta1;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label lblCorreo;
        private System.Windows.Forms.TextBox txtCorreo;
        private System.Windows.Forms.Label lblConsulta;
        private System.Windows.Forms.TextBox txtConsulta;
        private Componentes.Boton botonEnviar;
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
            this.lblNombre = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.lblCorreo = new System.Windows.Forms.Label();
            this.txtCorreo = new System.Windows.Forms.TextBox();
            this.lblConsulta = new System.Windows.Forms.Label();
            this.txtConsulta = new System.Windows.Forms.TextBox();
            this.botonEnviar = new Componentes.Boton();
            this.boton1 = new Componentes.Boton();
            this.SuspendLayout();
            // 
            // etiqueta1
            // 
            this.etiqueta1._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1._Titulo = "Datos de la consulta";
            this.etiqueta1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1.Location = new System.Drawing.Point(4, 4);
            this.etiqueta1.Name = "etiqueta1";
            this.etiqueta1.Size = new System.Drawing.Size(416, 17);
            this.etiqueta1.TabIndex = 0;
            // 
            // lblNombre
            // 
            this.lblNombre.ForeColor = System.Drawing.Color.Navy;
            this.lblNombre.Location = new System.Drawing.Point(4, 28);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(416, 16);
            this.lblNombre.TabIndex = 1;
            this.lblNombre.Text = "Su nombre";
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(4, 45);
            this.txtNombre.MaxLength = 100;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(416, 20);
            this.txtNombre.TabIndex = 2;
            // 
            // lblCorreo
            // 
            this.lblCorreo.ForeColor = System.Drawing.Color.Navy;
            this.lblCorreo.Location = new System.Drawing.Point(4, 70);
            this.lblCorreo.Name = "lblCorreo";
            this.lblCorreo.Size = new System.Drawing.Size(416, 16);
            this.lblCorreo.TabIndex = 3;
            this.lblCorreo.Text = "Su e-mail para responderle";
            // 
            // txtCorreo
            // 
            this.txtCorreo.Location = new System.Drawing.Point(4, 87);
            this.txtCorreo.MaxLength = 200;
            this.txtCorreo.Name = "txtCorreo";
            this.txtCorreo.Size = new System.Drawing.Size(416, 20);
            this.txtCorreo.TabIndex = 4;
            // 
            // lblConsulta
            // 
            this.lblConsulta.ForeColor = System.Drawing.Color.Navy;
            this.lblConsulta.Location = new System.Drawing.Point(4, 112);
            this.lblConsulta.Name = "lblConsulta";
            this.lblConsulta.Size = new System.Drawing.Size(416, 16);
            this.lblConsulta.TabIndex = 5;
            this.lblConsulta.Text = "Consultas / sugerencias";
            // 
            // txtConsulta
            // 
            this.txtConsulta.Location = new System.Drawing.Point(4, 129);
            this.txtConsulta.MaxLength = 4000;
            this.txtConsulta.Multiline = true;
            this.txtConsulta.Name = "txtConsulta";
            this.txtConsulta.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtConsulta.Size = new System.Drawing.Size(416, 160);
            this.txtConsulta.TabIndex = 6;
            // 
            // botonEnviar
            // 
            this.botonEnviar._AyudaContextual = null;
            this.botonEnviar._TextoBoton = "ENVIAR LA CONSULTA / SUGERENCIA";
            this.botonEnviar._TipoBoton = Controles.Componentes.Boton.Tipo.ACEPTAR;
            this.botonEnviar.ForeColor = System.Drawing.Color.Navy;
            this.botonEnviar.Location = new System.Drawing.Point(4, 295);
            this.botonEnviar.Name = "botonEnviar";
            this.botonEnviar.Size = new System.Drawing.Size(416, 45);
            this.botonEnviar.TabIndex = 7;
            this.botonEnviar.__AlPulsar += new System.EventHandler(this.botonEnviar___AlPulsar);
            // 
            // boton1
            // 
            this.boton1._AyudaContextual = null;
            this.boton1._TextoBoton = "CERRAR";
            this.boton1._TipoBoton = Controles.Componentes.Boton.Tipo.CANCELAR;
            this.boton1.ForeColor = System.Drawing.Color.Navy;
            this.boton1.Location = new System.Drawing.Point(4, 342);
            this.boton1.Name = "boton1";
            this.boton1.Size = new System.Drawing.Size(416, 45);
            this.boton1.TabIndex = 8;
            this.boton1.__AlPulsar += new System.EventHandler(this.boton1___AlPulsar);
            // 
            // frmEnvioConsulta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(424, 392);
            this.Controls.Add(this.boton1);
            this.Controls.Add(this.botonEnviar);
            this.Controls.Add(this.txtConsulta);
            this.Controls.Add(this.lblConsulta);
            this.Controls.Add(this.txtCorreo);
            this.Controls.Add(this.lblCorreo);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.etiqueta1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEnvioConsulta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Envío de consultas";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEnvioConsulta_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
