namespace Controles.Mensaje
{
    partial class frmMensajeLista
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button butAceptar;
        private System.Windows.Forms.Label lblMensaje;
        private System.Windows.Forms.ListBox lstMensajes;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.butAceptar = new System.Windows.Forms.Button();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.lstMensajes = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            //
            // butAceptar
            //
            this.butAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butAceptar.Location = new System.Drawing.Point(12, 266);
            this.butAceptar.Name = "butAceptar";
            this.butAceptar.Size = new System.Drawing.Size(408, 23);
            this.butAceptar.TabIndex = 0;
            this.butAceptar.Text = "&ACEPTAR";
            this.butAceptar.UseVisualStyleBackColor = true;
            //
            // lblMensaje
            //
            this.lblMensaje.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensaje.ForeColor = System.Drawing.Color.Navy;
            this.lblMensaje.Location = new System.Drawing.Point(12, 9);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(408, 50);
            this.lblMensaje.TabIndex = 1;
            this.lblMensaje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lstMensajes
            //
            this.lstMensajes.HorizontalScrollbar = true;
            this.lstMensajes.IntegralHeight = false;
            this.lstMensajes.Location = new System.Drawing.Point(12, 62);
            this.lstMensajes.Name = "lstMensajes";
            this.lstMensajes.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstMensajes.Size = new System.Drawing.Size(408, 198);
            this.lstMensajes.TabIndex = 2;
            this.lstMensajes.TabStop = false;
            //
            // frmMensajeLista
            //
            this.AcceptButton = this.butAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.CancelButton = this.butAceptar;
            this.ClientSize = new System.Drawing.Size(432, 301);
            this.ControlBox = false;
            this.Controls.Add(this.lstMensajes);
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.butAceptar);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMensajeLista";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mensaje de información";
            this.Load += new System.EventHandler(this.frmMensajeLista_Load);
            this.ResumeLayout(false);
        }
    }
}
