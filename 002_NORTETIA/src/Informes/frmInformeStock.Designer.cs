namespace NORTETIA.Informes
{
    partial class frmInformeStock
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.etiqueta = new System.Windows.Forms.Label();
            this.CampoOrdenacion = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SentidoOrdenacion = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CampoAgrupacion = new System.Windows.Forms.ComboBox();
            this.agrupacion2 = new Controles.Componentes.Agrupacion();
            this.boton1 = new Controles.Componentes.Boton();
            this.agrupacion1 = new Controles.Componentes.Agrupacion();
            this.Almacen = new Controles.EntradaConsulta();
            this.datos1 = new Controles.Datos();
            this.Producto = new Controles.EntradaConsulta();
            this.Desde = new Controles.Componentes.Entrada();
            this.etiqueta1 = new Controles.Componentes.Etiqueta();
            this.agrupacion3 = new Controles.Componentes.Agrupacion();
            this.TipoInforme = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ddlFamilia = new Controles.EntradaConsulta();
            this.SuspendLayout();
            // 
            // etiqueta
            // 
            this.etiqueta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etiqueta.ForeColor = System.Drawing.Color.Navy;
            this.etiqueta.Location = new System.Drawing.Point(12, 41);
            this.etiqueta.Name = "etiqueta";
            this.etiqueta.Size = new System.Drawing.Size(239, 16);
            this.etiqueta.TabIndex = 42;
            this.etiqueta.Text = "CAMPO DE ORDENACIÓN";
            // 
            // CampoOrdenacion
            // 
            this.CampoOrdenacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CampoOrdenacion.FormattingEnabled = true;
            this.CampoOrdenacion.Items.AddRange(new object[] {
            "CÓDIGO PRODUCTO",
            "NOMBRE PRODUCTO",
            "CÓDIGO ALMACÉN",
            "NOMBRE ALMACÉN",
            "CANTIDAD"});
            this.CampoOrdenacion.Location = new System.Drawing.Point(15, 60);
            this.CampoOrdenacion.Name = "CampoOrdenacion";
            this.CampoOrdenacion.Size = new System.Drawing.Size(133, 22);
            this.CampoOrdenacion.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(151, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 16);
            this.label1.TabIndex = 44;
            this.label1.Text = "SENTIDO DE ORDENACIÓN";
            // 
            // SentidoOrdenacion
            // 
            this.SentidoOrdenacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SentidoOrdenacion.FormattingEnabled = true;
            this.SentidoOrdenacion.Items.AddRange(new object[] {
            "ASCENDENTE",
            "DESCENDENTE"});
            this.SentidoOrdenacion.Location = new System.Drawing.Point(154, 60);
            this.SentidoOrdenacion.Name = "SentidoOrdenacion";
            this.SentidoOrdenacion.Size = new System.Drawing.Size(135, 22);
            this.SentidoOrdenacion.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(452, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 16);
            this.label2.TabIndex = 48;
            this.label2.Text = "CAMPO DE AGRUPACIÓN";
            // 
            // CampoAgrupacion
            // 
            this.CampoAgrupacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CampoAgrupacion.FormattingEnabled = true;
            this.CampoAgrupacion.Items.AddRange(new object[] {
            "SIN AGRUPAR",
            "ALMACÉN",
            "PRODUCTO"});
            this.CampoAgrupacion.Location = new System.Drawing.Point(455, 60);
            this.CampoAgrupacion.Name = "CampoAgrupacion";
            this.CampoAgrupacion.Size = new System.Drawing.Size(133, 22);
            this.CampoAgrupacion.TabIndex = 3;
            // 
            // agrupacion2
            // 
            this.agrupacion2._Titulo = "AGRUPACIÓN";
            this.agrupacion2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agrupacion2.ForeColor = System.Drawing.Color.Navy;
            this.agrupacion2.Location = new System.Drawing.Point(307, 26);
            this.agrupacion2.Name = "agrupacion2";
            this.agrupacion2.Size = new System.Drawing.Size(292, 69);
            this.agrupacion2.TabIndex = 46;
            this.agrupacion2.TabStop = false;
            this.agrupacion2.Text = "AGRUPACIÓN";
            // 
            // boton1
            // 
            this.boton1._AyudaContextual = null;
            this.boton1._TextoBoton = "VER EL INFORME";
            this.boton1._TipoBoton = Controles.Componentes.Boton.Tipo.VER;
            this.boton1.ForeColor = System.Drawing.Color.Navy;
            this.boton1.Location = new System.Drawing.Point(4, 173);
            this.boton1.Name = "boton1";
            this.boton1.Size = new System.Drawing.Size(595, 45);
            this.boton1.TabIndex = 8;
            this.boton1.__AlPulsar += new System.EventHandler(this.boton1___AlPulsar);
            // 
            // agrupacion1
            // 
            this.agrupacion1._Titulo = "ORDENACIÓN";
            this.agrupacion1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agrupacion1.ForeColor = System.Drawing.Color.Navy;
            this.agrupacion1.Location = new System.Drawing.Point(4, 26);
            this.agrupacion1.Name = "agrupacion1";
            this.agrupacion1.Size = new System.Drawing.Size(298, 69);
            this.agrupacion1.TabIndex = 40;
            this.agrupacion1.TabStop = false;
            this.agrupacion1.Text = "ORDENACIÓN";
            // 
            // Almacen
            // 
            this.Almacen._AnchoEntrada = 40;
            this.Almacen._AsociadoHijo = null;
            this.Almacen._AsociadoPadre = null;
            this.Almacen._AyudaContextual = null;
            this.Almacen._CampoAsociado = "";
            this.Almacen._CampoAVisualizar = null;
            this.Almacen._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.Almacen._ColorFondoTabla = System.Drawing.Color.Empty;
            this.Almacen._Columna = "ALMACEN";
            this.Almacen._ComponenteDatos = this.datos1;
            this.Almacen._ConectadoDatos = true;
            this.Almacen._Consulta = "SELECT ID,NOMBRE FROM ALMACENES";
            this.Almacen._FuenteEntrada = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Almacen._FuenteSalida = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Almacen._IndiceBarraDetalle = 0;
            this.Almacen._NombreTablaLectura = null;
            this.Almacen._Numerico = false;
            this.Almacen._TablaCentrado = false;
            this.Almacen._TablaDerecha = false;
            this.Almacen._TablaIzquierda = false;
            this.Almacen._TablaVisible = true;
            this.Almacen._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
            this.Almacen._Titulo = "ALMACEN";
            this.Almacen._ValorInicial = null;
            this.Almacen._ValorPorDefecto = null;
            this.Almacen._ValorSalida = "   ";
            this.Almacen._VisibleSalida = true;
            this.Almacen.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Almacen.Location = new System.Drawing.Point(292, 120);
            this.Almacen.Name = "Almacen";
            this.Almacen.Size = new System.Drawing.Size(174, 36);
            this.Almacen.TabIndex = 6;
            // 
            // datos1
            // 
            this.datos1._ClaveDetalle = null;
            this.datos1._ClaveMaestro = "ID";
            this.datos1._Consulta1 = null;
            this.datos1._Consulta2 = null;
            this.datos1._ConsultaOrden = null;
            this.datos1._Formulario = this;
            this.datos1._NombreTabla = "ENTRADAS";
            this.datos1._NombreTablaDetalle = null;
            this.datos1._NombreTablaDetalle2 = null;
            this.datos1._NombreTablaDetalle3 = null;
            this.datos1._NombreTablaDetalle4 = null;
            this.datos1._NombreTablaDetalle5 = null;
            this.datos1._NombreTablaDetalle6 = null;
            this.datos1._NombreTablaDetalle7 = null;
            this.datos1._NombreTablaDetalle8 = null;
            this.datos1._Tabla = null;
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
            this.datos1.Location = new System.Drawing.Point(430, 3);
            this.datos1.Name = "datos1";
            this.datos1.Size = new System.Drawing.Size(36, 38);
            this.datos1.TabIndex = 39;
            this.datos1.Visible = false;
            // 
            // Producto
            // 
            this.Producto._AnchoEntrada = 40;
            this.Producto._AsociadoHijo = null;
            this.Producto._AsociadoPadre = null;
            this.Producto._AyudaContextual = null;
            this.Producto._CampoAsociado = "";
            this.Producto._CampoAVisualizar = null;
            this.Producto._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.Producto._ColorFondoTabla = System.Drawing.Color.Empty;
            this.Producto._Columna = "PRODUCTO";
            this.Producto._ComponenteDatos = this.datos1;
            this.Producto._ConectadoDatos = true;
            this.Producto._Consulta = "SELECT ID,NOMBRE FROM PRODUCTOS";
            this.Producto._FuenteEntrada = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Producto._FuenteSalida = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Producto._IndiceBarraDetalle = 0;
            this.Producto._NombreTablaLectura = null;
            this.Producto._Numerico = false;
            this.Producto._TablaCentrado = false;
            this.Producto._TablaDerecha = false;
            this.Producto._TablaIzquierda = false;
            this.Producto._TablaVisible = true;
            this.Producto._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
            this.Producto._Titulo = "PRODUCTO";
            this.Producto._ValorInicial = null;
            this.Producto._ValorPorDefecto = null;
            this.Producto._ValorSalida = "   ";
            this.Producto._VisibleSalida = true;
            this.Producto.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Producto.Location = new System.Drawing.Point(83, 120);
            this.Producto.Name = "Producto";
            this.Producto.Size = new System.Drawing.Size(206, 36);
            this.Producto.TabIndex = 5;
            // 
            // Desde
            // 
            this.Desde._Ancho = 0;
            this.Desde._AyudaContextual = null;
            this.Desde._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.Desde._ColorFondoTabla = System.Drawing.Color.Empty;
            this.Desde._Columna = "FECHA";
            this.Desde._Decimales = 0;
            this.Desde._EsPorcentaje = false;
            this.Desde._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Desde._Imagen1 = null;
            this.Desde._Imagen2 = null;
            this.Desde._IndiceBarraDetalle = 0;
            this.Desde._MaxCaracteres = 10;
            this.Desde._Pdf = null;
            this.Desde._RealNegativo = false;
            this.Desde._TablaAncho = 0;
            this.Desde._TablaCentrado = false;
            this.Desde._TablaDerecha = false;
            this.Desde._TablaIzquierda = false;
            this.Desde._TablaNegrita = false;
            this.Desde._TablaVisible = true;
            this.Desde._TextoBloqueo = null;
            this.Desde._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.Desde._TipoDato = Controles.Componentes.Entrada.TipoDato.FECHA;
            this.Desde._Titulo = "FECHA";
            this.Desde._ValorInicial = null;
            this.Desde._ValorPorDefecto = null;
            this.Desde.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Desde.Location = new System.Drawing.Point(15, 120);
            this.Desde.Name = "Desde";
            this.Desde.Size = new System.Drawing.Size(65, 36);
            this.Desde.TabIndex = 4;
            // 
            // etiqueta1
            // 
            this.etiqueta1._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1._Titulo = "Parametrización del informe";
            this.etiqueta1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1.Location = new System.Drawing.Point(0, 3);
            this.etiqueta1.Name = "etiqueta1";
            this.etiqueta1.Size = new System.Drawing.Size(609, 17);
            this.etiqueta1.TabIndex = 38;
            // 
            // agrupacion3
            // 
            this.agrupacion3._Titulo = "FILTRADO";
            this.agrupacion3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agrupacion3.ForeColor = System.Drawing.Color.Navy;
            this.agrupacion3.Location = new System.Drawing.Point(4, 101);
            this.agrupacion3.Name = "agrupacion3";
            this.agrupacion3.Size = new System.Drawing.Size(595, 66);
            this.agrupacion3.TabIndex = 49;
            this.agrupacion3.TabStop = false;
            this.agrupacion3.Text = "FILTRADO";
            // 
            // TipoInforme
            // 
            this.TipoInforme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TipoInforme.FormattingEnabled = true;
            this.TipoInforme.Items.AddRange(new object[] {
            "DETALLADO",
            "TOTALIZADO"});
            this.TipoInforme.Location = new System.Drawing.Point(316, 60);
            this.TipoInforme.Name = "TipoInforme";
            this.TipoInforme.Size = new System.Drawing.Size(133, 22);
            this.TipoInforme.TabIndex = 2;
            this.TipoInforme.SelectedIndexChanged += new System.EventHandler(this.TipoInforme_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(313, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(136, 16);
            this.label4.TabIndex = 56;
            this.label4.Text = "TIPO DE INFORME";
            // 
            // ddlFamilia
            // 
            this.ddlFamilia._AnchoEntrada = 40;
            this.ddlFamilia._AsociadoHijo = null;
            this.ddlFamilia._AsociadoPadre = null;
            this.ddlFamilia._AyudaContextual = null;
            this.ddlFamilia._CampoAsociado = "";
            this.ddlFamilia._CampoAVisualizar = null;
            this.ddlFamilia._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.ddlFamilia._ColorFondoTabla = System.Drawing.Color.Empty;
            this.ddlFamilia._Columna = "FAMILIA";
            this.ddlFamilia._ComponenteDatos = this.datos1;
            this.ddlFamilia._ConectadoDatos = true;
            this.ddlFamilia._Consulta = "SELECT ID,NOMBRE FROM FAMILIAS";
            this.ddlFamilia._FuenteEntrada = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlFamilia._FuenteSalida = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlFamilia._IndiceBarraDetalle = 0;
            this.ddlFamilia._NombreTablaLectura = "FAMILIAS";
            this.ddlFamilia._Numerico = false;
            this.ddlFamilia._TablaCentrado = false;
            this.ddlFamilia._TablaDerecha = false;
            this.ddlFamilia._TablaIzquierda = false;
            this.ddlFamilia._TablaVisible = true;
            this.ddlFamilia._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
            this.ddlFamilia._Titulo = "FAMILIA";
            this.ddlFamilia._ValorInicial = null;
            this.ddlFamilia._ValorPorDefecto = null;
            this.ddlFamilia._ValorSalida = "   ";
            this.ddlFamilia._VisibleSalida = true;
            this.ddlFamilia.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ddlFamilia.Location = new System.Drawing.Point(469, 120);
            this.ddlFamilia.Name = "ddlFamilia";
            this.ddlFamilia.Size = new System.Drawing.Size(119, 36);
            this.ddlFamilia.TabIndex = 7;
            // 
            // frmInformeStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(603, 219);
            this.Controls.Add(this.ddlFamilia);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TipoInforme);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CampoAgrupacion);
            this.Controls.Add(this.agrupacion2);
            this.Controls.Add(this.SentidoOrdenacion);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.boton1);
            this.Controls.Add(this.etiqueta);
            this.Controls.Add(this.CampoOrdenacion);
            this.Controls.Add(this.agrupacion1);
            this.Controls.Add(this.Almacen);
            this.Controls.Add(this.Producto);
            this.Controls.Add(this.Desde);
            this.Controls.Add(this.datos1);
            this.Controls.Add(this.etiqueta1);
            this.Controls.Add(this.agrupacion3);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInformeStock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Acceso al informe de stock";
            this.Load += new System.EventHandler(this.frmBasicoDatos_Load);
            this.ResumeLayout(false);

        }

        #endregion

        public Controles.Datos datos1;
        private Controles.Componentes.Agrupacion agrupacion1;
        private Controles.EntradaConsulta Almacen;
        private Controles.EntradaConsulta Producto;
        private Controles.Componentes.Entrada Desde;
        private Controles.Componentes.Etiqueta etiqueta1;
        private Controles.Componentes.Boton boton1;
        private System.Windows.Forms.Label etiqueta;
        private System.Windows.Forms.ComboBox CampoOrdenacion;
        private System.Windows.Forms.ComboBox SentidoOrdenacion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CampoAgrupacion;
        private Controles.Componentes.Agrupacion agrupacion2;
        private Controles.Componentes.Agrupacion agrupacion3;
        private System.Windows.Forms.ComboBox TipoInforme;
        private System.Windows.Forms.Label label4;
        private Controles.EntradaConsulta ddlFamilia;
    }
}
