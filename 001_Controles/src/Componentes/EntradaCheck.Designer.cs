namespace Controles.Componentes
{
    partial class EntradaCheck
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        private void InitializeComponent()
        {
            this.etiqueta = new System.Windows.Forms.Label();
            this.check = new System.Windows.Forms.CheckBox();
            this.iconoAyuda1 = new IconoAyuda();
            this.SuspendLayout();
            // 
            // etiqueta
            // 
            this.etiqueta.AutoSize = true;
            this.etiqueta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etiqueta.ForeColor = System.Drawing.Color.Navy;
            this.etiqueta.Location = new System.Drawing.Point(0, 0);
            this.etiqueta.Name = "etiqueta";
            this.etiqueta.Size = new System.Drawing.Size(50, 14);
            this.etiqueta.TabIndex = 3;
            this.etiqueta.Text = "Tituloaaa";
            // 
            // check
            // 
            this.check.AutoSize = true;
            this.check.Cursor = System.Windows.Forms.Cursors.Hand;
            this.check.Location = new System.Drawing.Point(18, 19);
            this.check.Name = "check";
            this.check.Size = new System.Drawing.Size(15, 14);
            this.check.TabIndex = 4;
            this.check.UseVisualStyleBackColor = true;
            this.check.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
            // 
            // iconoAyuda1
            // 
            this.iconoAyuda1._Mensaje = null;
            this.iconoAyuda1.BackColor = System.Drawing.Color.Transparent;
            this.iconoAyuda1.Location = new System.Drawing.Point(32, 18);
            this.iconoAyuda1.Name = "iconoAyuda1";
            this.iconoAyuda1.Size = new System.Drawing.Size(16, 16);
            this.iconoAyuda1.TabIndex = 5;
            // 
            // EntradaCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.iconoAyuda1);
            this.Controls.Add(this.check);
            this.Controls.Add(this.etiqueta);
            this.Name = "EntradaCheck";
            this.Size = new System.Drawing.Size(50, 36);
            this.Enter += new System.EventHandler(this.EntradaCheck_Enter);
            this.Leave += new System.EventHandler(this.EntradaCheck_Leave);
            this.Resize += new System.EventHandler(this.EntradaCheck_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label etiqueta;
        private System.Windows.Forms.CheckBox check;
        private IconoAyuda iconoAyuda1;
    }
}
