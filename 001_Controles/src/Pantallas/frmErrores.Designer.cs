namespace Controles.Pantallas
{
    partial class frmErrores
    {
        private System.ComponentModel.IContainer components = null;
        private Componentes.Etiqueta etiqueta1;
        private Componentes.TablaListado tablaListado1;
        private Componentes.Boton boton1;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.etiqueta1 = new Componentes.Etiqueta();
            this.tablaListado1 = new Componentes.TablaListado();
            this.boton1 = new Componentes.Boton();
            ((System.ComponentModel.ISupportInitialize)(this.tablaListado1)).BeginInit();
            this.SuspendLayout();
            // 
            // etiqueta1
            // 
            this.etiqueta1._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1._Titulo = "Ver tabla de errores";
            this.etiqueta1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1.Location = new System.Drawing.Point(4, 5);
            this.etiqueta1.Name = "etiqueta1";
            this.etiqueta1.Size = new System.Drawing.Size(692, 17);
            this.etiqueta1.TabIndex = 0;
            // 
            // tablaListado1
            // 
            this.tablaListado1._Formulario = null;
            this.tablaListado1._IndiceBarraDetalle = 0;
            this.tablaListado1._Tipo = Controles.Componentes.TablaListado.TipoTabla.MAESTRO;
            this.tablaListado1._Titulo = null;
            this.tablaListado1.AllowUserToAddRows = false;
            this.tablaListado1.AllowUserToDeleteRows = false;
            this.tablaListado1.AllowUserToResizeRows = false;
            this.tablaListado1.ColumnHeadersHeight = 25;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tablaListado1.DefaultCellStyle = dataGridViewCellStyle1;
            this.tablaListado1.Location = new System.Drawing.Point(4, 23);
            this.tablaListado1.MultiSelect = false;
            this.tablaListado1.Name = "tablaListado1";
            this.tablaListado1.ReadOnly = true;
            this.tablaListado1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.tablaListado1.RowHeadersWidth = 30;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.tablaListado1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.tablaListado1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tablaListado1.Size = new System.Drawing.Size(692, 400);
            this.tablaListado1.TabIndex = 1;
            this.tablaListado1.TabStop = false;
            // 
            // boton1
            // 
            this.boton1._AyudaContextual = null;
            this.boton1._TextoBoton = "CERRAR LA PANTALLA";
            this.boton1._TipoBoton = Controles.Componentes.Boton.Tipo.CANCELAR;
            this.boton1.ForeColor = System.Drawing.Color.Navy;
            this.boton1.Location = new System.Drawing.Point(4, 427);
            this.boton1.Name = "boton1";
            this.boton1.Size = new System.Drawing.Size(692, 45);
            this.boton1.TabIndex = 2;
            this.boton1.__AlPulsar += new System.EventHandler(this.boton1___AlPulsar);
            // 
            // frmErrores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(700, 477);
            this.Controls.Add(this.boton1);
            this.Controls.Add(this.tablaListado1);
            this.Controls.Add(this.etiqueta1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmErrores";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gestión de errores";
            this.Load += new System.EventHandler(this.frmErrores_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmErrores_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tablaListado1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
