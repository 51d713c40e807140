namespace NORTETIA.Informes
{
    partial class frmInformeMovimientos
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
            this.Hasta = new Controles.Componentes.Entrada();
            this.agrupacion2 = new Controles.Componentes.Agrupacion();
            this.boton1 = new Controles.Componentes.Boton();
            this.agrupacion1 = new Controles.Componentes.Agrupacion();
            this.ddlAlmacen = new Controles.EntradaConsulta();
            this.datos1 = new Controles.Datos();
            this.ddlProducto = new Controles.EntradaConsulta();
            this.Desde = new Controles.Componentes.Entrada();
            this.etiqueta1 = new Controles.Componentes.Etiqueta();
            this.agrupacion3 = new Controles.Componentes.Agrupacion();
            this.ddlCliente = new Controles.EntradaConsulta();
            this.ddlProveedor = new Controles.EntradaConsulta();
            this.ddlResponsable = new Controles.EntradaConsulta();
            this.agrupacion4 = new Controles.Componentes.Agrupacion();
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
            "FECHA",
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
            this.label2.Location = new System.Drawing.Point(313, 41);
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
            "FECHA",
            "PRODUCTO",
            "ALMACÉN"});
            this.CampoAgrupacion.Location = new System.Drawing.Point(316, 60);
            this.CampoAgrupacion.Name = "CampoAgrupacion";
            this.CampoAgrupacion.Size = new System.Drawing.Size(133, 22);
            this.CampoAgrupacion.TabIndex = 2;
            // 
            // Hasta
            // 
            this.Hasta._Ancho = 0;
            this.Hasta._AyudaContextual = null;
            this.Hasta._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.Hasta._ColorFondoTabla = System.Drawing.Color.Empty;
            this.Hasta._Columna = "FECHA";
            this.Hasta._Decimales = 0;
            this.Hasta._EsPorcentaje = false;
            this.Hasta._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Hasta._Imagen1 = null;
            this.Hasta._Imagen2 = null;
            this.Hasta._IndiceBarraDetalle = 0;
            this.Hasta._MaxCaracteres = 10;
            this.Hasta._Pdf = null;
            this.Hasta._RealNegativo = false;
            this.Hasta._TablaAncho = 0;
            this.Hasta._TablaCentrado = false;
            this.Hasta._TablaDerecha = false;
            this.Hasta._TablaIzquierda = false;
            this.Hasta._TablaNegrita = false;
            this.Hasta._TablaVisible = true;
            this.Hasta._TextoBloqueo = null;
            this.Hasta._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.Hasta._TipoDato = Controles.Componentes.Entrada.TipoDato.FECHA;
            this.Hasta._Titulo = "HASTA";
            this.Hasta._ValorInicial = null;
            this.Hasta._ValorPorDefecto = null;
            this.Hasta.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Hasta.Location = new System.Drawing.Point(539, 46);
            this.Hasta.Name = "Hasta";
            this.Hasta.Size = new System.Drawing.Size(65, 36);
            this.Hasta.TabIndex = 4;
            // 
            // agrupacion2
            // 
            this.agrupacion2._Titulo = "AGRUPACIÓN";
            this.agrupacion2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agrupacion2.ForeColor = System.Drawing.Color.Navy;
            this.agrupacion2.Location = new System.Drawing.Point(307, 26);
            this.agrupacion2.Name = "agrupacion2";
            this.agrupacion2.Size = new System.Drawing.Size(150, 69);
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
            this.boton1.Location = new System.Drawing.Point(4, 213);
            this.boton1.Name = "boton1";
            this.boton1.Size = new System.Drawing.Size(609, 45);
            this.boton1.TabIndex = 11;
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
            // ddlAlmacen
            // 
            this.ddlAlmacen._AnchoEntrada = 40;
            this.ddlAlmacen._AsociadoHijo = null;
            this.ddlAlmacen._AsociadoPadre = null;
            this.ddlAlmacen._AyudaContextual = null;
            this.ddlAlmacen._CampoAsociado = "";
            this.ddlAlmacen._CampoAVisualizar = null;
            this.ddlAlmacen._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.ddlAlmacen._ColorFondoTabla = System.Drawing.Color.Empty;
            this.ddlAlmacen._Columna = "ALMACEN";
            this.ddlAlmacen._ComponenteDatos = this.datos1;
            this.ddlAlmacen._ConectadoDatos = true;
            this.ddlAlmacen._Consulta = "SELECT ID,NOMBRE FROM ALMACENES";
            this.ddlAlmacen._FuenteEntrada = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlAlmacen._FuenteSalida = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlAlmacen._IndiceBarraDetalle = 0;
            this.ddlAlmacen._NombreTablaLectura = null;
            this.ddlAlmacen._Numerico = false;
            this.ddlAlmacen._TablaCentrado = false;
            this.ddlAlmacen._TablaDerecha = false;
            this.ddlAlmacen._TablaIzquierda = false;
            this.ddlAlmacen._TablaVisible = true;
            this.ddlAlmacen._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
            this.ddlAlmacen._Titulo = "ALMACEN";
            this.ddlAlmacen._ValorInicial = null;
            this.ddlAlmacen._ValorPorDefecto = null;
            this.ddlAlmacen._ValorSalida = "   ";
            this.ddlAlmacen._VisibleSalida = true;
            this.ddlAlmacen.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ddlAlmacen.Location = new System.Drawing.Point(341, 117);
            this.ddlAlmacen.Name = "ddlAlmacen";
            this.ddlAlmacen.Size = new System.Drawing.Size(263, 36);
            this.ddlAlmacen.TabIndex = 6;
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
            // ddlProducto
            // 
            this.ddlProducto._AnchoEntrada = 40;
            this.ddlProducto._AsociadoHijo = null;
            this.ddlProducto._AsociadoPadre = null;
            this.ddlProducto._AyudaContextual = null;
            this.ddlProducto._CampoAsociado = "";
            this.ddlProducto._CampoAVisualizar = null;
            this.ddlProducto._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.ddlProducto._ColorFondoTabla = System.Drawing.Color.Empty;
            this.ddlProducto._Columna = "PRODUCTO";
            this.ddlProducto._ComponenteDatos = this.datos1;
            this.ddlProducto._ConectadoDatos = true;
            this.ddlProducto._Consulta = "SELECT ID,NOMBRE FROM PRODUCTOS";
            this.ddlProducto._FuenteEntrada = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlProducto._FuenteSalida = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlProducto._IndiceBarraDetalle = 0;
            this.ddlProducto._NombreTablaLectura = null;
            this.ddlProducto._Numerico = false;
            this.ddlProducto._TablaCentrado = false;
            this.ddlProducto._TablaDerecha = false;
            this.ddlProducto._TablaIzquierda = false;
            this.ddlProducto._TablaVisible = true;
            this.ddlProducto._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
            this.ddlProducto._Titulo = "PRODUCTO";
            this.ddlProducto._ValorInicial = null;
            this.ddlProducto._ValorPorDefecto = null;
            this.ddlProducto._ValorSalida = "   ";
            this.ddlProducto._VisibleSalida = true;
            this.ddlProducto.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ddlProducto.Location = new System.Drawing.Point(15, 117);
            this.ddlProducto.Name = "ddlProducto";
            this.ddlProducto.Size = new System.Drawing.Size(320, 36);
            this.ddlProducto.TabIndex = 5;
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
            this.Desde._Titulo = "DESDE";
            this.Desde._ValorInicial = null;
            this.Desde._ValorPorDefecto = null;
            this.Desde.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Desde.Location = new System.Drawing.Point(471, 46);
            this.Desde.Name = "Desde";
            this.Desde.Size = new System.Drawing.Size(65, 36);
            this.Desde.TabIndex = 3;
            // 
            // etiqueta1
            // 
            this.etiqueta1._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1._Titulo = "Parametrización del informe";
            this.etiqueta1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1.Location = new System.Drawing.Point(0, 3);
            this.etiqueta1.Name = "etiqueta1";
            this.etiqueta1.Size = new System.Drawing.Size(613, 17);
            this.etiqueta1.TabIndex = 38;
            // 
            // agrupacion3
            // 
            this.agrupacion3._Titulo = "FILTRADO";
            this.agrupacion3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agrupacion3.ForeColor = System.Drawing.Color.Navy;
            this.agrupacion3.Location = new System.Drawing.Point(4, 101);
            this.agrupacion3.Name = "agrupacion3";
            this.agrupacion3.Size = new System.Drawing.Size(609, 106);
            this.agrupacion3.TabIndex = 49;
            this.agrupacion3.TabStop = false;
            this.agrupacion3.Text = "FILTRADO";
            // 
            // ddlCliente
            // 
            this.ddlCliente._AnchoEntrada = 40;
            this.ddlCliente._AsociadoHijo = null;
            this.ddlCliente._AsociadoPadre = null;
            this.ddlCliente._AyudaContextual = null;
            this.ddlCliente._CampoAsociado = "";
            this.ddlCliente._CampoAVisualizar = null;
            this.ddlCliente._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.ddlCliente._ColorFondoTabla = System.Drawing.Color.Empty;
            this.ddlCliente._Columna = "CLIENTE";
            this.ddlCliente._ComponenteDatos = this.datos1;
            this.ddlCliente._ConectadoDatos = true;
            this.ddlCliente._Consulta = "SELECT ID,NOMBRE FROM CLIENTES";
            this.ddlCliente._FuenteEntrada = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlCliente._FuenteSalida = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlCliente._IndiceBarraDetalle = 0;
            this.ddlCliente._NombreTablaLectura = null;
            this.ddlCliente._Numerico = false;
            this.ddlCliente._TablaCentrado = false;
            this.ddlCliente._TablaDerecha = false;
            this.ddlCliente._TablaIzquierda = false;
            this.ddlCliente._TablaVisible = true;
            this.ddlCliente._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
            this.ddlCliente._Titulo = "CLIENTE";
            this.ddlCliente._ValorInicial = null;
            this.ddlCliente._ValorPorDefecto = null;
            this.ddlCliente._ValorSalida = "   ";
            this.ddlCliente._VisibleSalida = true;
            this.ddlCliente.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ddlCliente.Location = new System.Drawing.Point(15, 159);
            this.ddlCliente.Name = "ddlCliente";
            this.ddlCliente.Size = new System.Drawing.Size(160, 36);
            this.ddlCliente.TabIndex = 7;
            // 
            // ddlProveedor
            // 
            this.ddlProveedor._AnchoEntrada = 40;
            this.ddlProveedor._AsociadoHijo = null;
            this.ddlProveedor._AsociadoPadre = null;
            this.ddlProveedor._AyudaContextual = null;
            this.ddlProveedor._CampoAsociado = "";
            this.ddlProveedor._CampoAVisualizar = null;
            this.ddlProveedor._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.ddlProveedor._ColorFondoTabla = System.Drawing.Color.Empty;
            this.ddlProveedor._Columna = "PROVEEDOR";
            this.ddlProveedor._ComponenteDatos = this.datos1;
            this.ddlProveedor._ConectadoDatos = true;
            this.ddlProveedor._Consulta = "SELECT ID,NOMBRE FROM PROVEEDORES";
            this.ddlProveedor._FuenteEntrada = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlProveedor._FuenteSalida = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlProveedor._IndiceBarraDetalle = 0;
            this.ddlProveedor._NombreTablaLectura = null;
            this.ddlProveedor._Numerico = false;
            this.ddlProveedor._TablaCentrado = false;
            this.ddlProveedor._TablaDerecha = false;
            this.ddlProveedor._TablaIzquierda = false;
            this.ddlProveedor._TablaVisible = true;
            this.ddlProveedor._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
            this.ddlProveedor._Titulo = "PROVEEDOR";
            this.ddlProveedor._ValorInicial = null;
            this.ddlProveedor._ValorPorDefecto = null;
            this.ddlProveedor._ValorSalida = "   ";
            this.ddlProveedor._VisibleSalida = true;
            this.ddlProveedor.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ddlProveedor.Location = new System.Drawing.Point(177, 159);
            this.ddlProveedor.Name = "ddlProveedor";
            this.ddlProveedor.Size = new System.Drawing.Size(169, 36);
            this.ddlProveedor.TabIndex = 8;
            // 
            // ddlResponsable
            // 
            this.ddlResponsable._AnchoEntrada = 40;
            this.ddlResponsable._AsociadoHijo = null;
            this.ddlResponsable._AsociadoPadre = null;
            this.ddlResponsable._AyudaContextual = null;
            this.ddlResponsable._CampoAsociado = "";
            this.ddlResponsable._CampoAVisualizar = null;
            this.ddlResponsable._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.ddlResponsable._ColorFondoTabla = System.Drawing.Color.Empty;
            this.ddlResponsable._Columna = "RESPONSABLE";
            this.ddlResponsable._ComponenteDatos = this.datos1;
            this.ddlResponsable._ConectadoDatos = true;
            this.ddlResponsable._Consulta = "SELECT ID,NOMBRE FROM RESPONSABLES";
            this.ddlResponsable._FuenteEntrada = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlResponsable._FuenteSalida = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlResponsable._IndiceBarraDetalle = 0;
            this.ddlResponsable._NombreTablaLectura = "RESPONSABLES";
            this.ddlResponsable._Numerico = false;
            this.ddlResponsable._TablaCentrado = false;
            this.ddlResponsable._TablaDerecha = false;
            this.ddlResponsable._TablaIzquierda = false;
            this.ddlResponsable._TablaVisible = false;
            this.ddlResponsable._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
            this.ddlResponsable._Titulo = "RESPONSABLE";
            this.ddlResponsable._ValorInicial = null;
            this.ddlResponsable._ValorPorDefecto = null;
            this.ddlResponsable._ValorSalida = "   ";
            this.ddlResponsable._VisibleSalida = true;
            this.ddlResponsable.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ddlResponsable.Location = new System.Drawing.Point(349, 159);
            this.ddlResponsable.Name = "ddlResponsable";
            this.ddlResponsable.Size = new System.Drawing.Size(137, 36);
            this.ddlResponsable.TabIndex = 9;
            // 
            // agrupacion4
            // 
            this.agrupacion4._Titulo = "FECHAS";
            this.agrupacion4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agrupacion4.ForeColor = System.Drawing.Color.Navy;
            this.agrupacion4.Location = new System.Drawing.Point(463, 26);
            this.agrupacion4.Name = "agrupacion4";
            this.agrupacion4.Size = new System.Drawing.Size(150, 69);
            this.agrupacion4.TabIndex = 65;
            this.agrupacion4.TabStop = false;
            this.agrupacion4.Text = "FECHAS";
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
            this.ddlFamilia.Location = new System.Drawing.Point(488, 159);
            this.ddlFamilia.Name = "ddlFamilia";
            this.ddlFamilia.Size = new System.Drawing.Size(116, 36);
            this.ddlFamilia.TabIndex = 10;
            // 
            // frmInformeMovimientos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(618, 265);
            this.Controls.Add(this.ddlFamilia);
            this.Controls.Add(this.ddlResponsable);
            this.Controls.Add(this.ddlProveedor);
            this.Controls.Add(this.ddlCliente);
            this.Controls.Add(this.Hasta);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CampoAgrupacion);
            this.Controls.Add(this.agrupacion2);
            this.Controls.Add(this.SentidoOrdenacion);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.boton1);
            this.Controls.Add(this.etiqueta);
            this.Controls.Add(this.CampoOrdenacion);
            this.Controls.Add(this.agrupacion1);
            this.Controls.Add(this.ddlAlmacen);
            this.Controls.Add(this.ddlProducto);
            this.Controls.Add(this.Desde);
            this.Controls.Add(this.datos1);
            this.Controls.Add(this.etiqueta1);
            this.Controls.Add(this.agrupacion3);
            this.Controls.Add(this.agrupacion4);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInformeMovimientos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Acceso al informe de movimientos";
            this.Load += new System.EventHandler(this.frmBasicoDatos_Load);
            this.ResumeLayout(false);
        }

        #endregion

        public Controles.Datos datos1;
        private Controles.Componentes.Agrupacion agrupacion1;
        private Controles.EntradaConsulta ddlAlmacen;
        private Controles.EntradaConsulta ddlProducto;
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
        private Controles.Componentes.Entrada Hasta;
        private Controles.EntradaConsulta ddlProveedor;
        private Controles.EntradaConsulta ddlCliente;
        private Controles.EntradaConsulta ddlResponsable;
        private Controles.Componentes.Agrupacion agrupacion4;
        private Controles.EntradaConsulta ddlFamilia;
    }
}
