namespace NORTETIA.Auxiliares
{
    partial class frmCausasEntrada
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

        #region "Código generado por el Diseñador de Windows Forms"

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCausasEntrada));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.solapa1 = new Controles.Componentes.Solapa();
            this.navegadorDatos1 = new Controles.Componentes.NavegadorDatos();
            this.datos1 = new Controles.Datos();
            this.tablaListado1 = new Controles.Componentes.TablaListado();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.icoBlo = new Controles.Componentes.Icono();
            this.labelBlo = new System.Windows.Forms.Label();
            this.etiqueta2 = new Controles.Componentes.Etiqueta();
            this.entId = new Controles.Componentes.Entrada();
            this.entrada4 = new Controles.Componentes.Entrada();
            this.etiqueta1 = new Controles.Componentes.Etiqueta();
            this.solapa1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablaListado1)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // solapa1
            // 
            this.solapa1._Navegador = this.navegadorDatos1;
            this.solapa1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.solapa1.Controls.Add(this.tabPage1);
            this.solapa1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.solapa1.Location = new System.Drawing.Point(0, 0);
            this.solapa1.Name = "solapa1";
            this.solapa1.SelectedIndex = 0;
            this.solapa1.Size = new System.Drawing.Size(710, 467);
            this.solapa1.TabIndex = 14;
            // 
            // navegadorDatos1
            // 
            this.navegadorDatos1._Datos = this.datos1;
            this.navegadorDatos1._TextoAyuda = null;
            this.navegadorDatos1._Tipo = Controles.Componentes.NavegadorDatos.Tipo.NORMAL;
            this.navegadorDatos1._VisibleActualizar = true;
            this.navegadorDatos1._VisibleAnterior = true;
            this.navegadorDatos1._VisibleBuscar = true;
            this.navegadorDatos1._VisibleFiltrar = true;
            this.navegadorDatos1._VisibleListadoAvanzado = true;
            this.navegadorDatos1._VisiblePrimero = true;
            this.navegadorDatos1._VisibleSiguiente = true;
            this.navegadorDatos1._VisibleUltimo = true;
            this.navegadorDatos1.BackColor = System.Drawing.Color.Transparent;
            this.navegadorDatos1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("navegadorDatos1.BackgroundImage")));
            this.navegadorDatos1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.navegadorDatos1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.navegadorDatos1.Location = new System.Drawing.Point(0, 467);
            this.navegadorDatos1.Name = "navegadorDatos1";
            this.navegadorDatos1.Size = new System.Drawing.Size(710, 48);
            this.navegadorDatos1.TabIndex = 3;
            this.navegadorDatos1.__AntesDeBorrarMaestro += new System.EventHandler(this.navegadorDatos1___AntesDeBorrarMaestro);
            this.navegadorDatos1.__AntesDeActualizarMaestro += new System.EventHandler(this.navegadorDatos1___AntesDeActualizarMaestro);
            // 
            // datos1
            // 
            this.datos1._ClaveDetalle = null;
            this.datos1._ClaveMaestro = "ID";
            this.datos1._Consulta1 = null;
            this.datos1._Consulta2 = null;
            this.datos1._ConsultaOrden = null;
            this.datos1._Formulario = this;
            this.datos1._NombreTabla = "CAUSASENTRADA";
            this.datos1._NombreTablaDetalle = null;
            this.datos1._NombreTablaDetalle2 = null;
            this.datos1._NombreTablaDetalle3 = null;
            this.datos1._NombreTablaDetalle4 = null;
            this.datos1._NombreTablaDetalle5 = null;
            this.datos1._NombreTablaDetalle6 = null;
            this.datos1._NombreTablaDetalle7 = null;
            this.datos1._NombreTablaDetalle8 = null;
            this.datos1._Tabla = this.tablaListado1;
            this.datos1._TablaDetalle = null;
            this.datos1._TablaDetalle2 = null;
            this.datos1._TablaDetalle3 = null;
            this.datos1._TablaDetalle4 = null;
            this.datos1._TablaDetalle5 = null;
            this.datos1._TablaDetalle6 = null;
            this.datos1._TablaDetalle7 = null;
            this.datos1._TablaDetalle8 = null;
            this.datos1._Tipo = Controles.Datos.Tipo.NORMAL;
            this.datos1._Usuario = "";
            this.datos1.BackColor = System.Drawing.SystemColors.Info;
            this.datos1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.datos1.Location = new System.Drawing.Point(666, 15);
            this.datos1.Name = "datos1";
            this.datos1.Size = new System.Drawing.Size(36, 35);
            this.datos1.TabIndex = 33;
            this.datos1.Visible = false;
            // 
            // tablaListado1
            // 
            this.tablaListado1._Datos = this.datos1;
            this.tablaListado1._Formulario = null;
            this.tablaListado1._IndiceBarraDetalle = 0;
            this.tablaListado1._Tipo = Controles.Componentes.TablaListado.TipoTabla.MAESTRO;
            this.tablaListado1._Titulo = null;
            this.tablaListado1.AllowUserToAddRows = false;
            this.tablaListado1.AllowUserToDeleteRows = false;
            this.tablaListado1.AllowUserToOrderColumns = true;
            this.tablaListado1.AllowUserToResizeColumns = false;
            this.tablaListado1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tablaListado1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tablaListado1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tablaListado1.DefaultCellStyle = dataGridViewCellStyle2;
            this.tablaListado1.Location = new System.Drawing.Point(0, 15);
            this.tablaListado1.MultiSelect = false;
            this.tablaListado1.Name = "tablaListado1";
            this.tablaListado1.ReadOnly = true;
            this.tablaListado1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.tablaListado1.RowHeadersWidth = 30;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            this.tablaListado1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.tablaListado1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tablaListado1.Size = new System.Drawing.Size(702, 362);
            this.tablaListado1.TabIndex = 24;
            this.tablaListado1.TabStop = false;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPage1.Controls.Add(this.icoBlo);
            this.tabPage1.Controls.Add(this.labelBlo);
            this.tabPage1.Controls.Add(this.etiqueta2);
            this.tabPage1.Controls.Add(this.datos1);
            this.tabPage1.Controls.Add(this.tablaListado1);
            this.tabPage1.Controls.Add(this.entId);
            this.tabPage1.Controls.Add(this.entrada4);
            this.tabPage1.Controls.Add(this.etiqueta1);
            this.tabPage1.ImageIndex = 0;
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(702, 440);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Edición de registros";
            // 
            // icoBlo
            // 
            this.icoBlo._Codigo = 668;
            this.icoBlo.Location = new System.Drawing.Point(104, 395);
            this.icoBlo.Name = "icoBlo";
            this.icoBlo.Size = new System.Drawing.Size(20, 22);
            this.icoBlo.TabIndex = 62;
            // 
            // labelBlo
            // 
            this.labelBlo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelBlo.ForeColor = System.Drawing.Color.Navy;
            this.labelBlo.Location = new System.Drawing.Point(131, 400);
            this.labelBlo.Name = "labelBlo";
            this.labelBlo.Size = new System.Drawing.Size(467, 15);
            this.labelBlo.TabIndex = 63;
            this.labelBlo.Text = "ESTE REGISTRO NO SE PUEDE ELIMINAR (USO DEL SISTEMA)";
            // 
            // etiqueta2
            // 
            this.etiqueta2._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.etiqueta2._Titulo = "Edición de registros";
            this.etiqueta2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.etiqueta2.Location = new System.Drawing.Point(0, 378);
            this.etiqueta2.Name = "etiqueta2";
            this.etiqueta2.Size = new System.Drawing.Size(702, 17);
            this.etiqueta2.TabIndex = 25;
            // 
            // entId
            // 
            this.entId._Ancho = 0;
            this.entId._AyudaContextual = null;
            this.entId._CampoClave = true;
            this.entId._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entId._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entId._Columna = "ID";
            this.entId._Decimales = 0;
            this.entId._EsPorcentaje = false;
            this.entId._Fuente = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.entId._Imagen1 = null;
            this.entId._Imagen2 = null;
            this.entId._IndiceBarraDetalle = 0;
            this.entId._MaxCaracteres = 10;
            this.entId._Pdf = null;
            this.entId._RealNegativo = false;
            this.entId._TablaAncho = 0;
            this.entId._TablaCentrado = false;
            this.entId._TablaDerecha = false;
            this.entId._TablaIzquierda = false;
            this.entId._TablaNegrita = false;
            this.entId._TablaVisible = true;
            this.entId._TextoBloqueo = null;
            this.entId._TieneIconoAyuda = "Es el campo identificador de la tabla (es autonumérico y no se puede modificar)";
            this.entId._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entId._TipoDato = Controles.Componentes.Entrada.TipoDato.ENTERO;
            this.entId._Titulo = "ID";
            this.entId._ValorInicial = null;
            this.entId._ValorPorDefecto = null;
            this.entId.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entId.Location = new System.Drawing.Point(2, 400);
            this.entId.Name = "entId";
            this.entId.Size = new System.Drawing.Size(50, 36);
            this.entId.TabIndex = 0;
            this.entId.__DespuesDeCargar += new System.EventHandler(this.entrada1___DespuesDeCargar);
            // 
            // entrada4
            // 
            this.entrada4._Ancho = 0;
            this.entrada4._AyudaContextual = null;
            this.entrada4._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entrada4._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entrada4._Columna = "nombre";
            this.entrada4._Decimales = 0;
            this.entrada4._EsFoco = true;
            this.entrada4._EsPorcentaje = false;
            this.entrada4._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.entrada4._Imagen1 = null;
            this.entrada4._Imagen2 = null;
            this.entrada4._IndiceBarraDetalle = 0;
            this.entrada4._MaxCaracteres = 30;
            this.entrada4._Pdf = null;
            this.entrada4._RealNegativo = false;
            this.entrada4._TablaAncho = 0;
            this.entrada4._TablaCentrado = false;
            this.entrada4._TablaDerecha = false;
            this.entrada4._TablaIzquierda = false;
            this.entrada4._TablaNegrita = false;
            this.entrada4._TablaVisible = true;
            this.entrada4._TextoBloqueo = null;
            this.entrada4._TieneIconoAyuda = null;
            this.entrada4._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entrada4._TipoDato = Controles.Componentes.Entrada.TipoDato.TEXTO;
            this.entrada4._Titulo = "NOMBRE";
            this.entrada4._ValorInicial = null;
            this.entrada4._ValorPorDefecto = null;
            this.entrada4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entrada4.Location = new System.Drawing.Point(53, 400);
            this.entrada4.Name = "entrada4";
            this.entrada4.Size = new System.Drawing.Size(646, 36);
            this.entrada4.TabIndex = 1;
            // 
            // etiqueta1
            // 
            this.etiqueta1._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1._Titulo = "Selección de registros";
            this.etiqueta1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1.Location = new System.Drawing.Point(0, 0);
            this.etiqueta1.Name = "etiqueta1";
            this.etiqueta1.Size = new System.Drawing.Size(702, 17);
            this.etiqueta1.TabIndex = 23;
            // 
            // frmCausasEntrada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(710, 515);
            this.Controls.Add(this.solapa1);
            this.Controls.Add(this.navegadorDatos1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCausasEntrada";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmBasicoDatos_Load);
            this.solapa1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablaListado1)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Controles.Componentes.NavegadorDatos navegadorDatos1;
        private Controles.Componentes.Solapa solapa1;
        protected System.Windows.Forms.TabPage tabPage1;
        protected Controles.Componentes.TablaListado tablaListado1;
        protected Controles.Componentes.Entrada entrada4;
        protected Controles.Componentes.Entrada entId;
        protected Controles.Componentes.Etiqueta etiqueta2;
        private Controles.Componentes.Etiqueta etiqueta1;
        public Controles.Datos datos1;
        protected System.Windows.Forms.Label labelBlo;
        protected Controles.Componentes.Icono icoBlo;
    }
}
