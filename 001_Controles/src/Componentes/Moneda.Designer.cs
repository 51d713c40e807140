namespace Controles.Componentes
{
    partial class Moneda
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox anverso;
        private System.Windows.Forms.PictureBox reverso;
        private System.Windows.Forms.Label lblAno;
        public System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem masInformaciónToolStripMenuItem;

        /// <summary>
        /// Disposes resources used by the control.
        /// </summary>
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

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblNombre = new System.Windows.Forms.Label();
            this.anverso = new System.Windows.Forms.PictureBox();
            this.reverso = new System.Windows.Forms.PictureBox();
            this.lblAno = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.masInformaciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.anverso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reverso)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // lblNombre
            //
            this.lblNombre.BackColor = System.Drawing.Color.Transparent;
            this.lblNombre.ContextMenuStrip = this.contextMenuStrip1;
            this.lblNombre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNombre.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombre.Location = new System.Drawing.Point(0, 55);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(106, 23);
            this.lblNombre.TabIndex = 3;
            this.lblNombre.Text = "Nombre";
            this.lblNombre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // anverso
            //
            this.anverso.BackColor = System.Drawing.Color.Azure;
            this.anverso.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.anverso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.anverso.Location = new System.Drawing.Point(1, 1);
            this.anverso.Name = "anverso";
            this.anverso.Size = new System.Drawing.Size(52, 52);
            this.anverso.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.anverso.TabIndex = 179;
            this.anverso.TabStop = false;
            this.anverso.Click += new System.EventHandler(this.anverso_Click);
            //
            // reverso
            //
            this.reverso.BackColor = System.Drawing.Color.Azure;
            this.reverso.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reverso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reverso.Location = new System.Drawing.Point(54, 1);
            this.reverso.Name = "reverso";
            this.reverso.Size = new System.Drawing.Size(52, 52);
            this.reverso.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.reverso.TabIndex = 180;
            this.reverso.TabStop = false;
            this.reverso.Click += new System.EventHandler(this.reverso_Click);
            //
            // lblAno
            //
            this.lblAno.BackColor = System.Drawing.Color.Transparent;
            this.lblAno.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAno.Location = new System.Drawing.Point(1, 78);
            this.lblAno.Name = "lblAno";
            this.lblAno.Size = new System.Drawing.Size(105, 23);
            this.lblAno.TabIndex = 4;
            this.lblAno.Text = "label2";
            this.lblAno.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // contextMenuStrip1
            //
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.masInformaciónToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(165, 26);
            //
            // masInformaciónToolStripMenuItem
            //
            this.masInformaciónToolStripMenuItem.Name = "masInformaciónToolStripMenuItem";
            this.masInformaciónToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.masInformaciónToolStripMenuItem.Text = "Más información";
            this.masInformaciónToolStripMenuItem.Click += new System.EventHandler(this.masInformaciónToolStripMenuItem_Click);
            //
            // Moneda
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.reverso);
            this.Controls.Add(this.anverso);
            this.Controls.Add(this.lblAno);
            this.Controls.Add(this.lblNombre);
            this.Name = "Moneda";
            this.Size = new System.Drawing.Size(106, 106);
            ((System.ComponentModel.ISupportInitialize)(this.anverso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reverso)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
