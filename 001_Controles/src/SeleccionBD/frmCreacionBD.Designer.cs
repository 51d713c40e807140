namespace Controles.SeleccionBD
{
    partial class frmCreacionBD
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
            this.etiqueta1 = new Controles.Componentes.Etiqueta();
            this.SuspendLayout();
            // 
            // texto
            // 
            this.texto.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.texto.ForeColor = System.Drawing.Color.Navy;
            this.texto.Location = new System.Drawing.Point(1, 20);
            this.texto.Name = "texto";
            this.texto.Size = new System.Drawing.Size(291, 16);
            this.texto.TabIndex = 0;
            this.texto.Text = "Nombre del archivo";
            // 
            // Correo
            // 
            this.Correo.Location = new System.Drawing.Point(4, 39);
            this.Correo.Name = "Correo";
            this.Correo.Size = new System.Drawing.Size(169, 20);
            this.Correo.TabIndex = 1;
            // 
            // boton2
            // 
            this.boton2._AyudaContextual = null;
            this.boton2._TextoBoton = "CREAR LA BASE DE DATOS";
            this.boton2.ForeColor = System.Drawing.Color.Navy;
            this.boton2.Location = new System.Drawing.Point(4, 65);
            this.boton2.Name = "boton2";
            this.boton2.Size = new System.Drawing.Size(169, 45);
            this.boton2.TabIndex = 28;
            this.boton2.__AlPulsar += new System.EventHandler(this.boton2___AlPulsar);
            // 
            // etiqueta1
            // 
            this.etiqueta1._Titulo = "Creación de bd";
            this.etiqueta1.Location = new System.Drawing.Point(0, 0);
            this.etiqueta1.Name = "etiqueta1";
            this.etiqueta1.Size = new System.Drawing.Size(173, 17);
            this.etiqueta1.TabIndex = 27;
            // 
            // frmCreacionBD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(174, 110);
            this.ControlBox = false;
            this.Controls.Add(this.boton2);
            this.Controls.Add(this.etiqueta1);
            this.Controls.Add(this.Correo);
            this.Controls.Add(this.texto);
            this.Name = "frmCreacionBD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CREACIÓN DE BASE DE DATOS";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label texto;
        private System.Windows.Forms.TextBox Correo;
        private Componentes.Boton boton2;
        private Componentes.Etiqueta etiqueta1;



    }
}
