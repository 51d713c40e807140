/*
 * Windows Forms editor for rows of the PROVEEDORES table, keyed on column ID. datos1 ties together
 * the listing grid, the navigator and every MAESTRO entry. The constructor builds the controls and
 * then replaces their designer captions with IDIOMAS.Diccionario texts. Exit handlers move focus
 * across tabs and fill the province from the postal code. Entering the history tab loads the
 * movements for the current ID into tablaHistorico.
 */
using System;
using System.Windows.Forms;
using Controles;
using Controles.Componentes;
using NORTETIA;
using NORTETIA.Objetos;

namespace NORTETIA.Compras
{
    public class frmProveedores : Form
    {
        private System.ComponentModel.IContainer components;
        private TablaListado tablaListado1;
        private NavegadorDatos navegadorDatos1;
        private Solapa solapa1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Entrada entNombre;
        private Entrada entId;
        private Etiqueta etiqueta2;
        private Etiqueta etiqueta1;
        /// <summary>
        /// Shared data component: tablaListado1 and navegadorDatos1 both point to it, and it is
        /// passed to Eventos.AplicaEstilos on load.
        /// </summary>
        public Datos datos1;
        private Entrada entNif;
        private TabPage tabPage3;
        private OutlookPanelEx outlookPanelEx3;
        private OutlookPanelEx outlookPanelEx2;
        private OutlookPanelEx outlookPanelEx1;
        private Entrada entObservaciones;
        private Entrada entCorreoElectronico;
        private Entrada entPersonasContacto;
        private Entrada entFax;
        private Entrada entTelefonos;
        private Entrada entProvincia;
        private Entrada entPoblacion;
        private Entrada entCodigoPostal;
        private Entrada entDomicilio;
        /// <summary>
        /// Read-only grid whose six columns bind by DataPropertyName to properties of the loaded
        /// movement objects.
        /// </summary>
        private TablaConsulta tablaHistorico;
        private DataGridViewLinkColumn Column2;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Almacen;
        private DataGridViewTextBoxColumn Fecha;
        private DataGridViewTextBoxColumn Cantidad;
        private DataGridViewImageColumn Tipo;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended and the grids are in BeginInit until every property is set, then
        /// resumed in the same order at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProveedores));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.solapa1 = new Controles.Componentes.Solapa();
            this.navegadorDatos1 = new Controles.Componentes.NavegadorDatos();
            this.datos1 = new Controles.Datos();
            this.tablaListado1 = new Controles.Componentes.TablaListado();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.entNif = new Controles.Componentes.Entrada();
            this.etiqueta2 = new Controles.Componentes.Etiqueta();
            this.entId = new Controles.Componentes.Entrada();
            this.entNombre = new Controles.Componentes.Entrada();
            this.etiqueta1 = new Controles.Componentes.Etiqueta();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.entObservaciones = new Controles.Componentes.Entrada();
            this.entCorreoElectronico = new Controles.Componentes.Entrada();
            this.entPersonasContacto = new Controles.Componentes.Entrada();
            this.entFax = new Controles.Componentes.Entrada();
            this.entTelefonos = new Controles.Componentes.Entrada();
            this.entCodigoPostal = new Controles.Componentes.Entrada();
            this.entDomicilio = new Controles.Componentes.Entrada();
            this.outlookPanelEx3 = new Controles.Componentes.OutlookPanelEx();
            this.outlookPanelEx2 = new Controles.Componentes.OutlookPanelEx();
            this.outlookPanelEx1 = new Controles.Componentes.OutlookPanelEx();
            this.entProvincia = new Controles.Componentes.Entrada();
            this.entPoblacion = new Controles.Componentes.Entrada();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tablaHistorico = new Controles.Componentes.TablaConsulta();
            this.Column2 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Almacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tipo = new System.Windows.Forms.DataGridViewImageColumn();
            this.solapa1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablaListado1)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.outlookPanelEx1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablaHistorico)).BeginInit();
            this.SuspendLayout();
            // 
            // solapa1
            // 
            this.solapa1._Navegador = this.navegadorDatos1;
            this.solapa1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.solapa1.Controls.Add(this.tabPage1);
            this.solapa1.Controls.Add(this.tabPage2);
            this.solapa1.Controls.Add(this.tabPage3);
            this.solapa1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.solapa1.Location = new System.Drawing.Point(0, 0);
            this.solapa1.Name = "solapa1";
            this.solapa1.SelectedIndex = 0;
            this.solapa1.Size = new System.Drawing.Size(794, 467);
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
            this.navegadorDatos1.Size = new System.Drawing.Size(794, 48);
            this.navegadorDatos1.TabIndex = 3;
            // 
            // datos1
            // 
            this.datos1._ClaveDetalle = null;
            this.datos1._ClaveMaestro = "ID";
            this.datos1._Consulta1 = null;
            this.datos1._Consulta2 = null;
            this.datos1._ConsultaOrden = null;
            this.datos1._Formulario = this;
            this.datos1._NombreTabla = "PROVEEDORES";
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
            this.tablaListado1.Size = new System.Drawing.Size(786, 362);
            this.tablaListado1.TabIndex = 24;
            this.tablaListado1.TabStop = false;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPage1.Controls.Add(this.entNif);
            this.tabPage1.Controls.Add(this.etiqueta2);
            this.tabPage1.Controls.Add(this.datos1);
            this.tabPage1.Controls.Add(this.tablaListado1);
            this.tabPage1.Controls.Add(this.entId);
            this.tabPage1.Controls.Add(this.entNombre);
            this.tabPage1.Controls.Add(this.etiqueta1);
            this.tabPage1.ImageIndex = 0;
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(786, 440);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Edición de registros";
            // 
            // entNif
            // 
            this.entNif._Ancho = 0;
            this.entNif._AyudaContextual = null;
            this.entNif._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entNif._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entNif._Columna = "NIF";
            this.entNif._Decimales = 0;
            this.entNif._EsPorcentaje = false;
            this.entNif._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entNif._Imagen1 = null;
            this.entNif._Imagen2 = null;
            this.entNif._IndiceBarraDetalle = 0;
            this.entNif._MaxCaracteres = 14;
            this.entNif._Pdf = null;
            this.entNif._RealNegativo = false;
            this.entNif._TablaAncho = 0;
            this.entNif._TablaCentrado = false;
            this.entNif._TablaDerecha = false;
            this.entNif._TablaIzquierda = false;
            this.entNif._TablaNegrita = false;
            this.entNif._TablaVisible = true;
            this.entNif._TextoBloqueo = null;
            this.entNif._TieneIconoAyuda = null;
            this.entNif._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entNif._TipoDato = Controles.Componentes.Entrada.TipoDato.TEXTO;
            this.entNif._Titulo = "NIF";
            this.entNif._ValorInicial = null;
            this.entNif._ValorPorDefecto = null;
            this.entNif.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entNif.Location = new System.Drawing.Point(672, 399);
            this.entNif.Name = "entNif";
            this.entNif.Size = new System.Drawing.Size(111, 36);
            this.entNif.TabIndex = 2;
            this.entNif.__AlSalir += new System.EventHandler(this.entNif___AlSalir);
            // 
            // etiqueta2
            // 
            this.etiqueta2._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.etiqueta2._Titulo = "Edición de registros";
            this.etiqueta2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.etiqueta2.Location = new System.Drawing.Point(0, 378);
            this.etiqueta2.Name = "etiqueta2";
            this.etiqueta2.Size = new System.Drawing.Size(786, 17);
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
            this.entId._ValorInicial = "";
            this.entId._ValorPorDefecto = null;
            this.entId.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entId.Location = new System.Drawing.Point(3, 399);
            this.entId.Name = "entId";
            this.entId.Size = new System.Drawing.Size(50, 36);
            this.entId.TabIndex = 0;
            // 
            // entNombre
            // 
            this.entNombre._Ancho = 0;
            this.entNombre._AyudaContextual = null;
            this.entNombre._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entNombre._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entNombre._Columna = "nombre";
            this.entNombre._Decimales = 0;
            this.entNombre._EsFoco = true;
            this.entNombre._EsPorcentaje = false;
            this.entNombre._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entNombre._Imagen1 = null;
            this.entNombre._Imagen2 = null;
            this.entNombre._IndiceBarraDetalle = 0;
            this.entNombre._MaxCaracteres = 100;
            this.entNombre._Pdf = null;
            this.entNombre._RealNegativo = false;
            this.entNombre._TablaAncho = 0;
            this.entNombre._TablaCentrado = false;
            this.entNombre._TablaDerecha = false;
            this.entNombre._TablaIzquierda = false;
            this.entNombre._TablaNegrita = false;
            this.entNombre._TablaVisible = true;
            this.entNombre._TextoBloqueo = null;
            this.entNombre._TieneIconoAyuda = null;
            this.entNombre._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entNombre._TipoDato = Controles.Componentes.Entrada.TipoDato.TEXTO;
            this.entNombre._Titulo = "NOMBRE";
            this.entNombre._ValorInicial = null;
            this.entNombre._ValorPorDefecto = null;
            this.entNombre.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entNombre.Location = new System.Drawing.Point(54, 399);
            this.entNombre.Name = "entNombre";
            this.entNombre.Size = new System.Drawing.Size(617, 36);
            this.entNombre.TabIndex = 1;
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
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPage2.Controls.Add(this.entObservaciones);
            this.tabPage2.Controls.Add(this.entCorreoElectronico);
            this.tabPage2.Controls.Add(this.entPersonasContacto);
            this.tabPage2.Controls.Add(this.entFax);
            this.tabPage2.Controls.Add(this.entTelefonos);
            this.tabPage2.Controls.Add(this.entCodigoPostal);
            this.tabPage2.Controls.Add(this.entDomicilio);
            // Province and town sit on the page beside the address and postal code, not inside the
            // panel: Datos only binds and saves the entries placed straight on a tabPage.
            this.tabPage2.Controls.Add(this.entProvincia);
            this.tabPage2.Controls.Add(this.entPoblacion);
            this.tabPage2.Controls.Add(this.outlookPanelEx3);
            this.tabPage2.Controls.Add(this.outlookPanelEx2);
            this.tabPage2.Controls.Add(this.outlookPanelEx1);
            this.tabPage2.ImageIndex = 1;
            this.tabPage2.Location = new System.Drawing.Point(4, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(786, 440);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Datos generales";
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
            this.entObservaciones._ValorInicial = "";
            this.entObservaciones._ValorPorDefecto = null;
            this.entObservaciones.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entObservaciones.Location = new System.Drawing.Point(7, 176);
            this.entObservaciones.Name = "entObservaciones";
            this.entObservaciones.Size = new System.Drawing.Size(773, 258);
            this.entObservaciones.TabIndex = 11;
            // 
            // entCorreoElectronico
            // 
            this.entCorreoElectronico._Ancho = 0;
            this.entCorreoElectronico._AyudaContextual = null;
            this.entCorreoElectronico._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entCorreoElectronico._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entCorreoElectronico._Columna = "CORREOELECTRONICO";
            this.entCorreoElectronico._Decimales = 0;
            this.entCorreoElectronico._EsPorcentaje = false;
            this.entCorreoElectronico._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entCorreoElectronico._Imagen1 = null;
            this.entCorreoElectronico._Imagen2 = null;
            this.entCorreoElectronico._IndiceBarraDetalle = 0;
            this.entCorreoElectronico._MaxCaracteres = 200;
            this.entCorreoElectronico._Pdf = null;
            this.entCorreoElectronico._RealNegativo = false;
            this.entCorreoElectronico._TablaAncho = 0;
            this.entCorreoElectronico._TablaCentrado = false;
            this.entCorreoElectronico._TablaDerecha = false;
            this.entCorreoElectronico._TablaIzquierda = false;
            this.entCorreoElectronico._TablaNegrita = false;
            this.entCorreoElectronico._TablaVisible = false;
            this.entCorreoElectronico._TextoBloqueo = null;
            this.entCorreoElectronico._TieneIconoAyuda = null;
            this.entCorreoElectronico._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entCorreoElectronico._TipoDato = Controles.Componentes.Entrada.TipoDato.TEXTO;
            this.entCorreoElectronico._Titulo = "CORREO ELECTRÓNICO";
            this.entCorreoElectronico._ValorInicial = "";
            this.entCorreoElectronico._ValorPorDefecto = null;
            this.entCorreoElectronico.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entCorreoElectronico.Location = new System.Drawing.Point(444, 104);
            this.entCorreoElectronico.Name = "entCorreoElectronico";
            this.entCorreoElectronico.Size = new System.Drawing.Size(336, 36);
            this.entCorreoElectronico.TabIndex = 10;
            // 
            // entPersonasContacto
            // 
            this.entPersonasContacto._Ancho = 0;
            this.entPersonasContacto._AyudaContextual = null;
            this.entPersonasContacto._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entPersonasContacto._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entPersonasContacto._Columna = "CONTACTO";
            this.entPersonasContacto._Decimales = 0;
            this.entPersonasContacto._EsPorcentaje = false;
            this.entPersonasContacto._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entPersonasContacto._Imagen1 = null;
            this.entPersonasContacto._Imagen2 = null;
            this.entPersonasContacto._IndiceBarraDetalle = 0;
            this.entPersonasContacto._MaxCaracteres = 30;
            this.entPersonasContacto._Pdf = null;
            this.entPersonasContacto._RealNegativo = false;
            this.entPersonasContacto._TablaAncho = 0;
            this.entPersonasContacto._TablaCentrado = false;
            this.entPersonasContacto._TablaDerecha = false;
            this.entPersonasContacto._TablaIzquierda = false;
            this.entPersonasContacto._TablaNegrita = false;
            this.entPersonasContacto._TablaVisible = false;
            this.entPersonasContacto._TextoBloqueo = null;
            this.entPersonasContacto._TieneIconoAyuda = null;
            this.entPersonasContacto._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entPersonasContacto._TipoDato = Controles.Componentes.Entrada.TipoDato.TEXTO;
            this.entPersonasContacto._Titulo = "PERSONAS DE CONTACTO";
            this.entPersonasContacto._ValorInicial = "";
            this.entPersonasContacto._ValorPorDefecto = null;
            this.entPersonasContacto.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entPersonasContacto.Location = new System.Drawing.Point(265, 104);
            this.entPersonasContacto.Name = "entPersonasContacto";
            this.entPersonasContacto.Size = new System.Drawing.Size(177, 36);
            this.entPersonasContacto.TabIndex = 9;
            // 
            // entFax
            // 
            this.entFax._Ancho = 0;
            this.entFax._AyudaContextual = null;
            this.entFax._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entFax._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entFax._Columna = "FAX";
            this.entFax._Decimales = 0;
            this.entFax._EsPorcentaje = false;
            this.entFax._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entFax._Imagen1 = null;
            this.entFax._Imagen2 = null;
            this.entFax._IndiceBarraDetalle = 0;
            this.entFax._MaxCaracteres = 20;
            this.entFax._Pdf = null;
            this.entFax._RealNegativo = false;
            this.entFax._TablaAncho = 0;
            this.entFax._TablaCentrado = false;
            this.entFax._TablaDerecha = false;
            this.entFax._TablaIzquierda = false;
            this.entFax._TablaNegrita = false;
            this.entFax._TablaVisible = false;
            this.entFax._TextoBloqueo = null;
            this.entFax._TieneIconoAyuda = null;
            this.entFax._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entFax._TipoDato = Controles.Componentes.Entrada.TipoDato.TEXTO;
            this.entFax._Titulo = "FAX";
            this.entFax._ValorInicial = "";
            this.entFax._ValorPorDefecto = null;
            this.entFax.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entFax.Location = new System.Drawing.Point(197, 104);
            this.entFax.Name = "entFax";
            this.entFax.Size = new System.Drawing.Size(66, 36);
            this.entFax.TabIndex = 8;
            // 
            // entTelefonos
            // 
            this.entTelefonos._Ancho = 0;
            this.entTelefonos._AyudaContextual = null;
            this.entTelefonos._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entTelefonos._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entTelefonos._Columna = "TELEFONOS";
            this.entTelefonos._Decimales = 0;
            this.entTelefonos._EsPorcentaje = false;
            this.entTelefonos._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entTelefonos._Imagen1 = null;
            this.entTelefonos._Imagen2 = null;
            this.entTelefonos._IndiceBarraDetalle = 0;
            this.entTelefonos._MaxCaracteres = 50;
            this.entTelefonos._Pdf = null;
            this.entTelefonos._RealNegativo = false;
            this.entTelefonos._TablaAncho = 0;
            this.entTelefonos._TablaCentrado = false;
            this.entTelefonos._TablaDerecha = false;
            this.entTelefonos._TablaIzquierda = false;
            this.entTelefonos._TablaNegrita = false;
            this.entTelefonos._TablaVisible = false;
            this.entTelefonos._TextoBloqueo = null;
            this.entTelefonos._TieneIconoAyuda = null;
            this.entTelefonos._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entTelefonos._TipoDato = Controles.Componentes.Entrada.TipoDato.TEXTO;
            this.entTelefonos._Titulo = "TELÉFONOS";
            this.entTelefonos._ValorInicial = "";
            this.entTelefonos._ValorPorDefecto = null;
            this.entTelefonos.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entTelefonos.Location = new System.Drawing.Point(7, 104);
            this.entTelefonos.Name = "entTelefonos";
            this.entTelefonos.Size = new System.Drawing.Size(188, 36);
            this.entTelefonos.TabIndex = 7;
            // 
            // entCodigoPostal
            // 
            this.entCodigoPostal._Ancho = 0;
            this.entCodigoPostal._AyudaContextual = null;
            this.entCodigoPostal._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entCodigoPostal._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entCodigoPostal._Columna = "POSTAL";
            this.entCodigoPostal._Decimales = 0;
            this.entCodigoPostal._EsPorcentaje = false;
            this.entCodigoPostal._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entCodigoPostal._Imagen1 = null;
            this.entCodigoPostal._Imagen2 = null;
            this.entCodigoPostal._IndiceBarraDetalle = 0;
            this.entCodigoPostal._MaxCaracteres = 5;
            this.entCodigoPostal._Pdf = null;
            this.entCodigoPostal._RealNegativo = false;
            this.entCodigoPostal._TablaAncho = 0;
            this.entCodigoPostal._TablaCentrado = false;
            this.entCodigoPostal._TablaDerecha = false;
            this.entCodigoPostal._TablaIzquierda = false;
            this.entCodigoPostal._TablaNegrita = false;
            this.entCodigoPostal._TablaVisible = false;
            this.entCodigoPostal._TextoBloqueo = null;
            this.entCodigoPostal._TieneIconoAyuda = null;
            this.entCodigoPostal._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entCodigoPostal._TipoDato = Controles.Componentes.Entrada.TipoDato.TEXTO;
            this.entCodigoPostal._Titulo = "C.POSTAL";
            this.entCodigoPostal._ValorInicial = "";
            this.entCodigoPostal._ValorPorDefecto = null;
            this.entCodigoPostal.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entCodigoPostal.Location = new System.Drawing.Point(333, 29);
            this.entCodigoPostal.Name = "entCodigoPostal";
            this.entCodigoPostal.Size = new System.Drawing.Size(62, 36);
            this.entCodigoPostal.TabIndex = 4;
            this.entCodigoPostal.__AlSalirConCambio += new System.EventHandler(this.entCodigoPostal___AlSalirConCambio);
            // 
            // entDomicilio
            // 
            this.entDomicilio._Ancho = 0;
            this.entDomicilio._AyudaContextual = null;
            this.entDomicilio._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entDomicilio._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entDomicilio._Columna = "DOMICILIO";
            this.entDomicilio._Decimales = 0;
            this.entDomicilio._EsPorcentaje = false;
            this.entDomicilio._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entDomicilio._Imagen1 = null;
            this.entDomicilio._Imagen2 = null;
            this.entDomicilio._IndiceBarraDetalle = 0;
            this.entDomicilio._MaxCaracteres = 120;
            this.entDomicilio._Pdf = null;
            this.entDomicilio._RealNegativo = false;
            this.entDomicilio._TablaAncho = 0;
            this.entDomicilio._TablaCentrado = false;
            this.entDomicilio._TablaDerecha = false;
            this.entDomicilio._TablaIzquierda = false;
            this.entDomicilio._TablaNegrita = false;
            this.entDomicilio._TablaVisible = false;
            this.entDomicilio._TextoBloqueo = null;
            this.entDomicilio._TieneIconoAyuda = null;
            this.entDomicilio._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entDomicilio._TipoDato = Controles.Componentes.Entrada.TipoDato.TEXTO;
            this.entDomicilio._Titulo = "DOMICILIO";
            this.entDomicilio._ValorInicial = "";
            this.entDomicilio._ValorPorDefecto = null;
            this.entDomicilio.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entDomicilio.Location = new System.Drawing.Point(7, 29);
            this.entDomicilio.Name = "entDomicilio";
            this.entDomicilio.Size = new System.Drawing.Size(324, 36);
            this.entDomicilio.TabIndex = 3;
            // 
            // outlookPanelEx3
            // 
            this.outlookPanelEx3.BackColor = System.Drawing.Color.LightSteelBlue;

            this.outlookPanelEx3.HeaderColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            this.outlookPanelEx3.HeaderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(56)))), ((int)(((byte)(147)))));
            this.outlookPanelEx3.HeaderText = "OBSERVACIONES";
            this.outlookPanelEx3.Icon = null;
            this.outlookPanelEx3.IconTransparentColor = System.Drawing.Color.White;
            this.outlookPanelEx3.Location = new System.Drawing.Point(3, 152);
            this.outlookPanelEx3.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.outlookPanelEx3.Name = "outlookPanelEx3";
            this.outlookPanelEx3.Padding = new System.Windows.Forms.Padding(5, 24, 5, 4);
            this.outlookPanelEx3.Size = new System.Drawing.Size(780, 285);
            this.outlookPanelEx3.TabIndex = 2;
            // 
            // outlookPanelEx2
            // 
            this.outlookPanelEx2.BackColor = System.Drawing.Color.LightSteelBlue;

            this.outlookPanelEx2.HeaderColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            this.outlookPanelEx2.HeaderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(56)))), ((int)(((byte)(147)))));
            this.outlookPanelEx2.HeaderText = "DATOS DE CONTACTO";
            this.outlookPanelEx2.Icon = null;
            this.outlookPanelEx2.IconTransparentColor = System.Drawing.Color.White;
            this.outlookPanelEx2.Location = new System.Drawing.Point(3, 76);
            this.outlookPanelEx2.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.outlookPanelEx2.Name = "outlookPanelEx2";
            this.outlookPanelEx2.Padding = new System.Windows.Forms.Padding(5, 24, 5, 4);
            this.outlookPanelEx2.Size = new System.Drawing.Size(780, 75);
            this.outlookPanelEx2.TabIndex = 1;
            // 
            // outlookPanelEx1
            // 
            this.outlookPanelEx1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.outlookPanelEx1.HeaderColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            this.outlookPanelEx1.HeaderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(56)))), ((int)(((byte)(147)))));
            this.outlookPanelEx1.HeaderText = "DIRECCIÓN";
            this.outlookPanelEx1.Icon = null;
            this.outlookPanelEx1.IconTransparentColor = System.Drawing.Color.White;
            this.outlookPanelEx1.Location = new System.Drawing.Point(3, 4);
            this.outlookPanelEx1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.outlookPanelEx1.Name = "outlookPanelEx1";
            this.outlookPanelEx1.Padding = new System.Windows.Forms.Padding(5, 24, 5, 4);
            this.outlookPanelEx1.Size = new System.Drawing.Size(780, 71);
            this.outlookPanelEx1.TabIndex = 0;
            // 
            // entProvincia
            // 
            this.entProvincia._Ancho = 0;
            this.entProvincia._AyudaContextual = null;
            this.entProvincia._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entProvincia._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entProvincia._Columna = "PROVINCIA";
            this.entProvincia._Decimales = 0;
            this.entProvincia._EsPorcentaje = false;
            this.entProvincia._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entProvincia._Imagen1 = null;
            this.entProvincia._Imagen2 = null;
            this.entProvincia._IndiceBarraDetalle = 0;
            this.entProvincia._MaxCaracteres = 60;
            this.entProvincia._Pdf = null;
            this.entProvincia._RealNegativo = false;
            this.entProvincia._TablaAncho = 0;
            this.entProvincia._TablaCentrado = false;
            this.entProvincia._TablaDerecha = false;
            this.entProvincia._TablaIzquierda = false;
            this.entProvincia._TablaNegrita = false;
            this.entProvincia._TablaVisible = false;
            this.entProvincia._TextoBloqueo = null;
            this.entProvincia._TieneIconoAyuda = null;
            this.entProvincia._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entProvincia._TipoDato = Controles.Componentes.Entrada.TipoDato.TEXTO;
            this.entProvincia._Titulo = "PROVINCIA";
            this.entProvincia._ValorInicial = "";
            this.entProvincia._ValorPorDefecto = null;
            this.entProvincia.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entProvincia.Location = new System.Drawing.Point(626, 29);
            this.entProvincia.Name = "entProvincia";
            this.entProvincia.Size = new System.Drawing.Size(154, 36);
            this.entProvincia.TabIndex = 6;
            this.entProvincia.__AlSalirConCambio += new System.EventHandler(this.entProvincia___AlSalirConCambio);
            // 
            // entPoblacion
            // 
            this.entPoblacion._Ancho = 0;
            this.entPoblacion._AyudaContextual = null;
            this.entPoblacion._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entPoblacion._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entPoblacion._Columna = "POBLACION";
            this.entPoblacion._Decimales = 0;
            this.entPoblacion._EsPorcentaje = false;
            this.entPoblacion._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entPoblacion._Imagen1 = null;
            this.entPoblacion._Imagen2 = null;
            this.entPoblacion._IndiceBarraDetalle = 0;
            this.entPoblacion._MaxCaracteres = 60;
            this.entPoblacion._Pdf = null;
            this.entPoblacion._RealNegativo = false;
            this.entPoblacion._TablaAncho = 0;
            this.entPoblacion._TablaCentrado = false;
            this.entPoblacion._TablaDerecha = false;
            this.entPoblacion._TablaIzquierda = false;
            this.entPoblacion._TablaNegrita = false;
            this.entPoblacion._TablaVisible = false;
            this.entPoblacion._TextoBloqueo = null;
            this.entPoblacion._TieneIconoAyuda = null;
            this.entPoblacion._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entPoblacion._TipoDato = Controles.Componentes.Entrada.TipoDato.TEXTO;
            this.entPoblacion._Titulo = "POBLACIÓN";
            this.entPoblacion._ValorInicial = "";
            this.entPoblacion._ValorPorDefecto = null;
            this.entPoblacion.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entPoblacion.Location = new System.Drawing.Point(396, 29);
            this.entPoblacion.Name = "entPoblacion";
            this.entPoblacion.Size = new System.Drawing.Size(229, 36);
            this.entPoblacion.TabIndex = 5;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPage3.Controls.Add(this.tablaHistorico);
            this.tabPage3.ImageIndex = 2;
            this.tabPage3.Location = new System.Drawing.Point(4, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(786, 440);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Histórico";
            this.tabPage3.Enter += new System.EventHandler(this.tabPage3_Enter);
            // 
            // tablaHistorico
            // 
            this.tablaHistorico._Titulo = null;
            this.tablaHistorico.AllowUserToAddRows = false;
            this.tablaHistorico.AllowUserToDeleteRows = false;
            this.tablaHistorico.AllowUserToOrderColumns = true;
            this.tablaHistorico.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.tablaHistorico.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tablaHistorico.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column2,
            this.Column1,
            this.Almacen,
            this.Fecha,
            this.Cantidad,
            this.Tipo});
            this.tablaHistorico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablaHistorico.Location = new System.Drawing.Point(3, 3);
            this.tablaHistorico.Name = "tablaHistorico";
            this.tablaHistorico.ReadOnly = true;
            this.tablaHistorico.RowHeadersWidth = 30;
            this.tablaHistorico.RowTemplate.Height = 35;
            this.tablaHistorico.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tablaHistorico.Size = new System.Drawing.Size(780, 434);
            this.tablaHistorico.TabIndex = 29;
            this.tablaHistorico.TabStop = false;
            this.tablaHistorico.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tablaHistorico_CellContentClick);
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "CodMovimiento";
            this.Column2.HeaderText = "Id";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 80;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "ProductoTexto";
            this.Column1.HeaderText = "Producto";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 240;
            // 
            // Almacen
            // 
            this.Almacen.DataPropertyName = "AlmacenTexto";
            this.Almacen.HeaderText = "Almacén";
            this.Almacen.Name = "Almacen";
            this.Almacen.ReadOnly = true;
            this.Almacen.Width = 170;
            // 
            // Fecha
            // 
            this.Fecha.DataPropertyName = "FechaTexto";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Fecha.DefaultCellStyle = dataGridViewCellStyle4;
            this.Fecha.HeaderText = "Fecha";
            this.Fecha.Name = "Fecha";
            this.Fecha.ReadOnly = true;
            this.Fecha.Width = 80;
            // 
            // Cantidad
            // 
            this.Cantidad.DataPropertyName = "Cantidad";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cantidad.DefaultCellStyle = dataGridViewCellStyle5;
            this.Cantidad.HeaderText = "Cantidad";
            this.Cantidad.Name = "Cantidad";
            this.Cantidad.ReadOnly = true;
            // 
            // Tipo
            // 
            this.Tipo.DataPropertyName = "Imagen";
            this.Tipo.HeaderText = "Tipo";
            this.Tipo.Name = "Tipo";
            this.Tipo.ReadOnly = true;
            this.Tipo.ToolTipText = "Tipo de movimiento";
            this.Tipo.Width = 60;
            // 
            // frmProveedores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(794, 515);
            this.Controls.Add(this.solapa1);
            this.Controls.Add(this.navegadorDatos1);

            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProveedores";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmBasicoDatos_Load);
            this.solapa1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablaListado1)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.outlookPanelEx1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablaHistorico)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// InitializeComponent must run first, because the caption assignments below dereference
        /// the controls it creates.
        /// </summary>
        public frmProveedores()
        {
            this.InitializeComponent();
            tabPage1.Text = IDIOMAS.Diccionario.EdicionDeRegistros;
            entNif._Titulo = IDIOMAS.Diccionario.Nif;
            etiqueta2._Titulo = IDIOMAS.Diccionario.EdicionDeRegistros;
            entId._Titulo = IDIOMAS.Diccionario.Id;
            etiqueta1._Titulo = IDIOMAS.Diccionario.SeleccionDeRegistros;
            entNombre._Titulo = IDIOMAS.Diccionario.Nombre;
            tabPage2.Text = IDIOMAS.Diccionario.DatosGenerales;
            entCorreoElectronico._Titulo = IDIOMAS.Diccionario.CorreoElectronico;
            entObservaciones._Titulo = IDIOMAS.Diccionario.Observaciones;
            entPersonasContacto._Titulo = IDIOMAS.Diccionario.PersonasDeContacto;
            entFax._Titulo = IDIOMAS.Diccionario.Fax;
            entTelefonos._Titulo = IDIOMAS.Diccionario.Telefonos;
            entCodigoPostal._Titulo = IDIOMAS.Diccionario.CodigoPostal;
            entDomicilio._Titulo = IDIOMAS.Diccionario.Domicilio;
            outlookPanelEx3.HeaderText = IDIOMAS.Diccionario.Observaciones;
            outlookPanelEx2.HeaderText = IDIOMAS.Diccionario.DatosDeContacto;
            outlookPanelEx1.HeaderText = IDIOMAS.Diccionario.Direccion;
            entProvincia._Titulo = IDIOMAS.Diccionario.Provincia;
            entPoblacion._Titulo = IDIOMAS.Diccionario.Poblacion;
            tabPage3.Text = IDIOMAS.Diccionario.Historico;
            // Column headers go through ACamel, while tab, entry and panel titles take the
            // dictionary text unchanged.
            Column2.HeaderText = Controles.Funciones.ACamel(IDIOMAS.Diccionario.Id);
            Column1.HeaderText = Controles.Funciones.ACamel(IDIOMAS.Diccionario.Producto);
            Almacen.HeaderText = Controles.Funciones.ACamel(IDIOMAS.Diccionario.Almacen);
            Fecha.HeaderText = Controles.Funciones.ACamel(IDIOMAS.Diccionario.Fecha);
            Cantidad.HeaderText = Controles.Funciones.ACamel(IDIOMAS.Diccionario.Cantidad);
            Tipo.ToolTipText = IDIOMAS.Diccionario.TipoDeMovimiento;
            Tipo.HeaderText = IDIOMAS.Diccionario.Tipo;
        }

        private void frmBasicoDatos_Load(object sender, System.EventArgs e)
        {
            Eventos.AplicaEstilos(this, this.datos1);
            // With auto-generation off, only the six designer columns appear, filled through their
            // DataPropertyName bindings.
            tablaHistorico.AutoGenerateColumns = false;
            tablaHistorico.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
        }

        private void entNif___AlSalir(object sender, System.EventArgs e)
        {
            // Leaving the NIF entry, the last one on the first tab, switches to the general-data
            // tab and starts at the address.
            solapa1.SelectTab(tabPage2);
            entDomicilio.Focus();
        }

        private void entCodigoPostal___AlSalirConCambio(object sender, System.EventArgs e)
        {
            // The lookup runs only while the province is empty, so a province already typed is
            // never overwritten by a later postal-code change.
            if (entProvincia._Valor == string.Empty)
            {
                entProvincia._Valor = FuncionesComunes.DevuelveNombreProvincia(entCodigoPostal._Valor);
            }
            entPoblacion.Focus();
        }

        private void tabPage3_Enter(object sender, System.EventArgs e)
        {
            string _Id = entId._Valor;
            // With no ID, nothing is loaded and the grid keeps whatever it showed before.
            if (_Id != Controles.Funciones.CadenaVacia())
            {
                tablaHistorico.AutoGenerateColumns = false;
                tablaHistorico.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                tablaHistorico.Refresh();
                // The history is fetched again and DataSource replaced on every entry to the tab,
                // filtered by the numeric value of the current ID.
                var lista = FuncionesComunes.DevuelveMovimientosProducto(0, 0, 0, 0, 0, "ASC", Controles.Funciones.Valoraciones.Valorar(entId._Valor), 99999, 0, 0);
                lista.Sort(oMovimiento.OrdenaPorFechaDescendente);
                foreach (var reg in lista)
                {
                    // One image resource marks positive quantities and the other marks zero or
                    // negative ones.
                    int _Recurso = reg.Cantidad > 0 ? 974 : 975;
                    reg.Imagen = Controles.Funciones.Pantalla.CargaImagen(_Recurso);
                }
                tablaHistorico.DataSource = lista;
                // Index 3 is Fecha, counting Column2, Column1, Almacen, Fecha in AddRange order,
                // so this replaces its designer MiddleCenter alignment with MiddleRight.
                tablaHistorico.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        private void tablaHistorico_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the link column bound to CodMovimiento; clicks in other columns are
            // ignored.
            if (e.ColumnIndex == 0)
            {
                FuncionesComunes.AccedeAEntrada(tablaHistorico);
            }
        }

        private void entProvincia___AlSalirConCambio(object sender, System.EventArgs e)
        {
            // After a province change, focus jumps to the phones entry in the contact panel.
            entTelefonos.Focus();
        }	

    }
}
