/*
 * Builds a form where the user picks the sort order, grouping and filters for a report of
 * transfers between warehouses, then opens that report. The filters are origin and destination
 * warehouse, product, a date range, responsible and family. The constructor creates the controls
 * through InitializeComponent and sets their translated captions from IDIOMAS.Diccionario. The
 * Load handler refills the three dropdowns, selects their first entries, applies styles and hides
 * the responsible and family filters when the PARAMETROS flags are "*". Pressing the button runs
 * GenerarInforme, which turns dropdown positions into a sort string and a grouping field, fetches
 * the transfers with FuncionesComunes.DevuelveTraspasos and hands them to
 * Funciones.Informes.AbreInformeMS. Item positions in InicializaPantalla and the cases in
 * GenerarInforme's switches must stay in the same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Controles;
using Controles.Componentes;

namespace NORTETIA.Traspasos
{
    /// <summary>
    /// Pantalla "frmInformeTraspasos" genera el informe de traspasos
    /// entre almacenes
    /// </summary>
    public class frmInformeTraspasos : Form
    {
        #region Designer
        /// <summary>
        /// Container released by Dispose; InitializeComponent never assigns it, so it stays null
        /// and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Datos
        /// </summary>
        public Datos datos1;
        /// <summary>
        /// agrupacion de ordenacion 
        /// </summary>
        private Agrupacion agrupacion1;
        /// <summary>
        /// Entrada consulta de seleccion del almacen
        /// </summary>
        private EntradaConsulta ddlAlmacen;
        /// <summary>
        /// Entrada consulta de selecion de producto
        /// </summary>
        private EntradaConsulta ddlProducto;

        /// <summary>
        /// Entrada de selección de la Fecha Desde
        /// </summary>
        private Entrada Desde;
        /// <summary>
        /// Etiqueta con el texto Parametrización del informe
        /// </summary>
        private Etiqueta etiqueta1;
        /// <summary>
        /// Botón de Ver el informe
        /// </summary>
        private Boton boton1;

        /// <summary>
        /// Etiqueta textual
        /// </summary>
        private Label etiqueta;
        /// <summary>
        /// Escogemos por qué campo queremos que se ordene el informe
        /// </summary>
        private System.Windows.Forms.ComboBox CampoOrdenacion;
        /// <summary>
        /// Escogemos el sentido de la ordenación
        /// </summary>
        private System.Windows.Forms.ComboBox SentidoOrdenacion;
        /// <summary>
        /// Etiqueta textual
        /// </summary>
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Etiqueta textual
        /// </summary>
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Escogemos el campo por el que queremos agrupar
        /// </summary>
        private System.Windows.Forms.ComboBox CampoAgrupacion;
        /// <summary>
        /// Agrupación de parámetros
        /// </summary>
        private Agrupacion agrupacion2;
        /// <summary>
        /// Agrupación de filtrado
        /// </summary>
        private Agrupacion agrupacion3;
        /// <summary>
        /// Campo de entrada Hasta (Fecha)
        /// </summary>
        private Entrada Hasta;
        /// <summary>
        /// Almacén Destino del traspaso
        /// </summary>
        private EntradaConsulta ddlAlmacen2;
        /// <summary>
        /// Responsable
        /// </summary>
        private EntradaConsulta ddlResponsable;
        /// <summary>
        /// Fechas
        /// </summary>
        private Agrupacion agrupacion4;
        /// <summary>
        /// Familia
        /// </summary>
        private EntradaConsulta ddlFamilia;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public frmInformeTraspasos()
        {
            // Must run before the lines below, because they set captions on controls that
            // InitializeComponent creates; it also wires the Load and button handlers.
            InitializeComponent();

            // Cargamos todos los campos multidioma
            etiqueta.Text = IDIOMAS.Diccionario.CampoDeOrdenacion;     
            //Cargar Campos de Ordenacion
            CampoOrdenacion.Items.Clear();
            // These nine ordering entries last only until Load, when InicializaPantalla clears the
            // list and adds four more; their order matches cases 0 to 8 of GenerarInforme.
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.Id);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.Fecha);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.CodigoProducto);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.NombreProducto);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.CodigoAlmacenOrigen);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.NombreAlmacenOrigen);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.CodigoAlmacenDestino);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.NombreAlmacenDestino);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.Cantidad);

            // Index 0 is ascending; GenerarInforme treats every other index as descending.
            label1.Text = IDIOMAS.Diccionario.SentidoDeOrdenacion;
            SentidoOrdenacion.Items.Clear();
            SentidoOrdenacion.Items.Add(IDIOMAS.Diccionario.Ascendente);
            SentidoOrdenacion.Items.Add(IDIOMAS.Diccionario.Descendente);

            // Replaced on Load by InicializaPantalla, which appends Responsable and Familia after
            // these five.
            label2.Text = IDIOMAS.Diccionario.CampoDeAgrupacion;
            CampoAgrupacion.Items.Clear();
            CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.SinAgrupar);
            CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.Fecha);
            CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.Producto);
            CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.AlmacenOrigen);
            CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.AlmacenDestino);

            // The custom controls take their caption through _Titulo. agrupacion1, agrupacion3 and
            // agrupacion4 get both _Titulo and Text, while agrupacion2 only gets Text.
            Hasta._Titulo = IDIOMAS.Diccionario.Hasta;
            agrupacion2.Text = IDIOMAS.Diccionario.Agrupacion;
            // Button caption is set through _TextoBoton rather than Text.
            boton1._TextoBoton = IDIOMAS.Diccionario.VerElInforme;
            agrupacion1._Titulo = IDIOMAS.Diccionario.Ordenacion;
            agrupacion1.Text = IDIOMAS.Diccionario.Ordenacion;
            ddlAlmacen._Titulo = IDIOMAS.Diccionario.AlmacenOrigen;
            ddlProducto._Titulo = IDIOMAS.Diccionario.Producto;
            Desde._Titulo = IDIOMAS.Diccionario.Desde;
            etiqueta1._Titulo = IDIOMAS.Diccionario.ParametrizacionDelInforme;
            agrupacion3._Titulo = IDIOMAS.Diccionario.Filtrado;
            agrupacion3.Text = IDIOMAS.Diccionario.Filtrado;
            ddlAlmacen2._Titulo = IDIOMAS.Diccionario.AlmacenDestino;
            ddlResponsable._Titulo = IDIOMAS.Diccionario.Responsable;
            agrupacion4.Text = IDIOMAS.Diccionario.Fechas;
            agrupacion4._Titulo = IDIOMAS.Diccionario.Fechas;
            ddlFamilia._Titulo = IDIOMAS.Diccionario.Familia;
            //fin multidioma

            this.Text = IDIOMAS.Diccionario.AccesoAlInformeDeTraspasosEntreAlmacenes;
            
        }

        /// <summary>
        /// Función de Carga de la pantalla
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmBasicoDatos_Load(object sender, EventArgs e)
        {
            //Inicializamos los valores de las listas desplegables
            InicializaPantalla();
            //Escogemos por defecto el primer elemento de cada lista
            CampoOrdenacion.SelectedIndex = 0;
            // Setting SelectedIndex to 0 works only because InicializaPantalla has just filled the
            // lists; on an empty ComboBox this would throw ArgumentOutOfRangeException.
            SentidoOrdenacion.SelectedIndex = 0;
            CampoAgrupacion.SelectedIndex = 0;
            //Aplicamos estilo a la pantalla
            Eventos.AplicaEstilos(this, null);

            //Compruebo si muestro los responsables o no
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARRESPONSABLES") == "*")
                ddlResponsable.Visible = false;

            //Compruebo si muestro las familias o no
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARFAMILIAS") == "*")
                ddlFamilia.Visible = false;

        }

        /// <summary>
        /// Inicializamos los valores de las listas desplegables
        /// </summary>
        private void InicializaPantalla()
        {
            //Cargar Campos de Ordenacion
            CampoOrdenacion.Items.Clear();
            // Each item's position is the index GenerarInforme switches on: for example, item 10
            // (NombreResponsable) maps to RESPONSABLES.NOMBRE. Inserting or reordering entries
            // here needs the same change in that switch.
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.Id);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.Fecha);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.CodigoProducto);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.NombreProducto);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.CodigoAlmacenOrigen);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.NombreAlmacenOrigen);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.CodigoAlmacenDestino);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.NombreAlmacenDestino);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.Cantidad);
            // Entries 9 to 12 appear only in this list and not in the constructor's, so they are
            // selectable only after Load has run.
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.CodigoResponsable);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.NombreResponsable);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.CodigoFamilia);
            CampoOrdenacion.Items.Add(IDIOMAS.Diccionario.NombreFamilia);

            //Creamos el campo Sentido de Ordenación
            SentidoOrdenacion.Items.Clear();
            SentidoOrdenacion.Items.Add(IDIOMAS.Diccionario.Ascendente);
            SentidoOrdenacion.Items.Add(IDIOMAS.Diccionario.Descendente);

            //Cargar Campos de Agrupación
            CampoAgrupacion.Items.Clear();
            // SinAgrupar at index 0 has no case in GenerarInforme's grouping switch, so choosing
            // it leaves the grouping field at its initial value.
            CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.SinAgrupar);
            CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.Fecha);
            CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.Producto);
            CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.AlmacenOrigen);
            CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.AlmacenDestino);
            CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.Responsable);
            CampoAgrupacion.Items.Add(IDIOMAS.Diccionario.Familia);
        }

        /// <summary>
        /// Función que genera el informe
        /// </summary>
        private void GenerarInforme()
        {
            // Starts from Funciones.CadenaVacia() so that an index with no case, such as -1 when
            // nothing is selected, can be detected below and gets no direction appended.
            string CampoOrden = Funciones.CadenaVacia();
            switch (CampoOrdenacion.SelectedIndex)
            {
                case 0: CampoOrden = "TRASPASOS.ID"; break;
                case 1: CampoOrden = "TRASPASOS.FECHA"; break;
                case 2: CampoOrden = "TRASPASOS.PRODUCTO"; break;
                case 3: CampoOrden = "PRODUCTOS.NOMBRE"; break;
                case 4: CampoOrden = "TRASPASOS.ALMACENORIGEN"; break;
                // "ANOMBRE" and "BNOMBRE" are used as they stand, without a table prefix, unlike
                // the other cases.
                case 5: CampoOrden = "ANOMBRE"; break;
                case 6: CampoOrden = "TRASPASOS.ALMACENDESTINO"; break;
                case 7: CampoOrden = "BNOMBRE"; break;
                case 8: CampoOrden = "TRASPASOS.CANTIDAD"; break;
                case 9: CampoOrden = "TRASPASOS.RESPONSABLE"; break;
                case 10: CampoOrden = "RESPONSABLES.NOMBRE"; break;
                case 11: CampoOrden = "PRODUCTOS.FAMILIA"; break;
                case 12: CampoOrden = "FAMILIAS.NOMBRE"; break;
            }

            // A direction is only appended when one of the cases above set a column.
            if (CampoOrden != Funciones.CadenaVacia())
            {
                // Example: CampoOrdenacion index 3 with SentidoOrdenacion index 1 gives
                // "PRODUCTOS.NOMBRE DESC". The leading space separates column and direction. A
                // SentidoOrdenacion index of -1 also yields DESC.
                CampoOrden = Funciones.Concatenar(CampoOrden, (SentidoOrdenacion.SelectedIndex == 0 ? " ASC" : " DESC"));
            }

            //En funcion de la Seleccion guardamos los valores seleccionados en las variables
            //y cargamos los datos en la hoja de calculo
            List<Objetos.oTraspaso> datos = FuncionesComunes.DevuelveTraspasos(0,
                                                                               Funciones.Valoraciones.Valorar(ddlAlmacen._Valor),
                                                                               Funciones.Valoraciones.Valorar(ddlAlmacen2._Valor),
                                                                               Funciones.Fechas.FormatoFecha(Desde._Valor),
                                                                               Funciones.Fechas.FormatoFecha(Hasta._Valor),
                                                                               Funciones.Valoraciones.Valorar(ddlProducto._Valor),
                                                                               CampoOrden,
                                                                               Funciones.Valoraciones.Valorar(ddlResponsable._Valor),
                                                                               Funciones.Valoraciones.Valorar(ddlFamilia._Valor));

            // Stays at this initial value for index 0 (no grouping) or any index without a case.
            string CampoAgrupar = Funciones.CadenaVacia();

            // Cases 1 to 6 follow the order of the CampoAgrupacion items in InicializaPantalla;
            // for example, index 4 (AlmacenDestino) selects "AlmacenTexto2".
            switch (CampoAgrupacion.SelectedIndex)
            {
                case 1: CampoAgrupar = "FechaTexto"; break;
                case 2: CampoAgrupar = "ProductoTexto"; break;
                case 3: CampoAgrupar = "AlmacenTexto"; break;
                case 4: CampoAgrupar = "AlmacenTexto2"; break;
                case 5: CampoAgrupar = "ResponsableTexto"; break;
                case 6: CampoAgrupar = "FamiliaTexto"; break;
            }

            // Filled with the same PARAMETROS checks the Load handler uses. When a filter control
            // is hidden, the matching column is also left out of the report.
            List<string> OcultarColumnas = new List<string>();

            //Compruebo si muestro los responsables o no
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARRESPONSABLES") == "*")
                OcultarColumnas.Add("ResponsableTexto");

            //Compruebo si muestro las familias o no
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARFAMILIAS") == "*")
                OcultarColumnas.Add("FamiliaTexto");

            // Passes the fetched list, the number 20, the grouping field name (possibly the
            // initial empty value) and the names of the columns to hide.
            Funciones.Informes.AbreInformeMS(datos, 20, CampoAgrupar, OcultarColumnas);


        }

        /// <summary>
        /// Boton de Ver el informe con los parámetros seleccionados
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void boton1___AlPulsar(object sender, EventArgs e)
        {
            // Controls are read afresh on every click, so each press builds the report from the
            // current selections.
            GenerarInforme();
        }

        #region Designer Generated Code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the container only on an explicit dispose and only when it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Lets the Form base class dispose the form and the child controls added to it in
            // InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.datos1 = new Controles.Datos();
            this.ddlAlmacen = new Controles.EntradaConsulta();
            this.ddlProducto = new Controles.EntradaConsulta();
            this.Desde = new Controles.Componentes.Entrada();
            this.etiqueta1 = new Controles.Componentes.Etiqueta();
            this.agrupacion3 = new Controles.Componentes.Agrupacion();
            this.ddlAlmacen2 = new Controles.EntradaConsulta();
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
            "ID",
            "FECHA",
            "CÓDIGO PRODUCTO",
            "NOMBRE PRODUCTO",
            "CÓDIGO ALM. ORIGEN",
            "NOMBRE ALM. ORIGEN",
            "CÓDIGO ALM. DESTINO",
            "NOMBRE ALM. DESTINO",
            "CANTIDAD"});
            this.CampoOrdenacion.Location = new System.Drawing.Point(15, 60);
            this.CampoOrdenacion.Name = "CampoOrdenacion";
            this.CampoOrdenacion.Size = new System.Drawing.Size(139, 22);
            this.CampoOrdenacion.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(157, 41);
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
            this.SentidoOrdenacion.Location = new System.Drawing.Point(160, 60);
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
            "ALMACÉN ORIGEN",
            "ALMACÉN DESTINO"});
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
            this.boton1.Location = new System.Drawing.Point(4, 211);
            this.boton1.Name = "boton1";
            this.boton1.Size = new System.Drawing.Size(609, 45);
            this.boton1.TabIndex = 10;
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
            this.ddlAlmacen._Titulo = "ALMACEN ORIGEN";
            this.ddlAlmacen._ValorInicial = null;
            this.ddlAlmacen._ValorPorDefecto = null;
            this.ddlAlmacen._ValorSalida = "   ";
            this.ddlAlmacen._VisibleSalida = true;
            this.ddlAlmacen.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ddlAlmacen.Location = new System.Drawing.Point(15, 161);
            this.ddlAlmacen.Name = "ddlAlmacen";
            this.ddlAlmacen.Size = new System.Drawing.Size(206, 36);
            this.ddlAlmacen.TabIndex = 7;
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
            this.ddlProducto.Location = new System.Drawing.Point(15, 119);
            this.ddlProducto.Name = "ddlProducto";
            this.ddlProducto.Size = new System.Drawing.Size(308, 36);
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
            this.Desde.Location = new System.Drawing.Point(472, 46);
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
            this.agrupacion3.Size = new System.Drawing.Size(609, 104);
            this.agrupacion3.TabIndex = 49;
            this.agrupacion3.TabStop = false;
            this.agrupacion3.Text = "FILTRADO";
            // 
            // ddlAlmacen2
            // 
            this.ddlAlmacen2._AnchoEntrada = 40;
            this.ddlAlmacen2._AsociadoHijo = null;
            this.ddlAlmacen2._AsociadoPadre = null;
            this.ddlAlmacen2._AyudaContextual = null;
            this.ddlAlmacen2._CampoAsociado = "";
            this.ddlAlmacen2._CampoAVisualizar = null;
            this.ddlAlmacen2._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.ddlAlmacen2._ColorFondoTabla = System.Drawing.Color.Empty;
            this.ddlAlmacen2._Columna = "ALMACEN";
            this.ddlAlmacen2._ComponenteDatos = this.datos1;
            this.ddlAlmacen2._ConectadoDatos = true;
            this.ddlAlmacen2._Consulta = "SELECT ID,NOMBRE FROM ALMACENES";
            this.ddlAlmacen2._FuenteEntrada = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlAlmacen2._FuenteSalida = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlAlmacen2._IndiceBarraDetalle = 0;
            this.ddlAlmacen2._NombreTablaLectura = null;
            this.ddlAlmacen2._Numerico = false;
            this.ddlAlmacen2._TablaCentrado = false;
            this.ddlAlmacen2._TablaDerecha = false;
            this.ddlAlmacen2._TablaIzquierda = false;
            this.ddlAlmacen2._TablaVisible = true;
            this.ddlAlmacen2._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
            this.ddlAlmacen2._Titulo = "ALMACEN DESTINO";
            this.ddlAlmacen2._ValorInicial = null;
            this.ddlAlmacen2._ValorPorDefecto = null;
            this.ddlAlmacen2._ValorSalida = "   ";
            this.ddlAlmacen2._VisibleSalida = true;
            this.ddlAlmacen2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ddlAlmacen2.Location = new System.Drawing.Point(227, 161);
            this.ddlAlmacen2.Name = "ddlAlmacen2";
            this.ddlAlmacen2.Size = new System.Drawing.Size(196, 36);
            this.ddlAlmacen2.TabIndex = 8;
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
            this.ddlResponsable.Location = new System.Drawing.Point(329, 119);
            this.ddlResponsable.Name = "ddlResponsable";
            this.ddlResponsable.Size = new System.Drawing.Size(275, 36);
            this.ddlResponsable.TabIndex = 6;
            // 
            // agrupacion4
            // 
            this.agrupacion4._Titulo = "FECHAS";
            this.agrupacion4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agrupacion4.ForeColor = System.Drawing.Color.Navy;
            this.agrupacion4.Location = new System.Drawing.Point(463, 26);
            this.agrupacion4.Name = "agrupacion4";
            this.agrupacion4.Size = new System.Drawing.Size(150, 69);
            this.agrupacion4.TabIndex = 56;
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
            this.ddlFamilia.Location = new System.Drawing.Point(429, 161);
            this.ddlFamilia.Name = "ddlFamilia";
            this.ddlFamilia.Size = new System.Drawing.Size(175, 36);
            this.ddlFamilia.TabIndex = 9;
            // 
            // frmInformeTraspasos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(618, 259);
            this.Controls.Add(this.ddlFamilia);
            this.Controls.Add(this.ddlResponsable);
            this.Controls.Add(this.ddlAlmacen2);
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
            this.Name = "frmInformeTraspasos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Acceso al informe de traspasos";
            this.Load += new System.EventHandler(this.frmBasicoDatos_Load);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
