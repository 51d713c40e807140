/*
 * Windows Forms screen that loads products from the sheet named "Hoja1" of an Excel file into the
 * PRODUCTOS table and records their starting stock. Choosing the file calls LeerDatos, which reads
 * the cells in groups of three and fills the static listaDatos2 list. The import button checks the
 * inputs, asks for confirmation and calls ImportaDatos, which works through that same list. So a
 * file has to be read before importing, and the list stays shared between calls.
 * ImportarDatosObservaciones is a separate static path that writes product observations and resets
 * the same list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Controles;
using Controles.Componentes;
using Controles.Pantallas;
using System.IO;
using NORTETIA.Objetos;

namespace NORTETIA.ImportacionDatos
{
    public class frmImportacion : Form
    {

        #region Disposable pattern
        /// <summary>
        /// Release resources held by the form
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only when called from Dispose() and the
            // container exists; the base form's controls are released either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Componentes incluídos en el diseñador

        private System.ComponentModel.IContainer components;

        private Icono icoBlo;
        /// <summary>
        /// Checked when the import should keep existing products and only add new ones or update
        /// matching ones; ImportaDatos reads this state.
        /// </summary>
        private RadioButton radIniciar;
        /// <summary>
        /// Checked for the emptying mode; ImportaDatos reads it both before its loop and for each
        /// row.
        /// </summary>
        private RadioButton radVaciar;
        private Label label2;
        private Label label3;
        private Boton botonImportar;
        private Label lblResumen;
        private Boton botonUbicacion;
        private Agrupacion agrupacion1;
        private Icono icono1;
        private Agrupacion agrupacion2;
        private Agrupacion agrupacion3;
        /// <summary>
        /// Its _Valor is written into the ALMACEN column of every stock entry ImportaDatos creates.
        /// </summary>
        private EntradaConsulta cmbAlmacen;
        private Agrupacion agrupacion5;
        /// <summary>
        /// Holds the chosen path. The import button only checks that it is not empty; the rows
        /// themselves come from the list read when the file was picked.
        /// </summary>
        private TextBox UbicacionArchivo;
        /// <summary>
        /// Its _Valor is written into the CAUSA column of every stock entry.
        /// </summary>
        private EntradaConsulta cmbCausaEntrada;
        private Label label1;
        private LinkLabel linkLabel1;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.icoBlo = new Controles.Componentes.Icono();
            this.radIniciar = new System.Windows.Forms.RadioButton();
            this.radVaciar = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.botonImportar = new Controles.Componentes.Boton();
            this.lblResumen = new System.Windows.Forms.Label();
            this.botonUbicacion = new Controles.Componentes.Boton();
            this.agrupacion1 = new Controles.Componentes.Agrupacion();
            this.icono1 = new Controles.Componentes.Icono();
            this.agrupacion2 = new Controles.Componentes.Agrupacion();
            this.agrupacion3 = new Controles.Componentes.Agrupacion();
            this.cmbAlmacen = new Controles.EntradaConsulta();
            this.agrupacion5 = new Controles.Componentes.Agrupacion();
            this.UbicacionArchivo = new System.Windows.Forms.TextBox();
            this.cmbCausaEntrada = new Controles.EntradaConsulta();
            this.label1 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // icoBlo
            // 
            this.icoBlo._Codigo = 565;
            this.icoBlo.Location = new System.Drawing.Point(15, 97);
            this.icoBlo.Name = "icoBlo";
            this.icoBlo.Size = new System.Drawing.Size(20, 22);
            this.icoBlo.TabIndex = 62;
            // 
            // radIniciar
            // 
            this.radIniciar.AutoSize = true;
            this.radIniciar.ForeColor = System.Drawing.Color.Navy;
            this.radIniciar.Location = new System.Drawing.Point(15, 76);
            this.radIniciar.Name = "radIniciar";
            this.radIniciar.Size = new System.Drawing.Size(264, 18);
            this.radIniciar.TabIndex = 2;
            this.radIniciar.TabStop = true;
            this.radIniciar.Text = "AMPLIAR Y MODIFICAR LOS DATOS EXISTENTES";
            this.radIniciar.UseVisualStyleBackColor = true;
            // 
            // radVaciar
            // 
            this.radVaciar.AutoSize = true;
            this.radVaciar.ForeColor = System.Drawing.Color.Navy;
            this.radVaciar.Location = new System.Drawing.Point(15, 24);
            this.radVaciar.Name = "radVaciar";
            this.radVaciar.Size = new System.Drawing.Size(271, 18);
            this.radVaciar.TabIndex = 1;
            this.radVaciar.TabStop = true;
            this.radVaciar.Text = "VACIAR PREVIAMENTE LA TABLA DE PRODUCTOS";
            this.radVaciar.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label2.Location = new System.Drawing.Point(41, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(307, 36);
            this.label2.TabIndex = 67;
            this.label2.Text = "PRIMERO BORRA LOS PRODUCTOS (Y SUS MOVIMIENTOS ASOCIADOS) Y LUEGO AÑADE LOS DE LA" +
                " HOJA EXCEL";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label3.Location = new System.Drawing.Point(41, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(307, 34);
            this.label3.TabIndex = 68;
            this.label3.Text = "LOS PRODUCTOS QUE COINCIDAN EN ID, ACTUALIZARÁN SU NOMBRE Y EXISTENCIAS A LOS DAD" +
                "OS EN LA HOJA EXCEL";
            // 
            // botonImportar
            // 
            this.botonImportar._AyudaContextual = null;
            this.botonImportar._TextoBoton = "REALIZAR LA IMPORTACIÓN";
            this.botonImportar.ForeColor = System.Drawing.Color.Navy;
            this.botonImportar.Location = new System.Drawing.Point(4, 208);
            this.botonImportar.Name = "botonImportar";
            this.botonImportar.Size = new System.Drawing.Size(654, 53);
            this.botonImportar.TabIndex = 6;
            this.botonImportar.__AlPulsar += new System.EventHandler(this.botonImportar___AlPulsar);
            // 
            // lblResumen
            // 
            this.lblResumen.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResumen.ForeColor = System.Drawing.Color.Navy;
            this.lblResumen.Location = new System.Drawing.Point(372, 99);
            this.lblResumen.Name = "lblResumen";
            this.lblResumen.Size = new System.Drawing.Size(280, 15);
            this.lblResumen.TabIndex = 71;
            this.lblResumen.Text = "NO HAY DATOS DISPONIBLES";
            this.lblResumen.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // botonUbicacion
            // 
            this.botonUbicacion._AyudaContextual = null;
            this.botonUbicacion._TextoBoton = null;
            this.botonUbicacion._TipoBoton = Controles.Componentes.Boton.Tipo.CARPETA;
            this.botonUbicacion.ForeColor = System.Drawing.Color.Navy;
            this.botonUbicacion.Location = new System.Drawing.Point(621, 24);
            this.botonUbicacion.Name = "botonUbicacion";
            this.botonUbicacion.Size = new System.Drawing.Size(31, 33);
            this.botonUbicacion.TabIndex = 73;
            this.botonUbicacion.__AlPulsar += new System.EventHandler(this.botonUbicacion___AlPulsar);
            // 
            // agrupacion1
            // 
            this.agrupacion1._Titulo = "FUNCIONAMIENTO DE LA IMPORTACIÓN";
            this.agrupacion1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agrupacion1.ForeColor = System.Drawing.Color.Navy;
            this.agrupacion1.Location = new System.Drawing.Point(4, 5);
            this.agrupacion1.Name = "agrupacion1";
            this.agrupacion1.Size = new System.Drawing.Size(354, 128);
            this.agrupacion1.TabIndex = 74;
            this.agrupacion1.TabStop = false;
            this.agrupacion1.Text = "FUNCIONAMIENTO DE LA IMPORTACIÓN";
            // 
            // icono1
            // 
            this.icono1._Codigo = 565;
            this.icono1.Location = new System.Drawing.Point(15, 45);
            this.icono1.Name = "icono1";
            this.icono1.Size = new System.Drawing.Size(20, 24);
            this.icono1.TabIndex = 75;
            // 
            // agrupacion2
            // 
            this.agrupacion2._Titulo = "UBICACIÓN DEL ARCHIVO EXCEL";
            this.agrupacion2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agrupacion2.ForeColor = System.Drawing.Color.Navy;
            this.agrupacion2.Location = new System.Drawing.Point(364, 5);
            this.agrupacion2.Name = "agrupacion2";
            this.agrupacion2.Size = new System.Drawing.Size(294, 64);
            this.agrupacion2.TabIndex = 76;
            this.agrupacion2.TabStop = false;
            this.agrupacion2.Text = "UBICACIÓN DEL ARCHIVO EXCEL";
            // 
            // agrupacion3
            // 
            this.agrupacion3._Titulo = "RESUMEN DE LA IMPORTACIÓN";
            this.agrupacion3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agrupacion3.ForeColor = System.Drawing.Color.Navy;
            this.agrupacion3.Location = new System.Drawing.Point(364, 75);
            this.agrupacion3.Name = "agrupacion3";
            this.agrupacion3.Size = new System.Drawing.Size(294, 58);
            this.agrupacion3.TabIndex = 77;
            this.agrupacion3.TabStop = false;
            this.agrupacion3.Text = "RESUMEN DE LA IMPORTACIÓN";
            // 
            // cmbAlmacen
            // 
            this.cmbAlmacen._AnchoEntrada = 40;
            this.cmbAlmacen._AsociadoHijo = null;
            this.cmbAlmacen._AsociadoPadre = null;
            this.cmbAlmacen._AyudaContextual = null;
            this.cmbAlmacen._CampoAsociado = "";
            this.cmbAlmacen._CampoAVisualizar = null;
            this.cmbAlmacen._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.cmbAlmacen._ColorFondoTabla = System.Drawing.Color.Empty;
            this.cmbAlmacen._Columna = "ALMACEN";
            this.cmbAlmacen._ComponenteDatos = null;
            this.cmbAlmacen._ConectadoDatos = true;
            this.cmbAlmacen._Consulta = "SELECT ID,NOMBRE FROM ALMACENES";
            this.cmbAlmacen._FuenteEntrada = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAlmacen._FuenteSalida = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAlmacen._IndiceBarraDetalle = 0;
            this.cmbAlmacen._NombreTablaLectura = "";
            this.cmbAlmacen._Numerico = false;
            this.cmbAlmacen._TablaCentrado = false;
            this.cmbAlmacen._TablaDerecha = false;
            this.cmbAlmacen._TablaIzquierda = false;
            this.cmbAlmacen._TablaVisible = true;
            this.cmbAlmacen._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
            this.cmbAlmacen._Titulo = "ALMACEN:";
            this.cmbAlmacen._ValorInicial = null;
            this.cmbAlmacen._ValorPorDefecto = null;
            this.cmbAlmacen._ValorSalida = "   ";
            this.cmbAlmacen._VisibleSalida = true;
            this.cmbAlmacen.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cmbAlmacen.Location = new System.Drawing.Point(15, 156);
            this.cmbAlmacen.Name = "cmbAlmacen";
            this.cmbAlmacen.Size = new System.Drawing.Size(318, 36);
            this.cmbAlmacen.TabIndex = 4;
            // 
            // agrupacion5
            // 
            this.agrupacion5._Titulo = "ALMACÉN DE DESTINO";
            this.agrupacion5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agrupacion5.ForeColor = System.Drawing.Color.Navy;
            this.agrupacion5.Location = new System.Drawing.Point(4, 139);
            this.agrupacion5.Name = "agrupacion5";
            this.agrupacion5.Size = new System.Drawing.Size(654, 63);
            this.agrupacion5.TabIndex = 80;
            this.agrupacion5.TabStop = false;
            this.agrupacion5.Text = "ALMACÉN DE DESTINO";
            // 
            // UbicacionArchivo
            // 
            this.UbicacionArchivo.Location = new System.Drawing.Point(375, 31);
            this.UbicacionArchivo.Name = "UbicacionArchivo";
            this.UbicacionArchivo.Size = new System.Drawing.Size(240, 20);
            this.UbicacionArchivo.TabIndex = 3;
            // 
            // cmbCausaEntrada
            // 
            this.cmbCausaEntrada._AnchoEntrada = 40;
            this.cmbCausaEntrada._AsociadoHijo = null;
            this.cmbCausaEntrada._AsociadoPadre = null;
            this.cmbCausaEntrada._AyudaContextual = null;
            this.cmbCausaEntrada._CampoAsociado = "";
            this.cmbCausaEntrada._CampoAVisualizar = null;
            this.cmbCausaEntrada._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.cmbCausaEntrada._ColorFondoTabla = System.Drawing.Color.Empty;
            this.cmbCausaEntrada._Columna = "CAUSA";
            this.cmbCausaEntrada._ComponenteDatos = null;
            this.cmbCausaEntrada._ConectadoDatos = true;
            this.cmbCausaEntrada._Consulta = "SELECT ID,NOMBRE FROM CAUSASENTRADA";
            this.cmbCausaEntrada._FuenteEntrada = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCausaEntrada._FuenteSalida = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCausaEntrada._IndiceBarraDetalle = 0;
            this.cmbCausaEntrada._NombreTablaLectura = "CAUSASENTRADA";
            this.cmbCausaEntrada._Numerico = false;
            this.cmbCausaEntrada._TablaCentrado = false;
            this.cmbCausaEntrada._TablaDerecha = false;
            this.cmbCausaEntrada._TablaIzquierda = false;
            this.cmbCausaEntrada._TablaVisible = true;
            this.cmbCausaEntrada._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
            this.cmbCausaEntrada._Titulo = "CAUSA DE ENTRADA";
            this.cmbCausaEntrada._ValorInicial = null;
            this.cmbCausaEntrada._ValorPorDefecto = null;
            this.cmbCausaEntrada._ValorSalida = "   ";
            this.cmbCausaEntrada._VisibleSalida = true;
            this.cmbCausaEntrada.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cmbCausaEntrada.Location = new System.Drawing.Point(339, 156);
            this.cmbCausaEntrada.Name = "cmbCausaEntrada";
            this.cmbCausaEntrada.Size = new System.Drawing.Size(310, 36);
            this.cmbCausaEntrada.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(1, 264);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(657, 34);
            this.label1.TabIndex = 81;
            this.label1.Text = "NOTA: LOS DATOS SE LEEN DE LA LLAMADA \'HOJA1\' DEL ARCHIVO EXCEL. EL FORMATO DE COL" +
                "UMNAS DEL ARCHIVO DEBE COINCIDIR EXACTAMENTE CON EL DE NUESTRO EJEMPLO.";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(287, 276);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(182, 14);
            this.linkLabel1.TabIndex = 82;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "(DESCARGAR EJEMPLO .XLS AQUÍ)";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // frmImportacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(661, 297);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbCausaEntrada);
            this.Controls.Add(this.UbicacionArchivo);
            this.Controls.Add(this.cmbAlmacen);
            this.Controls.Add(this.icono1);
            this.Controls.Add(this.botonUbicacion);
            this.Controls.Add(this.lblResumen);
            this.Controls.Add(this.botonImportar);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.radVaciar);
            this.Controls.Add(this.radIniciar);
            this.Controls.Add(this.icoBlo);
            this.Controls.Add(this.agrupacion1);
            this.Controls.Add(this.agrupacion2);
            this.Controls.Add(this.agrupacion3);
            this.Controls.Add(this.agrupacion5);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmBasicoDatos_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Constructor y MÉTODOS

        /// <summary>
        /// Constructor de la clase. Primero ejecuta el método InitializeComponent() para inicializar
        /// los componentes y eventos que lleva asociados de la clase. 
        /// </summary>
        public frmImportacion()
        {
            // Must run first, because the lines below overwrite the designer's fixed texts with
            // the strings from the language dictionary.
            InitializeComponent();
            radIniciar.Text = IDIOMAS.Diccionario.AmpliarYModificarLosDatosExistentes;
            radVaciar.Text = IDIOMAS.Diccionario.VaciarPreviamenteLaTablaDeProductos;
            label2.Text = IDIOMAS.Diccionario.PrimeroBorraLosProductosYLuegoAnadeLosDeLaHojaExcel;
            label3.Text = IDIOMAS.Diccionario.LosProductosQueCoincidanEnIdActualizaranSuNombreYExistenciaALosDadosEnLaHojaExcel;
            botonImportar._TextoBoton = IDIOMAS.Diccionario.RealizarLaImportacion;
            lblResumen.Text = IDIOMAS.Diccionario.NoHayDatosDisponibles;
            agrupacion1._Titulo = IDIOMAS.Diccionario.FuncionamientoDeLaImportacion;
            agrupacion1.Text = IDIOMAS.Diccionario.FuncionamientoDeLaImportacion;
            agrupacion2._Titulo = IDIOMAS.Diccionario.UbicacionDelArchivoExcel;
            agrupacion2.Text = IDIOMAS.Diccionario.UbicacionDelArchivoExcel;
            agrupacion3._Titulo = IDIOMAS.Diccionario.ResumenDeLaImportacion;
            agrupacion3.Text = IDIOMAS.Diccionario.ResumenDeLaImportacion;
            // The warehouse title gets a trailing colon, for example "Almacén" becomes "Almacén:".
            cmbAlmacen._Titulo = Controles.Funciones.Concatenar(IDIOMAS.Diccionario.Almacen, ":");
            agrupacion5.Text = IDIOMAS.Diccionario.AlmacenDeDestino;
            cmbCausaEntrada._Titulo = IDIOMAS.Diccionario.CausasDeEntrada;
            label1.Text = IDIOMAS.Diccionario.NotaLosDatosSeLeenDesde;
            linkLabel1.Text = Controles.Funciones.Concatenar("(", IDIOMAS.Diccionario.DescargarEjemploXlsAqui, ")");
        }

        #endregion

        #region Eventos del Formulario

        /// <summary>
        /// Evento que se lanza cuando se inicia la pantalla.
        /// </summary>
        private void frmBasicoDatos_Load(object sender, System.EventArgs e)
        {

            // El aspecto de la pantalla se configura en el método AplicaEstilos()
            Eventos.AplicaEstilos(this, null);

            // ValorCampo returns the ID column of row "1", so getting "1" back means warehouse 1
            // exists and can be preselected.
            if (Funciones.Datos.ValorCampo("ALMACENES", "1", "ID") == "1")
            {
                cmbAlmacen._Valor = "1";
            }

            // Cause 5 is preferred as the default. Cause 1 is the fallback. If neither row exists,
            // the combo keeps its initial value.
            if (Funciones.Datos.ValorCampo("CAUSASENTRADA", "5", "ID") == "5")
            {
                cmbCausaEntrada._Valor = "5";
            }
            else if (Funciones.Datos.ValorCampo("CAUSASENTRADA", "1", "ID") == "1")
            {
                cmbCausaEntrada._Valor = "1";
            }
        }

        /// <summary>
        /// Método que importar datos.
        /// </summary>
        public static List<oImportacion> ImportarDatosObservaciones(string Archivo)
        {
            // The progress window is shown, and DoEvents lets it paint before the blocking Excel
            // read starts.
            frmVisibilidad v = new frmVisibilidad();
            v.Show();
            Application.DoEvents();
            v.ActualizarMensaje(IDIOMAS.Diccionario.LeyendoDatosGeneralesDelArchivoExcelEspereUnosSegundos);
            Application.DoEvents();

            // The sheet arrives as one flat list of cell texts.
            List<string> lista = Funciones.Office.LeerExcelEnLista(Archivo, "Hoja1");
            List<string> listaDatos = new List<string>();
            // Resets the shared static list, so rows already loaded by LeerDatos are discarded.
            listaDatos2 = new List<oImportacion>();
            int limite = 0;

            for (int i = 0; i < lista.Count; i++)
            {
                // Unlike LeerDatos, blank cells are dropped here, so a blank cell moves every
                // later value one position forward.
                if (lista[i].Trim() != Funciones.CadenaVacia())
                {
                    listaDatos.Add(lista[i]);
                }
            }


            // These values live outside the loop because they are filled at one position of a
            // group and used at a later one.
            int id = 0;
            string Caracteristicas = Funciones.CadenaVacia();
            string Observaciones;
            string Ubicacion = Funciones.CadenaVacia();
            string Observaciones2;


            for (int i = 0; i < listaDatos.Count; i++)
            {
                // limite is the position of the current cell within its group.
                switch (limite)
                {
                    case 0:
                        // Valorar converts the cell text to an integer product code.
                        id = Funciones.Valoraciones.Valorar(listaDatos[i]);
                        break;

                    case 1:
                        Caracteristicas = listaDatos[i];
                        // A "---" cell counts as empty.
                        if (Caracteristicas == "---")
                        {
                            Caracteristicas = Funciones.CadenaVacia();
                        }
                        break;

                    case 2:
                        Observaciones = listaDatos[i];
                        if (Observaciones == "---")
                        {
                            Observaciones = Funciones.CadenaVacia();
                        }

                        // The text is built as: observations first, then a line with the localized
                        // characteristics label and its value, then a location line if present.
                        // For example, "Frágil" with characteristics "Rojo" gives "Frágil", a
                        // newline, the label, then "Rojo".
                        Observaciones2 = Funciones.CadenaVacia();

                        if (Observaciones != Funciones.CadenaVacia())
                        {
                            Observaciones2 = Observaciones;
                        }

                        if (Caracteristicas != Funciones.CadenaVacia())
                        {
                            if (Observaciones2 != Funciones.CadenaVacia())
                            {
                                Observaciones2 = Funciones.Concatenar(Observaciones2, Environment.NewLine,
                                    IDIOMAS.Diccionario.CaracteristicasDosPuntos, Caracteristicas);
                            }
                            else
                            {
                                Observaciones2 = Funciones.Concatenar(IDIOMAS.Diccionario.CaracteristicasDosPuntos, Caracteristicas);
                            }
                        }

                        if (Ubicacion != Funciones.CadenaVacia())
                        {
                            if (Observaciones2 != Funciones.CadenaVacia())
                            {
                                Observaciones2 = Funciones.Concatenar(Observaciones2, Environment.NewLine,
                                    IDIOMAS.Diccionario.UbicacionDosPuntos, Ubicacion);
                            }
                            else
                            {
                                Observaciones2 = Funciones.Concatenar(IDIOMAS.Diccionario.UbicacionDosPuntos, Ubicacion);
                            }
                        }

                        // Writes the combined text into OBSERVACIONES of the product whose ID is
                        // the code read at position 0, even when the text is empty.
                        Funciones.Datos.AsignarCampo("PRODUCTOS", "ID", Convert.ToString(id), "OBSERVACIONES", Observaciones2); 

                        // Set to -1 because the increment below brings it to 0, so the next cell
                        // is read as a new code.
                        limite = -1;
                        break;

                    case 3:
                        Ubicacion = listaDatos[i];
                        if (Ubicacion == "---")
                        {
                            Ubicacion = Funciones.CadenaVacia();
                        }
                        break;
                }

                limite++;
            }

            v.Close();

            // This is the shared static field reset at the start; the loop does not add to it.
            return (listaDatos2);
        }

        /// <summary>
        /// Método que importar datos.
        /// </summary>
        public void ImportaDatos()
        {
            // In demo builds the import stops here, before any window or database change.
            if (VariablesGlobales.EsDemo)
            {
                Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.LoSentimosEstaOpcionEstaDeshabilitadaParaVersionesDemo);
                return;
            }

            frmVisibilidad v = new frmVisibilidad();
            v.Show();
            Application.DoEvents();

            // In the emptying mode, all products and their movements are deleted before the
            // sheet rows are added.
            if (radVaciar.Checked)
            {
                FuncionesComunes.InicializaBaseDatos(false, false, false, false, false, true);
                // Removes every product with a positive ID, so the rows that follow are inserted
                // into an empty table.
                Funciones.Datos.EjecutaProceso("DELETE FROM PRODUCTOS WHERE ID>0");
            }

            // Works through the list filled by LeerDatos when the file was chosen, not through a
            // new read of UbicacionArchivo.
            for (int i = 0; i < listaDatos2.Count; i++)
            {
                // Existe was captured when the file was read. In the emptying mode every row is
                // inserted, because the table was just cleared.
                if (radVaciar.Checked || !listaDatos2[i].Existe)
                {
                    Funciones.Datos.InsertarRegistro("PRODUCTOS", Convert.ToString(listaDatos2[i].Codigo));
                }
                // All entries, exits, adjustments and transfers of the product are deleted, so its
                // stock afterwards comes only from the sheet quantity.
                Funciones.Datos.EjecutaProceso("DELETE FROM ENTRADAS WHERE PRODUCTO=" + Convert.ToString(listaDatos2[i].Codigo));
                Funciones.Datos.EjecutaProceso("DELETE FROM SALIDAS WHERE PRODUCTO=" + Convert.ToString(listaDatos2[i].Codigo));
                Funciones.Datos.EjecutaProceso("DELETE FROM AJUSTES WHERE PRODUCTO=" + Convert.ToString(listaDatos2[i].Codigo));
                Funciones.Datos.EjecutaProceso("DELETE FROM TRASPASOS WHERE PRODUCTO=" + Convert.ToString(listaDatos2[i].Codigo));
                // The name is set after any insert, so both new and existing products get the
                // sheet's name.
                Funciones.Datos.AsignarCampo("PRODUCTOS", Convert.ToString(listaDatos2[i].Codigo), "NOMBRE", listaDatos2[i].Nombre);

                v.ActualizarMensaje(IDIOMAS.Diccionario.ImportandoDatosDelProducto + Convert.ToString(listaDatos2[i].Codigo) + "." + Convert.ToString(listaDatos2[i].Nombre));
                Application.DoEvents();

                // Only a positive quantity creates an entry. A quantity of zero or below leaves
                // the product with no movements.
                if (listaDatos2[i].Existencias > 0)
                {
                    // The key for the new entry comes from UltimoIndice on ENTRADAS, converted to
                    // an integer, and is then used for the insert and every field below.
                    int au = Funciones.Valoraciones.Valorar(Funciones.Datos.UltimoIndice("ENTRADAS"));

                    Funciones.Datos.InsertarRegistro("ENTRADAS", Convert.ToString(au));
                    // Today's date is stored in the format produced by FechaASqlite.
                    Funciones.Datos.AsignarCampo("ENTRADAS", Convert.ToString(au), "FECHA", Funciones.Fechas.FechaASqlite(Funciones.Fechas.FechaHoy()));
                    Funciones.Datos.AsignarCampo("ENTRADAS", Convert.ToString(au), "PRODUCTO", Convert.ToString(listaDatos2[i].Codigo));
                    Funciones.Datos.AsignarCampo("ENTRADAS", Convert.ToString(au), "CANTIDAD", Convert.ToString(listaDatos2[i].Existencias));
                    Funciones.Datos.AsignarCampo("ENTRADAS", Convert.ToString(au), "ALMACEN", Convert.ToString(cmbAlmacen._Valor));
                    Funciones.Datos.AsignarCampo("ENTRADAS", Convert.ToString(au), "CAUSA", Convert.ToString(cmbCausaEntrada._Valor));
                    Funciones.Datos.AsignarCampo("ENTRADAS", Convert.ToString(au), "OBSERVACIONES", Funciones.CadenaVacia());
                }
            }

            v.Close();
            Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.SeFinalizoLaImportacion);
        }

        /// <summary>
        /// Método que importar datos.
        /// </summary>
        public static List<oImportacion> LeerDatos(string Archivo)
        {
            frmVisibilidad v = new frmVisibilidad();
            v.Show();
            Application.DoEvents();
            v.ActualizarMensaje(IDIOMAS.Diccionario.LeyendoDatosGeneralesDelArchivoExcelEspereUnosSegundos);
            Application.DoEvents();

            List<string> lista = Funciones.Office.LeerExcelEnLista(Archivo, "Hoja1");
            List<string> listaDatos = new List<string>();
            listaDatos2 = new List<oImportacion>();
            int limite = 0;

            // Every cell is kept, blanks included, so each group of three stays aligned with its
            // row.
            for (int i = 0; i < lista.Count; i++)
            {
                listaDatos.Add(lista[i]);
            }
            

            int id = 0;
            string Nombre = Funciones.CadenaVacia();
            double Existencias;

            // The sheet is read as a flat list of cells taken three at a time: code,
            // name, stock. A blank cell inside a row is kept as an empty value, so later
            // rows stay aligned.
            for (int i = 0; i < listaDatos.Count; i++)
            {
                
                if (limite == 0) //LEE CODIGO DE PRODUCTO
                {
                    // Text that Valorar cannot read as a positive number leaves the row to be
                    // skipped at position 2.
                    id = Funciones.Valoraciones.Valorar(listaDatos[i]);
                }

                if (limite == 1) //LEE NOMBRE DE PRODUCTO
                {
                    Nombre = listaDatos[i];
                    // The length test uses the trimmed name, but the cut is taken from the
                    // untrimmed text. Because the untrimmed text is at least as long, Substring
                    // cannot run past its end. A 75-character name keeps its first 60 characters.
                    if (Nombre.Trim().Length > 60)
                    {
                        Nombre = Nombre.Substring(0, 60);
                    }
                }

                if (limite == 2) //LEE EXISTENCIAS DE PRODUCTO
                {
                    // ValorarReal reads the stock as a double, so fractional quantities are kept.
                    Existencias = Funciones.Valoraciones.ValorarReal(listaDatos[i]);

                    // A row is kept only with a non-empty name and a positive code. Rejected rows
                    // still use up their three cells.
                    if (Nombre != Funciones.CadenaVacia() && id > 0)
                    {
                        // The query returns the ID when the product exists, so a positive result
                        // marks the row as existing, and ImportaDatos then skips the insert in the
                        // non-emptying mode.
                        int au = Funciones.Valoraciones.Valorar(Funciones.Datos.ValorConsulta("SELECT ID FROM PRODUCTOS WHERE ID=" + Convert.ToString(id)));
                        bool existe = (au > 0);

                        v.ActualizarMensaje(IDIOMAS.Diccionario.ImportandoDatosDelProducto + Convert.ToString(id) + "." + Nombre);
                        Application.DoEvents();

                        listaDatos2.Add(new oImportacion(id, Nombre, Existencias, existe));
                    }
                    // Reset to -1 so the increment brings the next cell back to the code position.
                    limite = -1;
                }
                limite += 1;
            }

            v.Close();

            return (listaDatos2);
        }

        #endregion

        /// <summary>
        /// Método que se lanza al pulsar el control con el nombre botonImportar.
        /// </summary>
        private void botonImportar___AlPulsar(object sender, EventArgs e)
        {
            string Mensaje = Funciones.CadenaVacia();

            // Checks run in order and only the first failing one sets the message. The mode must
            // be chosen, and ImportaDatos reads which radio button is checked.
            if (!radIniciar.Checked && !radVaciar.Checked)
            {
                Mensaje = IDIOMAS.Diccionario.DebeSeleccionarElModoDeFuncionamientoDeLaImportacion;
            }

            if (Mensaje == Funciones.CadenaVacia() && cmbAlmacen._Valor == Funciones.CadenaVacia())
            {
                Mensaje = IDIOMAS.Diccionario.DebeSeleccionarUnAlmacenDeDestino;
            }

            if (Mensaje == Funciones.CadenaVacia() && cmbCausaEntrada._Valor == Funciones.CadenaVacia())
            {
                Mensaje = IDIOMAS.Diccionario.DebeSeleccionarUnaCausaParaAsignarALaEntradaDeExistencias;
            }

            if (Mensaje == Funciones.CadenaVacia() && UbicacionArchivo.Text == Funciones.CadenaVacia())
            {
                Mensaje = IDIOMAS.Diccionario.DebeSeleccionarLaUbicacionDelArchivoExcel;
            }

            if (Mensaje == Funciones.CadenaVacia())
            {
                // Nothing is changed unless the user answers yes.
                bool bi = Funciones.Pantalla.MuestraMensajeSiNo(IDIOMAS.Diccionario.EstaSeguroDeQueDeseaIniciarLaImportacionDeProductos);

                if (bi)
                {
                    ImportaDatos();
                }
            }
            else
            {
                Funciones.Pantalla.MuestraMensaje(Mensaje);
            }
        }

        /// <summary>
        /// Método que se lanza al pulsar el control con el nombre botonUbicacion.
        /// </summary>
        private void botonUbicacion___AlPulsar(object sender, EventArgs e)
        {
            // This local variable hides the static field, but LeerDatos returns that field itself,
            // so both refer to the same list that ImportaDatos will use.
            List<oImportacion> listaDatos2;

            OpenFileDialog AbreExcel = new OpenFileDialog
            {
                Filter = IDIOMAS.Diccionario.ArchivosDeExcel2003BarraXls,
                Title = IDIOMAS.Diccionario.ElijaUnArchivoDeExcel2003Xls
            };

            if (AbreExcel.ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                // The path is stored and the file is read only if the chosen file still exists.
                if (File.Exists(AbreExcel.FileName))
                {
                    string NombreFichero = AbreExcel.FileName;
                    this.UbicacionArchivo.Text = NombreFichero;

                    listaDatos2 = LeerDatos(UbicacionArchivo.Text);
                    // The count shown covers only the rows LeerDatos accepted, not every line of
                    // the sheet.
                    lblResumen.Text = Convert.ToString(listaDatos2.Count) + IDIOMAS.Diccionario.RegistrosDetectados;

                    this.Cursor = Cursors.Default;
                    Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.TotalDeRegistrosAImportar + Convert.ToString(listaDatos2.Count));
                }
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passing a web address to Process.Start hands it to the system, which opens it in the
            // default browser and downloads the example sheet.
            System.Diagnostics.Process.Start("http://www.vendor.example/Recursos/Ejemplo.xls");
        }

        /// <summary>
        /// Shared by every instance and by the static readers. LeerDatos and
        /// ImportarDatosObservaciones replace it, and ImportaDatos reads it.
        /// </summary>
        public static List<oImportacion> listaDatos2 = new List<oImportacion>();
    }
}
