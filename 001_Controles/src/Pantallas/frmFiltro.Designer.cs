namespace Controles.Pantallas
{
    partial class frmFiltro
    {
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
            this.boton1 = new Controles.Componentes.Boton();
            this.entrada1 = new Controles.Componentes.Entrada();
            this.label3 = new System.Windows.Forms.Label();
            this.icono1 = new Controles.Componentes.Icono();
            this.SuspendLayout();
            // 
            // boton1
            // 
            this.boton1._AyudaContextual = null;
            this.boton1._TextoBoton = "BUSCAR";
            this.boton1._TipoBoton = Controles.Componentes.Boton.Tipo.VER;
            this.boton1.ForeColor = System.Drawing.Color.Navy;
            this.boton1.Location = new System.Drawing.Point(12, 81);
            this.boton1.Name = "boton1";
            this.boton1.Size = new System.Drawing.Size(348, 47);
            this.boton1.TabIndex = 1;
            this.boton1.__AlPulsar += new System.EventHandler(this.boton1___AlPulsar);
            // 
            // entrada1
            // 
            this.entrada1._Ancho = 0;
            this.entrada1._AyudaContextual = null;
            this.entrada1._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entrada1._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entrada1._Columna = null;
            this.entrada1._Decimales = 0;
            this.entrada1._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entrada1._Imagen1 = null;
            this.entrada1._Imagen2 = null;
            this.entrada1._IndiceBarraDetalle = 0;
            this.entrada1._MaxCaracteres = 60;
            this.entrada1._Pdf = null;
            this.entrada1._RealNegativo = false;
            this.entrada1._TablaAncho = 0;
            this.entrada1._TablaCentrado = false;
            this.entrada1._TablaDerecha = false;
            this.entrada1._TablaIzquierda = false;
            this.entrada1._TablaNegrita = false;
            this.entrada1._TablaVisible = false;
            this.entrada1._TextoBloqueo = null;
            this.entrada1._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entrada1._TipoDato = Controles.Componentes.Entrada.TipoDato.TEXTO;
            this.entrada1._Titulo = "TEXTO A BUSCAR";
            this.entrada1._ValorInicial = null;
            this.entrada1._ValorPorDefecto = null;
            this.entrada1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entrada1.Location = new System.Drawing.Point(12, 12);
            this.entrada1.Name = "entrada1";
            this.entrada1.Size = new System.Drawing.Size(348, 36);
            this.entrada1.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label3.Location = new System.Drawing.Point(38, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(322, 34);
            this.label3.TabIndex = 69;
            this.label3.Text = "SE BUSCARÁ EN LOS CAMPOS NOMBRES Y OBSERVACIONES";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // icono1
            // 
            this.icono1._Codigo = 565;
            this.icono1.Location = new System.Drawing.Point(12, 50);
            this.icono1.Name = "icono1";
            this.icono1.Size = new System.Drawing.Size(20, 26);
            this.icono1.TabIndex = 76;
            // 
            // frmFiltro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(369, 134);
            this.ControlBox = false;
            this.Controls.Add(this.icono1);
            this.Controls.Add(this.boton1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.entrada1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFiltro";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TEXTO A BUSCAR";
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFiltro_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
