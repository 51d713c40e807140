namespace NORTETIA.Traspasos
{
    public partial class frmTraspasos : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTraspasos));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.solapa1 = new Controles.Componentes.Solapa();
            this.navegadorDatos1 = new Controles.Componentes.NavegadorDatos();
            this.datos1 = new Controles.Datos();
            this.tablaListado1 = new Controles.Componentes.TablaListado();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.entObservaciones = new Controles.Componentes.Entrada();
            this.ddlResponsable = new Controles.EntradaConsulta();
            this.AlmacenDestino = new Controles.EntradaConsulta();
            this.entrada3 = new Controles.Componentes.Entrada();
            this.AlmacenOrigen = new Controles.EntradaConsulta();
            this.Producto = new Controles.EntradaConsulta();
            this.entrada2 = new Controles.Componentes.Entrada();
            this.etiqueta2 = new Controles.Componentes.Etiqueta();
            this.entrada1 = new Controles.Componentes.Entrada();
            this.etiqueta1 = new Controles.Componentes.Etiqueta();

            this.solapa1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.tablaListado1).BeginInit();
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
            this.solapa1.Size = new System.Drawing.Size(794, 533);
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
            this.navegadorDatos1.Location = new System.Drawing.Point(0, 533);
            this.navegadorDatos1.Name = "navegadorDatos1";
            this.navegadorDatos1.Size = new System.Drawing.Size(794, 48);
            this.navegadorDatos1.TabIndex = 3;
            this.navegadorDatos1.__DespuesDeNuevo += new System.EventHandler(this.navegadorDatos1___DespuesDeNuevo);
            this.navegadorDatos1.__AntesDeBorrarMaestro += new System.EventHandler(this.navegadorDatos1___AntesDeBorrarMaestro);
            this.navegadorDatos1.__AntesDeActualizarMaestro += new System.EventHandler(this.navegadorDatos1___AntesDeActualizarMaestro);
            this.navegadorDatos1.__AntesDeInsertarMaestro += new System.EventHandler(this.navegadorDatos1___AntesDeInsertarMaestro);
            // 
            // datos1
            // 
            this.datos1._ClaveDetalle = null;
            this.datos1._ClaveMaestro = "ID";
            this.datos1._Consulta1 = null;
            this.datos1._Consulta2 = null;
            this.datos1._ConsultaOrden = null;
            this.datos1._Formulario = this;
            this.datos1._NombreTabla = "TRASPASOS";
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.tablaListado1.Size = new System.Drawing.Size(786, 316);
            this.tablaListado1.TabIndex = 24;
            this.tablaListado1.TabStop = false;            
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPage1.Controls.Add(this.entObservaciones);
            this.tabPage1.Controls.Add(this.ddlResponsable);
            this.tabPage1.Controls.Add(this.AlmacenDestino);
            this.tabPage1.Controls.Add(this.entrada3);
            this.tabPage1.Controls.Add(this.AlmacenOrigen);
            this.tabPage1.Controls.Add(this.Producto);
            this.tabPage1.Controls.Add(this.entrada2);
            this.tabPage1.Controls.Add(this.etiqueta2);
            this.tabPage1.Controls.Add(this.datos1);
            this.tabPage1.Controls.Add(this.entrada1);
            this.tabPage1.Controls.Add(this.tablaListado1);
            this.tabPage1.Controls.Add(this.etiqueta1);
            this.tabPage1.ImageIndex = 0;
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(786, 506);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Edición de registros";            
            // 
            // entObservaciones
            // 
            this.entObservaciones._Ancho = 0;
            this.entObservaciones._AyudaContextual = null;
            this.entObservaciones._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entObservaciones._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entObservaciones._Columna = "OBSERVACIONES";
            this.entObservaciones._Decimales = 0;
            this.entObservaciones._EsPorcentaje = false;
            this.entObservaciones._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entObservaciones._Imagen1 = null;
            this.entObservaciones._Imagen2 = null;
            this.entObservaciones._IndiceBarraDetalle = 0;
            this.entObservaciones._MaxCaracteres = 32767;
            this.entObservaciones._Multilinea = true;
            this.entObservaciones._Pdf = null;
            this.entObservaciones._RealNegativo = false;
            this.entObservaciones._TablaAncho = 0;
            this.entObservaciones._TablaCentrado = false;
            this.entObservaciones._TablaDerecha = false;
            this.entObservaciones._TablaIzquierda = false;
            this.entObservaciones._TablaNegrita = false;
            this.entObservaciones._TablaVisible = false;
            this.entObservaciones._TextoBloqueo = null;
            this.entObservaciones._TieneIconoAyuda = null;
            this.entObservaciones._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entObservaciones._TipoDato = Controles.Componentes.Entrada.TipoDato.MEMO;
            this.entObservaciones._Titulo = "OBSERVACIONES";
            this.entObservaciones._ValorInicial = null;
            this.entObservaciones._ValorPorDefecto = null;
            this.entObservaciones.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entObservaciones.Location = new System.Drawing.Point(3, 440);
            this.entObservaciones.Name = "entObservaciones";
            this.entObservaciones.Size = new System.Drawing.Size(779, 60);
            this.entObservaciones.TabIndex = 7;            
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
            this.ddlResponsable._TieneIconoAyuda = null;
            this.ddlResponsable._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
            this.ddlResponsable._Titulo = "RESPONSABLE";
            this.ddlResponsable._ValorInicial = null;
            this.ddlResponsable._ValorPorDefecto = null;
            this.ddlResponsable._ValorSalida = "   ";
            this.ddlResponsable._VisibleSalida = true;
            this.ddlResponsable.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ddlResponsable.Location = new System.Drawing.Point(360, 398);
            this.ddlResponsable.Name = "ddlResponsable";
            this.ddlResponsable.Size = new System.Drawing.Size(222, 36);
            this.ddlResponsable.TabIndex = 6;            
            // 
            // AlmacenDestino
            // 
            this.AlmacenDestino._AnchoEntrada = 40;
            this.AlmacenDestino._AsociadoHijo = null;
            this.AlmacenDestino._AsociadoPadre = null;
            this.AlmacenDestino._AyudaContextual = null;
            this.AlmacenDestino._CampoAsociado = "";
            this.AlmacenDestino._CampoAVisualizar = null;
            this.AlmacenDestino._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.AlmacenDestino._ColorFondoTabla = System.Drawing.Color.Empty;
            this.AlmacenDestino._Columna = "ALMACENDESTINO";
            this.AlmacenDestino._ComponenteDatos = this.datos1;
            this.AlmacenDestino._ConectadoDatos = true;
            this.AlmacenDestino._Consulta = "SELECT ID,NOMBRE FROM ALMACENES";
            this.AlmacenDestino._FuenteEntrada = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AlmacenDestino._FuenteSalida = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AlmacenDestino._IndiceBarraDetalle = 0;
            this.AlmacenDestino._NombreTablaLectura = "ALMACENES";
            this.AlmacenDestino._Numerico = false;
            this.AlmacenDestino._Obligatorio = true;
            this.AlmacenDestino._TablaCentrado = false;
            this.AlmacenDestino._TablaDerecha = false;
            this.AlmacenDestino._TablaIzquierda = false;
            this.AlmacenDestino._TablaVisible = true;
            this.AlmacenDestino._TieneIconoAyuda = null;
            this.AlmacenDestino._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
            this.AlmacenDestino._Titulo = "ALM.DESTINO";
            this.AlmacenDestino._ValorInicial = null;
            this.AlmacenDestino._ValorPorDefecto = null;
            this.AlmacenDestino._ValorSalida = "   ";
            this.AlmacenDestino._VisibleSalida = true;
            this.AlmacenDestino.BackColor = System.Drawing.Color.LightSteelBlue;
            this.AlmacenDestino.Location = new System.Drawing.Point(3, 398);
            this.AlmacenDestino.Name = "AlmacenDestino";
            this.AlmacenDestino.Size = new System.Drawing.Size(289, 36);
            this.AlmacenDestino.TabIndex = 4;            
            // 
            // entrada3
            // 
            this.entrada3._Ancho = 0;
            this.entrada3._AyudaContextual = null;
            this.entrada3._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entrada3._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entrada3._Columna = "CANTIDAD";
            this.entrada3._Decimales = 0;
            this.entrada3._EsPorcentaje = false;
            this.entrada3._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entrada3._Imagen1 = null;
            this.entrada3._Imagen2 = null;
            this.entrada3._IndiceBarraDetalle = 0;
            this.entrada3._MaxCaracteres = 10;
            this.entrada3._Obligatorio = true;
            this.entrada3._Pdf = null;
            this.entrada3._RealNegativo = false;
            this.entrada3._TablaAncho = 0;
            this.entrada3._TablaCentrado = false;
            this.entrada3._TablaDerecha = false;
            this.entrada3._TablaIzquierda = false;
            this.entrada3._TablaNegrita = false;
            this.entrada3._TablaVisible = true;
            this.entrada3._TextoBloqueo = null;
            this.entrada3._TieneIconoAyuda = null;
            this.entrada3._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entrada3._TipoDato = Controles.Componentes.Entrada.TipoDato.REAL;
            this.entrada3._Titulo = "CANTIDAD";
            this.entrada3._ValorInicial = null;
            this.entrada3._ValorPorDefecto = null;
            this.entrada3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entrada3.Location = new System.Drawing.Point(294, 398);
            this.entrada3.Name = "entrada3";
            this.entrada3.Size = new System.Drawing.Size(65, 36);
            this.entrada3.TabIndex = 5;            
            // 
            // AlmacenOrigen
            // 
            this.AlmacenOrigen._AnchoEntrada = 40;
            this.AlmacenOrigen._AsociadoHijo = null;
            this.AlmacenOrigen._AsociadoPadre = null;
            this.AlmacenOrigen._AyudaContextual = null;
            this.AlmacenOrigen._CampoAsociado = "";
            this.AlmacenOrigen._CampoAVisualizar = null;
            this.AlmacenOrigen._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.AlmacenOrigen._ColorFondoTabla = System.Drawing.Color.Empty;
            this.AlmacenOrigen._Columna = "ALMACENORIGEN";
            this.AlmacenOrigen._ComponenteDatos = this.datos1;
            this.AlmacenOrigen._ConectadoDatos = true;
            this.AlmacenOrigen._Consulta = "SELECT ID,NOMBRE FROM ALMACENES";
            this.AlmacenOrigen._FuenteEntrada = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AlmacenOrigen._FuenteSalida = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AlmacenOrigen._IndiceBarraDetalle = 0;
            this.AlmacenOrigen._NombreTablaLectura = "ALMACENES";
            this.AlmacenOrigen._Numerico = false;
            this.AlmacenOrigen._Obligatorio = true;
            this.AlmacenOrigen._TablaCentrado = false;
            this.AlmacenOrigen._TablaDerecha = false;
            this.AlmacenOrigen._TablaIzquierda = false;
            this.AlmacenOrigen._TablaVisible = true;
            this.AlmacenOrigen._TieneIconoAyuda = null;
            this.AlmacenOrigen._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
            this.AlmacenOrigen._Titulo = "ALM.ORIGEN";
            this.AlmacenOrigen._ValorInicial = null;
            this.AlmacenOrigen._ValorPorDefecto = null;
            this.AlmacenOrigen._ValorSalida = "   ";
            this.AlmacenOrigen._VisibleSalida = true;
            this.AlmacenOrigen.BackColor = System.Drawing.Color.LightSteelBlue;
            this.AlmacenOrigen.Location = new System.Drawing.Point(453, 355);
            this.AlmacenOrigen.Name = "AlmacenOrigen";
            this.AlmacenOrigen.Size = new System.Drawing.Size(329, 36);
            this.AlmacenOrigen.TabIndex = 3;            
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
            this.Producto._NombreTablaLectura = "PRODUCTOS";
            this.Producto._Numerico = false;
            this.Producto._Obligatorio = true;
            this.Producto._TablaCentrado = false;
            this.Producto._TablaDerecha = false;
            this.Producto._TablaIzquierda = false;
            this.Producto._TablaVisible = true;
            this.Producto._TieneIconoAyuda = null;
            this.Producto._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
            this.Producto._Titulo = "PRODUCTO";
            this.Producto._ValorInicial = null;
            this.Producto._ValorPorDefecto = null;
            this.Producto._ValorSalida = "   ";
            this.Producto._VisibleSalida = true;
            this.Producto.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Producto.Location = new System.Drawing.Point(120, 355);
            this.Producto.Name = "Producto";
            this.Producto.Size = new System.Drawing.Size(331, 36);
            this.Producto.TabIndex = 2;            
            // 
            // entrada2
            // 
            this.entrada2._Ancho = 0;
            this.entrada2._AyudaContextual = null;
            this.entrada2._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entrada2._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entrada2._Columna = "FECHA";
            this.entrada2._Decimales = 0;
            this.entrada2._EsPorcentaje = false;
            this.entrada2._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entrada2._Imagen1 = null;
            this.entrada2._Imagen2 = null;
            this.entrada2._IndiceBarraDetalle = 0;
            this.entrada2._MaxCaracteres = 10;
            this.entrada2._Obligatorio = true;
            this.entrada2._Pdf = null;
            this.entrada2._RealNegativo = false;
            this.entrada2._TablaAncho = 0;
            this.entrada2._TablaCentrado = false;
            this.entrada2._TablaDerecha = false;
            this.entrada2._TablaIzquierda = false;
            this.entrada2._TablaNegrita = false;
            this.entrada2._TablaVisible = true;
            this.entrada2._TextoBloqueo = null;
            this.entrada2._TieneIconoAyuda = null;
            this.entrada2._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entrada2._TipoDato = Controles.Componentes.Entrada.TipoDato.FECHA;
            this.entrada2._Titulo = "FECHA";
            this.entrada2._ValorInicial = null;
            this.entrada2._ValorPorDefecto = null;
            this.entrada2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entrada2.Location = new System.Drawing.Point(54, 355);
            this.entrada2.Name = "entrada2";
            this.entrada2.Size = new System.Drawing.Size(65, 36);
            this.entrada2.TabIndex = 1;            
            // 
            // etiqueta2
            // 
            this.etiqueta2._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.etiqueta2._Titulo = "Edición de registros";
            this.etiqueta2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.etiqueta2.Location = new System.Drawing.Point(0, 332);
            this.etiqueta2.Name = "etiqueta2";
            this.etiqueta2.Size = new System.Drawing.Size(786, 17);
            this.etiqueta2.TabIndex = 25;            
            // 
            // entrada1
            // 
            this.entrada1._Ancho = 0;
            this.entrada1._AyudaContextual = null;
            this.entrada1._CampoClave = true;
            this.entrada1._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entrada1._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entrada1._Columna = "ID";
            this.entrada1._Decimales = 0;
            this.entrada1._EsPorcentaje = false;
            this.entrada1._Fuente = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.entrada1._Imagen1 = null;
            this.entrada1._Imagen2 = null;
            this.entrada1._IndiceBarraDetalle = 0;
            this.entrada1._MaxCaracteres = 10;
            this.entrada1._Pdf = null;
            this.entrada1._RealNegativo = false;
            this.entrada1._TablaAncho = 0;
            this.entrada1._TablaCentrado = false;
            this.entrada1._TablaDerecha = false;
            this.entrada1._TablaIzquierda = false;
            this.entrada1._TablaNegrita = false;
            this.entrada1._TablaVisible = true;
            this.entrada1._TextoBloqueo = null;
            this.entrada1._TieneIconoAyuda = "Es el campo identificador de la tabla (es autonumérico y no se puede modificar)";
            this.entrada1._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entrada1._TipoDato = Controles.Componentes.Entrada.TipoDato.ENTERO;
            this.entrada1._Titulo = "ID";
            this.entrada1._ValorInicial = null;
            this.entrada1._ValorPorDefecto = null;
            this.entrada1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entrada1.Location = new System.Drawing.Point(3, 355);
            this.entrada1.Name = "entrada1";
            this.entrada1.Size = new System.Drawing.Size(50, 36);
            this.entrada1.TabIndex = 0;
            // 
            // etiqueta1
            // 
            this.etiqueta1._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1._Titulo = "Selección de registros";
            this.etiqueta1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1.Location = new System.Drawing.Point(0, 0);
            this.etiqueta1.Name = "etiqueta1";
            this.etiqueta1.Size = new System.Drawing.Size(786, 17);
            this.etiqueta1.TabIndex = 23;            
            // 
            // frmTraspasos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(794, 581);
            this.Controls.Add(this.solapa1);
            this.Controls.Add(this.navegadorDatos1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTraspasos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmBasicoDatos_Load);
            this.solapa1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.tablaListado1).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Controles.Componentes.NavegadorDatos navegadorDatos1;
        private Controles.Componentes.Solapa solapa1;
        private System.Windows.Forms.TabPage tabPage1;
        private Controles.Componentes.TablaListado tablaListado1;
        private Controles.Componentes.Entrada entrada1;
        private Controles.Componentes.Etiqueta etiqueta2;
        private Controles.Componentes.Etiqueta etiqueta1;
        public Controles.Datos datos1;
        private Controles.EntradaConsulta Producto;
        private Controles.Componentes.Entrada entrada2;
        private Controles.EntradaConsulta AlmacenOrigen;
        private Controles.Componentes.Entrada entrada3;
        private Controles.EntradaConsulta AlmacenDestino;
        private Controles.EntradaConsulta ddlResponsable;
        private Controles.Componentes.Entrada entObservaciones;
        public int AbrirDirectamente;
    }
}
