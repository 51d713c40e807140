namespace Controles.Componentes
{
    partial class ImagenEditable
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.picOculta = new System.Windows.Forms.PictureBox();
            this.picAnverso = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.guardarImagenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visualizarImagenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.butEliminarAnverso = new Boton();
            this.butCargarAnverso = new Boton();
            this.cargarImagenDesdeElPortapapelesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.picOculta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAnverso)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTitulo.ForeColor = System.Drawing.Color.Navy;
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(95, 16);
            this.lblTitulo.TabIndex = 179;
            this.lblTitulo.Text = "ANVERSO";
            // 
            // picOculta
            // 
            this.picOculta.Image = global::Controles.Properties.Resources.Unknown;
            this.picOculta.Location = new System.Drawing.Point(88, 23);
            this.picOculta.Name = "picOculta";
            this.picOculta.Size = new System.Drawing.Size(33, 50);
            this.picOculta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picOculta.TabIndex = 183;
            this.picOculta.TabStop = false;
            this.picOculta.Visible = false;
            // 
            // picAnverso
            // 
            this.picAnverso.BackColor = System.Drawing.Color.Azure;
            this.picAnverso.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picAnverso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAnverso.Location = new System.Drawing.Point(0, 13);
            this.picAnverso.Name = "picAnverso";
            this.picAnverso.Size = new System.Drawing.Size(64, 64);
            this.picAnverso.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAnverso.TabIndex = 178;
            this.picAnverso.TabStop = false;
            this.picAnverso.Click += new System.EventHandler(this.picAnverso_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarImagenToolStripMenuItem,
            this.visualizarImagenToolStripMenuItem,
            this.cargarImagenDesdeElPortapapelesToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(270, 92);
            // 
            // guardarImagenToolStripMenuItem
            // 
            this.guardarImagenToolStripMenuItem.Image = global::Controles.Properties.Resources.guardar;
            this.guardarImagenToolStripMenuItem.Name = "guardarImagenToolStripMenuItem";
            this.guardarImagenToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.guardarImagenToolStripMenuItem.Text = "Guardar imagen";
            this.guardarImagenToolStripMenuItem.Click += new System.EventHandler(this.guardarImagenToolStripMenuItem_Click);
            // 
            // visualizarImagenToolStripMenuItem
            // 
            this.visualizarImagenToolStripMenuItem.Image = global::Controles.Properties.Resources.Buscar;
            this.visualizarImagenToolStripMenuItem.Name = "visualizarImagenToolStripMenuItem";
            this.visualizarImagenToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.visualizarImagenToolStripMenuItem.Text = "Visualizar imagen";
            this.visualizarImagenToolStripMenuItem.Click += new System.EventHandler(this.visualizarImagenToolStripMenuItem_Click);
            // 
            // butEliminarAnverso
            // 
            this.butEliminarAnverso._AyudaContextual = null;
            this.butEliminarAnverso._TextoBoton = null;
            this.butEliminarAnverso._TipoBoton = Boton.Tipo.BASURA;
            this.butEliminarAnverso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butEliminarAnverso.ForeColor = System.Drawing.Color.Navy;
            this.butEliminarAnverso.Location = new System.Drawing.Point(64, 44);
            this.butEliminarAnverso.Name = "butEliminarAnverso";
            this.butEliminarAnverso.Size = new System.Drawing.Size(32, 30);
            this.butEliminarAnverso.TabIndex = 181;
            this.butEliminarAnverso.__AlPulsar += new System.EventHandler(this.butEliminarAnverso___AlPulsar);
            // 
            // butCargarAnverso
            // 
            this.butCargarAnverso._AyudaContextual = null;
            this.butCargarAnverso._TextoBoton = null;
            this.butCargarAnverso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butCargarAnverso.ForeColor = System.Drawing.Color.Navy;
            this.butCargarAnverso.Location = new System.Drawing.Point(64, 12);
            this.butCargarAnverso.Name = "butCargarAnverso";
            this.butCargarAnverso.Size = new System.Drawing.Size(32, 30);
            this.butCargarAnverso.TabIndex = 180;
            this.butCargarAnverso.__AlPulsar += new System.EventHandler(this.butCargarAnverso___AlPulsar);
            // 
            // cargarImagenDesdeElPortapapelesToolStripMenuItem
            // 
            this.cargarImagenDesdeElPortapapelesToolStripMenuItem.Image = global::Controles.Properties.Resources._1383068262_kservices;
            this.cargarImagenDesdeElPortapapelesToolStripMenuItem.Name = "cargarImagenDesdeElPortapapelesToolStripMenuItem";
            this.cargarImagenDesdeElPortapapelesToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.cargarImagenDesdeElPortapapelesToolStripMenuItem.Text = "Cargar imagen desde el portapapeles";
            this.cargarImagenDesdeElPortapapelesToolStripMenuItem.Click += new System.EventHandler(this.cargarImagenDesdeElPortapapelesToolStripMenuItem_Click);
            // 
            // ImagenEditable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.picOculta);
            this.Controls.Add(this.butEliminarAnverso);
            this.Controls.Add(this.butCargarAnverso);
            this.Controls.Add(this.picAnverso);
            this.Controls.Add(this.lblTitulo);
            this.Name = "ImagenEditable";
            this.Size = new System.Drawing.Size(95, 77);
            this.Load += new System.EventHandler(this.ImagenEditable_Load);
            this.Leave += new System.EventHandler(this.ImagenEditable_Leave);
            this.Enter += new System.EventHandler(this.ImagenEditable_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.picOculta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAnverso)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Boton butEliminarAnverso;
        private System.Windows.Forms.PictureBox picAnverso;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem guardarImagenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visualizarImagenToolStripMenuItem;
        public Boton butCargarAnverso;
        private System.Windows.Forms.PictureBox picOculta;
        private System.Windows.Forms.ToolStripMenuItem cargarImagenDesdeElPortapapelesToolStripMenuItem;
    }
}
