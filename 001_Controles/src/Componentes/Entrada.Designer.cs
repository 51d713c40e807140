namespace Controles.Componentes
{
    partial class Entrada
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
            this.components = new System.ComponentModel.Container();
            this.Caja = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.introduceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vaciarCampoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasarAMayúsculasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.etiqueta = new System.Windows.Forms.Label();
            this.iconoAyuda1 = new IconoAyuda();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Caja
            // 
            this.Caja.ContextMenuStrip = this.contextMenuStrip1;
            this.Caja.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Caja.Location = new System.Drawing.Point(0, 15);
            this.Caja.Name = "Caja";
            this.Caja.Size = new System.Drawing.Size(100, 20);
            this.Caja.TabIndex = 0;
            this.Caja.TextChanged += new System.EventHandler(this.Caja_TextChanged);
            this.Caja.DoubleClick += new System.EventHandler(this.Caja_DoubleClick);
            this.Caja.Enter += new System.EventHandler(this.Caja_Enter);
            this.Caja.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Caja_KeyPress);
            this.Caja.Leave += new System.EventHandler(this.Caja_Leave);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.introduceToolStripMenuItem,
            this.vaciarCampoToolStripMenuItem,
            this.pasarAMayúsculasToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(177, 70);
            // 
            // introduceToolStripMenuItem
            // 
            this.introduceToolStripMenuItem.Name = "introduceToolStripMenuItem";
            this.introduceToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.introduceToolStripMenuItem.Text = "Fecha de hoy";
            this.introduceToolStripMenuItem.Click += new System.EventHandler(this.introduceToolStripMenuItem_Click);
            // 
            // vaciarCampoToolStripMenuItem
            // 
            this.vaciarCampoToolStripMenuItem.Name = "vaciarCampoToolStripMenuItem";
            this.vaciarCampoToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.vaciarCampoToolStripMenuItem.Text = "Vaciar campo";
            this.vaciarCampoToolStripMenuItem.Click += new System.EventHandler(this.vaciarCampoToolStripMenuItem_Click);
            // 
            // pasarAMayúsculasToolStripMenuItem
            // 
            this.pasarAMayúsculasToolStripMenuItem.Name = "pasarAMayúsculasToolStripMenuItem";
            this.pasarAMayúsculasToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.pasarAMayúsculasToolStripMenuItem.Text = "Pasar a mayúsculas";
            this.pasarAMayúsculasToolStripMenuItem.Click += new System.EventHandler(this.pasarAMayúsculasToolStripMenuItem_Click);
            // 
            // etiqueta
            // 
            this.etiqueta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etiqueta.ForeColor = System.Drawing.Color.Navy;
            this.etiqueta.Location = new System.Drawing.Point(0, 0);
            this.etiqueta.Name = "etiqueta";
            this.etiqueta.Size = new System.Drawing.Size(100, 16);
            this.etiqueta.TabIndex = 1;
            // 
            // iconoAyuda1
            // 
            this.iconoAyuda1._Mensaje = null;
            this.iconoAyuda1.BackColor = System.Drawing.Color.Transparent;
            this.iconoAyuda1.Location = new System.Drawing.Point(42, 10);
            this.iconoAyuda1.Name = "iconoAyuda1";
            this.iconoAyuda1.Size = new System.Drawing.Size(16, 16);
            this.iconoAyuda1.TabIndex = 6;
            // 
            // Entrada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.iconoAyuda1);
            this.Controls.Add(this.Caja);
            this.Controls.Add(this.etiqueta);
            this.Name = "Entrada";
            this.Size = new System.Drawing.Size(100, 36);
            this.Click += new System.EventHandler(this.Entrada_Click);
            this.Enter += new System.EventHandler(this.Entrada_Enter);
            this.Leave += new System.EventHandler(this.Entrada_Leave);
            this.Resize += new System.EventHandler(this.Entrada_Resize);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox Caja;
        private System.Windows.Forms.Label etiqueta;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem introduceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vaciarCampoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasarAMayúsculasToolStripMenuItem;
        private IconoAyuda iconoAyuda1;
    }
}
