namespace Controles.Componentes
{
    partial class Etiqueta
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label _Etiqueta;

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
            this._Etiqueta = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _Etiqueta
            // 
            this._Etiqueta.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._Etiqueta.BackColor = System.Drawing.Color.SteelBlue;
            this._Etiqueta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Etiqueta.ForeColor = System.Drawing.Color.White;
            this._Etiqueta.Location = new System.Drawing.Point(0, 0);
            this._Etiqueta.Name = "_Etiqueta";
            this._Etiqueta.Size = new System.Drawing.Size(80, 15);
            this._Etiqueta.TabIndex = 0;
            this._Etiqueta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Etiqueta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this._Etiqueta);
            this.Name = "Etiqueta";
            this.Size = new System.Drawing.Size(80, 17);
            this.ResumeLayout(false);
        }
    }
}
