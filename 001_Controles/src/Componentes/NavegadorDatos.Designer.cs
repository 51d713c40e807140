namespace Controles.Componentes
{
    partial class NavegadorDatos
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.tlsPrimero = new System.Windows.Forms.ToolStripButton();
            this.tlsSiguiente = new System.Windows.Forms.ToolStripButton();
            this.tlsAnterior = new System.Windows.Forms.ToolStripButton();
            this.tlsUltimo = new System.Windows.Forms.ToolStripButton();
            this.tlsActualizar = new System.Windows.Forms.ToolStripButton();
            this.tlsNuevo = new System.Windows.Forms.ToolStripButton();
            this.tlsGuardar = new System.Windows.Forms.ToolStripButton();
            this.tlsBorrar = new System.Windows.Forms.ToolStripButton();
            this.toolStripListado = new System.Windows.Forms.ToolStripButton();
            this.Avanzado = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Buscar = new System.Windows.Forms.ToolStripButton();
            this.Filtrar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlsPrimero
            // 
            this.tlsPrimero.AutoSize = false;
            this.tlsPrimero.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlsPrimero.ForeColor = System.Drawing.Color.White;
            this.tlsPrimero.Image = global::Controles.Properties.Resources.primero;
            this.tlsPrimero.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsPrimero.Name = "tlsPrimero";
            this.tlsPrimero.Size = new System.Drawing.Size(55, 45);
            this.tlsPrimero.Text = "Primero";
            this.tlsPrimero.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsPrimero.ToolTipText = "Primer registro";
            this.tlsPrimero.Click += new System.EventHandler(this.tlsPrimero_Click);
            // 
            // tlsSiguiente
            // 
            this.tlsSiguiente.AutoSize = false;
            this.tlsSiguiente.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlsSiguiente.ForeColor = System.Drawing.Color.White;
            this.tlsSiguiente.Image = global::Controles.Properties.Resources.siguiente;
            this.tlsSiguiente.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsSiguiente.Name = "tlsSiguiente";
            this.tlsSiguiente.Size = new System.Drawing.Size(55, 45);
            this.tlsSiguiente.Text = "Siguiente";
            this.tlsSiguiente.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsSiguiente.ToolTipText = "Registro siguiente";
            this.tlsSiguiente.Click += new System.EventHandler(this.tlsSiguiente_Click);
            // 
            // tlsAnterior
            // 
            this.tlsAnterior.AutoSize = false;
            this.tlsAnterior.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlsAnterior.ForeColor = System.Drawing.Color.White;
            this.tlsAnterior.Image = global::Controles.Properties.Resources.anterior;
            this.tlsAnterior.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsAnterior.Name = "tlsAnterior";
            this.tlsAnterior.Size = new System.Drawing.Size(55, 45);
            this.tlsAnterior.Text = "Anterior";
            this.tlsAnterior.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsAnterior.ToolTipText = "Registro anterior";
            this.tlsAnterior.Click += new System.EventHandler(this.tlsAnterior_Click);
            // 
            // tlsUltimo
            // 
            this.tlsUltimo.AutoSize = false;
            this.tlsUltimo.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlsUltimo.ForeColor = System.Drawing.Color.White;
            this.tlsUltimo.Image = global::Controles.Properties.Resources.ultimo;
            this.tlsUltimo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsUltimo.Name = "tlsUltimo";
            this.tlsUltimo.Size = new System.Drawing.Size(55, 45);
            this.tlsUltimo.Text = "Último";
            this.tlsUltimo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsUltimo.ToolTipText = "Último registro";
            this.tlsUltimo.Click += new System.EventHandler(this.tlsUltimo_Click);
            // 
            // tlsActualizar
            // 
            this.tlsActualizar.AutoSize = false;
            this.tlsActualizar.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlsActualizar.ForeColor = System.Drawing.Color.White;
            this.tlsActualizar.Image = global::Controles.Properties.Resources.refrescar;
            this.tlsActualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsActualizar.Name = "tlsActualizar";
            this.tlsActualizar.Size = new System.Drawing.Size(55, 45);
            this.tlsActualizar.Text = "Refrescar";
            this.tlsActualizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsActualizar.ToolTipText = "Refrescar los datos";
            this.tlsActualizar.Click += new System.EventHandler(this.tlsActualizar_Click);
            // 
            // tlsNuevo
            // 
            this.tlsNuevo.AutoSize = false;
            this.tlsNuevo.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlsNuevo.ForeColor = System.Drawing.Color.White;
            this.tlsNuevo.Image = global::Controles.Properties.Resources.nuevo;
            this.tlsNuevo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsNuevo.Name = "tlsNuevo";
            this.tlsNuevo.Size = new System.Drawing.Size(60, 45);
            this.tlsNuevo.Text = "Nuevo";
            this.tlsNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsNuevo.ToolTipText = "Nuevo registro";
            this.tlsNuevo.Click += new System.EventHandler(this.tlsNuevo_Click);
            // 
            // tlsGuardar
            // 
            this.tlsGuardar.AutoSize = false;
            this.tlsGuardar.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlsGuardar.ForeColor = System.Drawing.Color.White;
            this.tlsGuardar.Image = global::Controles.Properties.Resources.guardar;
            this.tlsGuardar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsGuardar.Name = "tlsGuardar";
            this.tlsGuardar.Size = new System.Drawing.Size(67, 45);
            this.tlsGuardar.Text = "Guardar";
            this.tlsGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsGuardar.ToolTipText = "Guardar registro";
            this.tlsGuardar.Click += new System.EventHandler(this.tlsGuardar_Click);
            // 
            // tlsBorrar
            // 
            this.tlsBorrar.AutoSize = false;
            this.tlsBorrar.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlsBorrar.ForeColor = System.Drawing.Color.White;
            this.tlsBorrar.Image = global::Controles.Properties.Resources.borrar;
            this.tlsBorrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsBorrar.Name = "tlsBorrar";
            this.tlsBorrar.Size = new System.Drawing.Size(55, 45);
            this.tlsBorrar.Text = "Borrar";
            this.tlsBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsBorrar.ToolTipText = "Borrar registro";
            this.tlsBorrar.Click += new System.EventHandler(this.tlsBorrar_Click);
            // 
            // toolStripListado
            // 
            this.toolStripListado.AutoSize = false;
            this.toolStripListado.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripListado.ForeColor = System.Drawing.Color.White;
            this.toolStripListado.Image = global::Controles.Properties.Resources.listado;
            this.toolStripListado.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripListado.Name = "toolStripListado";
            this.toolStripListado.Size = new System.Drawing.Size(55, 45);
            this.toolStripListado.Text = "Listado";
            this.toolStripListado.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripListado.ToolTipText = "Listado avanzado";
            this.toolStripListado.Visible = false;
            this.toolStripListado.Click += new System.EventHandler(toolStripListado_Click);
            // 
            // Avanzado
            // 
            this.Avanzado.AutoSize = false;
            this.Avanzado.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avanzado.ForeColor = System.Drawing.Color.White;
            this.Avanzado.Image = global::Controles.Properties.Resources.listado;
            this.Avanzado.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Avanzado.Name = "Avanzado";
            this.Avanzado.Size = new System.Drawing.Size(55, 45);
            this.Avanzado.Text = "Avanzado";
            this.Avanzado.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Avanzado.ToolTipText = "Listado avanzado";
            this.Avanzado.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.Maroon;
            this.toolStrip1.BackgroundImage = global::Controles.Properties.Resources.BarraFondo;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsPrimero,
            this.tlsAnterior,
            this.tlsSiguiente,
            this.tlsUltimo,
            this.tlsActualizar,
            this.tlsNuevo,
            this.tlsGuardar,
            this.tlsBorrar,
            this.toolStripListado,
            this.Avanzado,
            this.Buscar,
            this.Filtrar,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(891, 48);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Buscar
            // 
            this.Buscar.AutoSize = false;
            this.Buscar.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Buscar.ForeColor = System.Drawing.Color.White;
            this.Buscar.Image = global::Controles.Properties.Resources.Buscar;
            this.Buscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Buscar.Name = "Buscar";
            this.Buscar.Size = new System.Drawing.Size(55, 45);
            this.Buscar.Text = "Buscar";
            this.Buscar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Buscar.ToolTipText = "Buscar registro";
            this.Buscar.Visible = false;
            // 
            // Filtrar
            // 
            this.Filtrar.AutoSize = false;
            this.Filtrar.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Filtrar.ForeColor = System.Drawing.Color.White;
            this.Filtrar.Image = global::Controles.Properties.Resources.Buscar;
            this.Filtrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Filtrar.Name = "Filtrar";
            this.Filtrar.Size = new System.Drawing.Size(55, 45);
            this.Filtrar.Text = "Filtrar";
            this.Filtrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Filtrar.ToolTipText = "Filtrar datos";
            this.Filtrar.Visible = false;
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.AutoSize = false;
            this.toolStripButton2.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton2.ForeColor = System.Drawing.Color.White;
            this.toolStripButton2.Image = global::Controles.Properties.Resources.messagebox_info;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(35, 45);
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton2.ToolTipText = "Ayuda de esta pantalla";
            this.toolStripButton2.Visible = false;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // NavegadorDatos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.BackgroundImage = global::Controles.Properties.Resources.BarraFondo;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.toolStrip1);
            this.Name = "NavegadorDatos";
            this.Size = new System.Drawing.Size(859, 48);
            this.Resize += new System.EventHandler(this.NavegadorDatos_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolStripButton toolStripListado;
        private System.Windows.Forms.ToolStripButton Avanzado;
        private System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton tlsPrimero;
        public System.Windows.Forms.ToolStripButton tlsSiguiente;
        public System.Windows.Forms.ToolStripButton tlsAnterior;
        public System.Windows.Forms.ToolStripButton tlsUltimo;
        public System.Windows.Forms.ToolStripButton tlsActualizar;
        public System.Windows.Forms.ToolStripButton tlsNuevo;
        public System.Windows.Forms.ToolStripButton tlsGuardar;
        public System.Windows.Forms.ToolStripButton tlsBorrar;
        private System.Windows.Forms.ToolStripButton Buscar;
        private System.Windows.Forms.ToolStripButton Filtrar;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        public System.Windows.Forms.BindingSource bindingSource1;
    }
}
