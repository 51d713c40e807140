/*
 * Shows a 32×32 user control with an image from the project resources. Calling _Mostrar creates a
 * new NotifyWindow with the given title and text and calls Notify on it. Each call opens its own
 * window.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Controles.Componentes
{
    public class Notificador : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.PictureBox pictureBox1;

        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Notificador()
        {
            // Llamada necesaria para el Diseñador de Windows Forms.
            InitializeComponent();
        }


        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only the designer container is disposed here; base.Dispose handles the child
            // controls.
            if(disposing && components != null)
                components.Dispose();

            base.Dispose( disposing );
        }

        
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(Controles.Properties.Resources.services));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // Notificador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pictureBox1);
            this.Name = "Notificador";
            this.Size = new System.Drawing.Size(32, 32);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

		#region ESTADO
			[Description("Muestra el notificador")]
			public void _Mostrar(string titulo, string texto)
			{
				// No reference to the window is kept, so this control cannot close or update it
				// afterwards.
				Notificadores.NotifyWindow window=new Controles.Notificadores.NotifyWindow(titulo,texto);
				window.Notify();       
			}        
		#endregion        
    }
}
