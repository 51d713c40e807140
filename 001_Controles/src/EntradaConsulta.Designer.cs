namespace Controles
{
    partial class EntradaConsulta
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.etiqueta = new System.Windows.Forms.Label();
            this.entrada = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.limpiarElContenidoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salida = new System.Windows.Forms.TextBox();
            this.boton = new System.Windows.Forms.Button();
            this.iconoAyuda1 = new Controles.Componentes.IconoAyuda();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // etiqueta
            // 
            this.etiqueta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etiqueta.ForeColor = System.Drawing.Color.Navy;
            this.etiqueta.Location = new System.Drawing.Point(0, 0);
            this.etiqueta.Name = "etiqueta";
            this.etiqueta.Size = new System.Drawing.Size(170, 16);
            this.etiqueta.TabIndex = 2;
            // 
            // entrada
            // 
            this.entrada.ContextMenuStrip = this.contextMenuStrip1;
            this.entrada.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entrada.Location = new System.Drawing.Point(0, 15);
            this.entrada.Name = "entrada";
            this.entrada.Size = new System.Drawing.Size(40, 20);
            this.entrada.TabIndex = 1;
            this.entrada.TextChanged += new System.EventHandler(this.entrada_TextChanged);
            this.entrada.Enter += new System.EventHandler(this.entrada_Enter);
            this.entrada.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.entrada_KeyPress);
            this.entrada.KeyUp += new System.Windows.Forms.KeyEventHandler(this.entrada_KeyUp);
            this.entrada.Leave += new System.EventHandler(this.entrada_Leave);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.limpiarElContenidoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(184, 26);
            // 
            // limpiarElContenidoToolStripMenuItem
            // 
            this.limpiarElContenidoToolStripMenuItem.Name = "limpiarElContenidoToolStripMenuItem";
            this.limpiarElContenidoToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.limpiarElContenidoToolStripMenuItem.Text = "Limpiar el contenido";
            this.limpiarElContenidoToolStripMenuItem.Click += new System.EventHandler(this.limpiarElContenidoToolStripMenuItem_Click);
            // 
            // salida
            // 
            this.salida.BackColor = System.Drawing.SystemColors.ControlLight;
            this.salida.Cursor = System.Windows.Forms.Cursors.No;
            this.salida.Enabled = false;
            this.salida.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.salida.Location = new System.Drawing.Point(70, 15);
            this.salida.Name = "salida";
            this.salida.Size = new System.Drawing.Size(100, 20);
            this.salida.TabIndex = 5;
            this.salida.TabStop = false;
            // 
            // boton
            // 
            this.boton.BackgroundImage = global::Controles.Properties.Resources.Buscar1;
            this.boton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.boton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.boton.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.boton.Location = new System.Drawing.Point(40, 14);
            this.boton.Name = "boton";
            this.boton.Size = new System.Drawing.Size(30, 22);
            this.boton.TabIndex = 4;
            this.boton.TabStop = false;
            this.boton.UseVisualStyleBackColor = true;
            this.boton.Click += new System.EventHandler(this.boton_Click);
            // 
            // iconoAyuda1
            // 
            this.iconoAyuda1._Mensaje = null;
            this.iconoAyuda1.BackColor = System.Drawing.Color.Transparent;
            this.iconoAyuda1.Location = new System.Drawing.Point(77, 10);
            this.iconoAyuda1.Name = "iconoAyuda1";
            this.iconoAyuda1.Size = new System.Drawing.Size(16, 16);
            this.iconoAyuda1.TabIndex = 7;
            // 
            // EntradaConsulta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.iconoAyuda1);
            this.Controls.Add(this.entrada);
            this.Controls.Add(this.salida);
            this.Controls.Add(this.boton);
            this.Controls.Add(this.etiqueta);
            this.Name = "EntradaConsulta";
            this.Size = new System.Drawing.Size(170, 36);
            this.Load += new System.EventHandler(this.EntradaConsulta_Load);
            this.Enter += new System.EventHandler(this.EntradaConsulta_Enter);
            this.Leave += new System.EventHandler(this.EntradaConsulta_Leave);
            this.Resize += new System.EventHandler(this.EntradaConsulta_Resize);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label etiqueta;
        private System.Windows.Forms.TextBox entrada;
        private System.Windows.Forms.Button boton;
        public System.Windows.Forms.TextBox salida;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem limpiarElContenidoToolStripMenuItem;
        private Controles.Componentes.IconoAyuda iconoAyuda1;
    }
}
