namespace Controles.Mensaje
{
    partial class frmMensajeSiNo
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button butSi;
        private System.Windows.Forms.Button butNo;
        private System.Windows.Forms.Label lblMensaje;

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
            this.butSi = new System.Windows.Forms.Button();
            this.butNo = new System.Windows.Forms.Button();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // butSi
            //
            this.butSi.Location = new System.Drawing.Point(12, 98);
            this.butSi.Name = "butSi";
            this.butSi.Size = new System.Drawing.Size(180, 23);
            this.butSi.TabIndex = 0;
            this.butSi.Text = "&SÍ";
            this.butSi.UseVisualStyleBackColor = true;
            this.butSi.Click += new System.EventHandler(this.butSi_Click);
            //
            // butNo
            //
            this.butNo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butNo.Location = new System.Drawing.Point(200, 98);
            this.butNo.Name = "butNo";
            this.butNo.Size = new System.Drawing.Size(180, 23);
            this.butNo.TabIndex = 1;
            this.butNo.Text = "&NO";
            this.butNo.UseVisualStyleBackColor = true;
            //
            // lblMensaje
            //
            this.lblMensaje.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensaje.ForeColor = System.Drawing.Color.Navy;
            this.lblMensaje.Location = new System.Drawing.Point(12, 9);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(368, 82);
            this.lblMensaje.TabIndex = 2;
            this.lblMensaje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // frmMensajeSiNo
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.CancelButton = this.butNo;
            this.ClientSize = new System.Drawing.Size(392, 133);
            this.ControlBox = false;
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.butNo);
            this.Controls.Add(this.butSi);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMensajeSiNo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mensaje de pregunta";
            this.Load += new System.EventHandler(this.frmMensajeSiNo_Load);
            this.ResumeLayout(false);
        }
    }
}
