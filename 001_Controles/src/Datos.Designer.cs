using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Controles.Componentes;


namespace Controles
{
    [Guid("2E4CBB01-CE8D-4F89-91F8-7FC549FBACD1")]
    public class Datos : UserControl
    {
        private Container components = null;

        protected override void Dispose(bool disposing)
        {
            if( disposing && components != null )
                components.Dispose();
            base.Dispose( disposing );
        }

        #region Código generado por el Diseñador de componentes

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Datos));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // Datos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pictureBox1);
            this.Name = "Datos";
            this.Size = new System.Drawing.Size(32, 32);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Variables

        public enum Tipo
        {
            NORMAL,
            MAESTRODETALLE
        }

        #endregion

        #region VariablesInternas
        #pragma warning disable 169, CS0414
        string claveMaestro;

        [Description("Nombre del usuario")]
        string usuario;
        private EventHandler antesDeGuardar;
        private EventHandler despuesDeGuardar;
        private EventHandler antesDeCargar;
        private EventHandler despuesDeCargar;
        #pragma warning restore 169, CS0414
        #endregion

        #region codigoinsertado
        private SQLiteConnection conexion;
        private DataSet datos;
        public BindingSource bindingSource1;
        private BindingSource bindingSource2;
        private BindingSource bindingSource3;
        private BindingSource bindingSource4;
        private BindingSource bindingSource5;
        private BindingSource bindingSource6;
        private BindingSource bindingSource7;
        private BindingSource bindingSource8;
        private BindingSource bindingSource9;
        private PictureBox pictureBox1;
        private SQLiteDataAdapter detalle;
        private SQLiteDataAdapter maestro;
        private string nombreTablaDetalle;
        private string nombreTablaDetalle2;
        private string nombreTablaDetalle3;
        private string nombreTablaDetalle4;
        private string nombreTablaDetalle5;
        private string nombreTablaDetalle6;
        private string nombreTablaDetalle7;
        private string nombreTablaDetalle8;
        private string nombretabla;
        private TablaListado tabla;
        private TablaListado tablaDetalle;
        private TablaListado tablaDetalle2;
        private TablaListado tablaDetalle3;
        private TablaListado tablaDetalle4;
        private TablaListado tablaDetalle5;
        private TablaListado tablaDetalle6;
        private TablaListado tablaDetalle7;
        private TablaListado tablaDetalle8;
        private bool tieneEntradasCheckDetalle = false;
        private bool tieneEntradasCheckMaestro = false;
        private bool tieneEntradasConsultaDetalle = false;
        private bool tieneEntradasConsultaMaestro = false;

        #region EventHandler

        /// <summary>
        /// Elemento EventHandler que se lanza al antes de guardar
        /// </summary>
        public event EventHandler __AntesDeGuardar
        {
            add
            {
                antesDeGuardar += value;
            }
            remove
            {
                antesDeGuardar -= value;
            }
        }

        /// <summary>
        /// Elemento EventHandler que se lanza al despues de guardar.
        /// </summary>
        public event EventHandler __DespuesDeGuardar
        {
            add
            {
                despuesDeGuardar += value;
            }
            remove
            {
                despuesDeGuardar -= value;
            }
        }

        /// <summary>
        /// Elemento EventHandler que se lanza al antes de cargar
        /// </summary>
        public event EventHandler __AntesDeCargar
        {
            add
            {
                antesDeCargar += value;
            }
            remove
            {
                antesDeCargar -= value;
            }
        }

        /// <summary>
        /// Elemento EventHandler que se lanza al despues de cargar
        /// </summary>
        public event EventHandler __DespuesDeCargar
        {
            add
            {
                despuesDeCargar += value;
            }
            remove
            {
                despuesDeCargar -= value;
            }
        }

        protected virtual void LanzaAntesDeCargar(EventArgs e)
        {
            var manejador = antesDeCargar;
            if (manejador != null)
                manejador(this, e);
        }

        protected virtual void LanzaDespuesDeCargar(EventArgs e)
        {
            var manejador = despuesDeCargar;
            if (manejador != null)
                manejador(this, e);
        }

        protected virtual void LanzaAntesDeGuardar(EventArgs e)
        {
            var manejador = antesDeGuardar;
            if (manejador != null)
                manejador(this, e);
        }

        protected virtual void LanzaDespuesDeGuardar(EventArgs e)
        {
            var manejador = despuesDeGuardar;
            if (manejador != null)
                manejador(this, e);
        }

        #endregion
        #endregion

        #region Propiedades

        public Datos()
        {
            InitializeComponent();
        }

        protected BindingSource _Navegacion
        {
            get { return this.bindingSource1; }
            set { this.bindingSource1 = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public System.Collections.Generic.List<oColumnaDetalle> _ColumnasDetalle { get;set; } = new System.Collections.Generic.List<oColumnaDetalle>();

        /// <summary>
        /// Tipo de control a inicializar
        /// </summary>
        public Tipo _Tipo { get; set; }

        /// <summary>
        /// Columna de la tabla maestro que se liga con la tabla detalle
        /// </summary>
        public string _ClaveMaestro
        {
            get
            {
                if (claveMaestro != "ID")
                    return "ID";
                else
                    return claveMaestro;
            }
            set
            {
                claveMaestro = value;
            }
        }

        /// <summary>
        /// Ordenación que se añade a la consulta de la tabla maestro
        /// </summary>
        public string _ConsultaOrden { get; set; }

        /// <summary>
        /// Columna de la tabla detalle que se liga con la tabla maestro
        /// </summary>
        public string _ClaveDetalle { get; set; }

        /// <summary>
        /// Consulta para la composicion de las columnas de la tabla maestro
        /// </summary>
        public string _Consulta1 { get; set; }

        /// <summary>
        /// Consulta para la composicion de las columnas de la tabla detalle 1
        /// </summary>
        public string _Consulta2 { get; set; }

        /// <summary>
        /// Formulario que contiene los controles
        /// </summary>
        public Form _Formulario { get; set; }

        /// <summary>
        /// Tabla del formulario
        /// </summary>
        public TablaListado _Tabla
        {
            get
            {
                return this.tabla;
            }
            set
            {
                this.tabla = value;
            }
        }

        /// <summary>
        /// Nombre de la tabla detalle
        /// </summary>
        public string _NombreTablaDetalle
        {
            get
            {
                return this.nombreTablaDetalle;
            }
            set
            {
                this.nombreTablaDetalle = value;
            }
        }

        /// <summary>
        /// Nombre de la tabla detalle 2
        /// </summary>
        public string _NombreTablaDetalle2
        {
            get
            {
                return this.nombreTablaDetalle2;
            }
            set
            {
                this.nombreTablaDetalle2 = value;
            }
        }

        /// <summary>
        /// Nombre de la tabla detalle 3
        /// </summary>
        public string _NombreTablaDetalle3
        {
            get
            {
                return this.nombreTablaDetalle3;
            }
            set
            {
                this.nombreTablaDetalle3 = value;
            }
        }

        /// <summary>
        /// Nombre de la tabla detalle 4
        /// </summary>
        public string _NombreTablaDetalle4
        {
            get
            {
                return this.nombreTablaDetalle4;
            }
            set
            {
                this.nombreTablaDetalle4 = value;
            }
        }

        /// <summary>
        /// Nombre de la tabla detalle 5
        /// </summary>
        public string _NombreTablaDetalle5
        {
            get
            {
                return this.nombreTablaDetalle5;
            }
            set
            {
                this.nombreTablaDetalle5 = value;
            }
        }

        /// <summary>
        /// Nombre de la tabla detalle 6
        /// </summary>
        public string _NombreTablaDetalle6
        {
            get
            {
                return this.nombreTablaDetalle6;
            }
            set
            {
                this.nombreTablaDetalle6 = value;
            }
        }
        /// <summary>
        /// Nombre de la tabla detalle 7
        /// </summary>
        public string _NombreTablaDetalle7
        {
            get
            {
                return this.nombreTablaDetalle7;
            }
            set
            {
                this.nombreTablaDetalle7 = value;
            }
        }
        /// <summary>
        /// Nombre de la tabla detalle 8
        /// </summary>
        public string _NombreTablaDetalle8
        {
            get
            {
                return this.nombreTablaDetalle8;
            }
            set
            {
                this.nombreTablaDetalle8 = value;
            }
        }

        /// <summary>
        /// Tabla detalle 1
        /// </summary>
        public TablaListado _TablaDetalle
        {
            get
            {
                return this.tablaDetalle;
            }
            set
            {
                this.tablaDetalle = value;
            }
        }

        /// <summary>
        /// Tabla detalle 2
        /// </summary>
        public TablaListado _TablaDetalle2
        {
            get
            {
                return this.tablaDetalle2;
            }
            set
            {
                this.tablaDetalle2 = value;
            }
        }

        /// <summary>
        /// Tabla detalle 3
        /// </summary>
        public TablaListado _TablaDetalle3
        {
            get
            {
                return this.tablaDetalle3;
            }
            set
            {
                this.tablaDetalle3 = value;
            }
        }

        /// <summary>
        /// Tabla detalle 4
        /// </summary>
        public TablaListado _TablaDetalle4
        {
            get
            {
                return this.tablaDetalle4;
            }
            set
            {
                this.tablaDetalle4 = value;
            }
        }

        /// <summary>
        /// Tabla detalle 5
        /// </summary>
        public TablaListado _TablaDetalle5
        {
            get
            {
                return this.tablaDetalle5;
            }
            set
            {
                this.tablaDetalle5 = value;
            }
        }

        /// <summary>
        /// Tabla detalle 6
        /// </summary>
        public TablaListado _TablaDetalle6
        {
            get
            {
                return this.tablaDetalle6;
            }
            set
            {
                this.tablaDetalle6 = value;
            }
        }

        /// <summary>
        /// Tabla detalle 7
        /// </summary>
        public TablaListado _TablaDetalle7
        {
            get
            {
                return this.tablaDetalle7;
            }
            set
            {
                this.tablaDetalle7 = value;
            }
        }

        /// <summary>
        /// Tabla detalle 8
        /// </summary>
        public TablaListado _TablaDetalle8
        {
            get
            {
                return this.tablaDetalle8;
            }
            set
            {
                this.tablaDetalle8 = value;
            }
        }

        /// <summary>
        /// Usuario que utiliza los datos
        /// </summary>
        public string _Usuario
        {
            get
            {
                if (this.usuario == null)
                {
                    this.usuario = Funciones.CadenaVacia();
                }
                return this.usuario;
            }
            set
            {
                this.usuario = value;
            }
        }

        /// <summary>
        /// Nombre de la tabla maestro
        /// </summary>
        public string _NombreTabla
        {
            get
            {
                return this.nombretabla;
            }
            set
            {
                this.nombretabla = value;
            }
        }

        #endregion

        #region metodos
        /// <summary>
        /// Navega hasta el último registro
        /// </summary>
        public void _Ultimo()
        {
            this.bindingSource1.MoveLast();
        }

        /// <summary>
        /// Navega hasta el último registro detalle
        /// </summary>
        public void _UltimoDetalle()
        {
            this.bindingSource2.MoveLast();
        }


        /// <summary>
        /// Limpia los campos del formulario
        /// </summary>
        public void _LimpiarCampos()
        {
            var controles = this.RecorreFormulario();
            for (var index = 0; index < controles.Count; index++)
            {
                // The blank value must not be written back to the old row when the field is
                // validated: an empty ID is no integer, and under Mono the failed validation breaks
                // the focus and ends the program. Mono keeps a removed binding listening, so it is
                // silenced here rather than removed; _cargadatos binds every field again.
                foreach (Binding enlace in controles[index].DataBindings)
                    enlace.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                var salir = false;
                if (controles[index] is Entrada)
                {
                    salir = true;
                    var campo = controles[index] as Entrada;
                    if (campo != null)
                        campo._Valor = Funciones.CadenaVacia();
                }

                if (!salir)
                {
                    if (controles[index].GetType() == typeof(EntradaConsulta))
                    {
                        salir = true;
                        var campo = (controles[index] as EntradaConsulta);
                        if (campo != null)
                            campo._Valor = Funciones.CadenaVacia();
                    }
                }

                if (!salir)
                {
                    if (controles[index].GetType() == typeof(EntradaCheck))
                    {
                        var campo = controles[index] as EntradaCheck;
                        if (campo != null)
                            campo._Valor = Funciones.CadenaVacia();
                    }
                }
            }
        }

        /// <summary>
        /// Navegar a un registro de acuerdo con su id
        /// </summary>
        public void _NavegaraRegistro(int id)
        {
            try
            {
                this.bindingSource1.Position = this.bindingSource1.Find("ID", id);
            }
            catch (Exception ex)
            {
                Funciones.Log.InsertarError("Datos._NavegaraRegistro", ex.Message);
            }
        }

        /// <summary>
        /// Método interno para borrado de registros
        /// </summary>
        public void _Borrar()
        {
            var posicion = this.bindingSource1.Position;
            int totalregistros = this.bindingSource1.Count - 1;

            var columnaClave = Funciones.CadenaVacia();
            var valorclave = Funciones.CadenaVacia();
            var mensajeAviso = Funciones.CadenaVacia();
            Entrada entradaClave = null;

            var controles = this.RecorreFormulario();
            for (var index = 0; index < controles.Count; index++)
            {
                if (controles[index] is Entrada)
                {
                    var campo = controles[index] as Entrada;
                    if (campo != null)
                    {
                        if (campo._EsCampoBloqueo && campo._Valor != Funciones.CadenaVacia() && campo._Valor != "0")
                        {
                            mensajeAviso = " ";
                            Funciones.Pantalla.MuestraMensaje(campo._TextoBloqueo);
                            break;
                        }
                        if (campo._Tipo == Entrada.Tipo.MAESTRO && campo._CampoClave)
                        {

                            columnaClave = campo._Columna;
                            valorclave = campo._Valor;
                            entradaClave = campo;
                        }
                    }

                }
            }

            var excepcional = false;
            if (this._TablaDetalle != null)
            {
                excepcional = this.hay_detalles(0);
            }
            if (mensajeAviso == Funciones.CadenaVacia())
            {
                this.conexion.Open();
                if (VariablesGlobales.GuardarLog)
                {
                    Funciones.Log.Inserta(this._Usuario, this._NombreTabla, Funciones.Red.ObtenerIp(), "BORRADO: ID=" + valorclave);
                }
                var comando =
                    new SQLiteCommand("DELETE FROM " + this._NombreTabla + " WHERE " + columnaClave + " =@" + columnaClave,
                        this.conexion);
                var parametro = new SQLiteParameter { ParameterName = columnaClave, Value = valorclave };
                comando.Parameters.Add(parametro);
                comando.ExecuteNonQuery();
                if (excepcional)
                {
                    comando.Parameters.Clear();
                    controles = this.RecorreFormulario();
                    for (var index = 0; index < controles.Count; index++)
                    {
                        if (controles[index].GetType() == typeof(EntradaConsulta))
                        {
                            var campo = (controles[index] as EntradaConsulta);
                            if ((campo != null) &&
                                ((campo._Tipo == EntradaConsulta.Tipo.DETALLE) && (campo._EsClaveDetalle)))
                            {
                                string columna = campo._Columna;
                                comando.CommandText = "DELETE FROM " + this.DevuelveNombreTablaDetalle(campo._IndiceBarraDetalle) + " WHERE " + columna + "=@campodetalle";
                                if (valorclave != Funciones.CadenaVacia())
                                {
                                    var parametrodetalle = new SQLiteParameter { ParameterName = "campodetalle", Value = valorclave };
                                    comando.Parameters.Add(parametrodetalle);
                                    comando.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                }

                this.conexion.Close();
                var notifica = new Notificador();
                notifica._Mostrar("FenveVan.com", "Registro eliminado");
                this._cargadatos();
                switch (totalregistros)
                {
                    //el registro que había era el único de la tabla
                    case 0:
                        this._LimpiarCampos();
                        break;
                    default:
                        if (posicion != 0)
                            this.bindingSource1.Position = posicion - 1;
                        else
                            this.bindingSource1.Position = 0;
                        break;
                }

                if (entradaClave != null) entradaClave.Focus();
            }
        }


        /// <summary>
        /// Devuelve el nombre de la tabla dependiendo del índice de detalle
        /// </summary>
        public string DevuelveNombreTablaDetalle(int Indice)
        {
            string Tb = Funciones.CadenaVacia();
            switch (Indice)
            {
                case 0:
                    Tb = this._NombreTablaDetalle;
                    break;

                case 1:
                    Tb = this._NombreTablaDetalle2;
                    break;

                case 2:
                    Tb = this._NombreTablaDetalle3;
                    break;

                case 3:
                    Tb = this._NombreTablaDetalle4;
                    break;

                case 4:
                    Tb = this._NombreTablaDetalle5;
                    break;

                case 5:
                    Tb = this._NombreTablaDetalle6;
                    break;

                case 6:
                    Tb = this._NombreTablaDetalle7;
                    break;

                case 7:
                    Tb = this._NombreTablaDetalle8;
                    break;
            }
            return Tb;
        }

        /// <summary>
        /// Método interno para el borrado de registros
        /// </summary>
        public void _BorrarDetalle(int Indice)
        {
            var posicion = this.bindingSource2.Position;
            var mensajeAviso = Funciones.CadenaVacia();
            int totalregistros = this.bindingSource2.Count - 1;

            var columnaClave = Funciones.CadenaVacia();
            var valorclave = Funciones.CadenaVacia();

            var controles = this.RecorreFormulario();
            for (var index = 0; index < controles.Count; index++)
            {
                if (controles[index] is Entrada)
                {
                    var campo = controles[index] as Entrada;
                    if (campo != null)
                    {
                        if (campo._EsCampoBloqueo && campo._Valor != Funciones.CadenaVacia() && campo._Valor != "0")
                        {
                            mensajeAviso = " ";
                            Funciones.Pantalla.MuestraMensaje(campo._TextoBloqueo);
                        }
                        if (campo._Tipo == Entrada.Tipo.DETALLE && campo._CampoClave &&
                            Convert.ToInt32(campo._IndiceBarraDetalle) == Indice)
                        {
                            columnaClave = campo._Columna;
                            valorclave = campo._Valor;
                        }
                    }
                }
            }

            if (mensajeAviso == Funciones.CadenaVacia())
            {
                this.conexion.Open();
                if (VariablesGlobales.GuardarLog)
                {
                    Funciones.Log.Inserta(this._Usuario, this.DevuelveNombreTablaDetalle(Indice), Funciones.Red.ObtenerIp(), "BORRADO: ID=" + valorclave);
                }
                var comando =
                    new SQLiteCommand(
                        "DELETE FROM " + this.DevuelveNombreTablaDetalle(Indice) + " WHERE " + columnaClave + " =@" + columnaClave,
                        this.conexion);
                var parametro = new SQLiteParameter { ParameterName = columnaClave, Value = valorclave };
                comando.Parameters.Add(parametro);
                comando.ExecuteNonQuery();
                this.conexion.Close();
                var notifica = new Notificador();
                notifica._Mostrar("FenveVan.com", "Registro eliminado");
                this._cargadatos();
                if (totalregistros != 0)
                {
                    if (posicion != 0)
                        this.bindingSource2.Position = posicion - 1;
                    else
                        this.bindingSource2.Position = 0;
                }
            }
        }


        /// <summary>
        /// Metodo que inserta una parte de la PK antes de crearla
        /// </summary>
        public void _InsertaClavePrevia(string valor)
        {
            this._InsertaClavePrevia(Funciones.CadenaVacia(), valor);
        }

        /// <summary>
        /// Metodo que inserta una parte de la PK antes de crearla
        /// </summary>
        public void _InsertaClavePrevia(string tabla, string valor)
        {
            if (tabla == null) throw new ArgumentNullException(nameof(tabla));

            try
            {
                if (Funciones.Valoraciones.Valorar(Funciones.Datos.ValorCampo(tabla, "ID", valor, "ID")) == 0)
                {
                    var consultaMaestro = "INSERT INTO " + tabla + "(ID) VALUES (@ID)";
                    Funciones.Datos.EjecutaProceso(consultaMaestro, new SQLiteParameter("ID", valor));
                }
            }
            catch (Exception ex)
            {
                Funciones.Log.InsertarError("Datos._InsertaClavePrevia", ex.Message);
            }
        }

        /// <summary>
        /// Método interno para actualización de registros
        /// </summary>
        public bool _Actualizar()
        {
            var sort = this.bindingSource1.Sort;

            LanzaAntesDeGuardar(null);

            int camposactuales = 0;
            string[] campos = new string[50];
            string[] valores = new string[50];
            string[] tipos = new string[50];
            string mensajeAviso = Funciones.CadenaVacia();
            string mensajeError = Funciones.CadenaVacia();
            int rowid = this.bindingSource1.Position;//La PK de la tabla maestro

            var nombreColumnaClave = Funciones.CadenaVacia();
            var valorClave = Funciones.CadenaVacia();
            for (var indiceSolapa = 0; indiceSolapa < this._Formulario.Controls.Count; indiceSolapa++)
            {
                if (this._Formulario.Controls[indiceSolapa].GetType() == typeof(Solapa))
                {
                    var solapa = this._Formulario.Controls[indiceSolapa] as Solapa;
                    if (solapa != null)
                    {
                        for (var indiceTabPage = 0; indiceTabPage < solapa.TabPages.Count; indiceTabPage++)
                        {
                            var cumpleCondicion = solapa.TabPages[indiceTabPage].Name.IndexOf("tabPage", 0, StringComparison.Ordinal) > -1;
                            if (cumpleCondicion)
                            {
                                for (var indiceControl = 0; indiceControl < solapa.TabPages[indiceTabPage].Controls.Count; indiceControl++)
                                {
                                    if (solapa.TabPages[indiceTabPage].Controls[indiceControl] is Entrada)
                                    {
                                        var campo = solapa.TabPages[indiceTabPage].Controls[indiceControl] as Entrada;
                                        if (campo != null && campo._Tipo == Entrada.Tipo.MAESTRO)
                                        {
                                            if (campo._EsCampoBloqueo && campo._Valor != Funciones.CadenaVacia() && campo._Valor != "0")
                                            {
                                                mensajeAviso = " ";
                                                Funciones.Pantalla.MuestraMensaje(campo._TextoBloqueo);
                                            }
                                            if (campo._Obligatorio && campo._Valor == Funciones.CadenaVacia())
                                            {
                                                mensajeAviso = "El campo" + " '" + campo._Titulo + "' ha de rellenarse";
                                                Funciones.Pantalla.MuestraMensaje(mensajeAviso);
                                            }
                                            if (campo._CampoClave)
                                            {
                                                if (campo._Valor == Funciones.CadenaVacia())
                                                {
                                                    campo._Valor = "1";
                                                }
                                                nombreColumnaClave = campo._Columna;
                                                valorClave = campo._Valor;
                                            }
                                            else
                                            {
                                                if (!campo._EsCampoBloqueo)
                                                {
                                                    campos[camposactuales] = campo._Columna;
                                                    switch (campo._TipoDato)
                                                    {
                                                        case Entrada.TipoDato.REAL:
                                                        case Entrada.TipoDato.MONEDA:
                                                            valores[camposactuales] =
                                                                Convert.ToString(campo._Valor).Replace(",", ".");
                                                            tipos[camposactuales] = "R";
                                                            break;

                                                        case Entrada.TipoDato.FECHA:
                                                            valores[camposactuales] = campo._Valor;
                                                            tipos[camposactuales] = "F";
                                                            break;

                                                        case Entrada.TipoDato.ENTERO:
                                                            valores[camposactuales] = campo._Valor;
                                                            tipos[camposactuales] = "E";
                                                            break;

                                                        default:
                                                            valores[camposactuales] = Convert.ToString(campo._Valor);
                                                            break;
                                                    }
                                                    camposactuales++;
                                                }
                                            }
                                        }
                                    }

                                    if (this.tieneEntradasConsultaMaestro)
                                    {
                                        if (solapa.TabPages[indiceTabPage].Controls[indiceControl].GetType() ==
                                            typeof(EntradaConsulta))
                                        {
                                            var campo = solapa.TabPages[indiceTabPage].Controls[indiceControl] as EntradaConsulta;
                                            if (campo != null && campo._Tipo == EntradaConsulta.Tipo.MAESTRO)
                                            {
                                                if (campo._Obligatorio && campo._Valor == Funciones.CadenaVacia())
                                                {
                                                    mensajeAviso = "El campo" + " '" + campo._Titulo + "' " +
                                                                   "ha de rellenarse";
                                                    Funciones.Pantalla.MuestraMensaje(mensajeAviso);
                                                }
                                                campos[camposactuales] = campo._Columna;
                                                valores[camposactuales] = campo._Valor;
                                                camposactuales++;
                                            }
                                        }
                                    }

                                    if (this.tieneEntradasCheckMaestro)
                                    {
                                        if (solapa.TabPages[indiceTabPage].Controls[indiceControl].GetType() ==
                                            typeof(EntradaCheck))
                                        {
                                            var campo = solapa.TabPages[indiceTabPage].Controls[indiceControl] as EntradaCheck;
                                            if (campo != null && campo._Tipo == EntradaCheck.Tipo.MAESTRO)
                                            {
                                                campos[camposactuales] = campo._Columna;
                                                valores[camposactuales] = campo._Valor;
                                                camposactuales++;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (mensajeAviso == Funciones.CadenaVacia() && mensajeError == Funciones.CadenaVacia())
            {
                var stringCampos = Funciones.CadenaVacia();
                for (var i = 0; i <= camposactuales - 1; i++)
                {
                    stringCampos += Convert.ToString(campos[i]) + "=@" + Convert.ToString(campos[i]) + ",";
                }
                stringCampos = stringCampos.Substring(0, stringCampos.Length - 1);
                this.conexion.Open();
                if (VariablesGlobales.GuardarLog)
                {
                    Funciones.Log.Inserta(this._Usuario, this._NombreTabla, Funciones.Red.ObtenerIp(), "MODIFICACION: ID=" + valorClave);
                }

                var consulta = "UPDATE " + this._NombreTabla + " SET " + stringCampos + " WHERE " + nombreColumnaClave +
                               " =@ID";

                this._InsertaClavePrevia(this._NombreTabla, valorClave);
                var comando = new SQLiteCommand(consulta, this.conexion);
                var parametro = new SQLiteParameter { ParameterName = "ID", Value = valorClave };
                comando.Parameters.Add(parametro);

                for (var i = 0; i <= camposactuales - 1; i++)
                {
                    var parametronormal = new SQLiteParameter { ParameterName = campos[i] };
                    switch (tipos[i])
                    {
                        case "R":
                            parametronormal.DbType = System.Data.DbType.Double;
                            parametronormal.Value = valores[i] == Funciones.CadenaVacia() ? Convert.DBNull : Convert.ToDouble(valores[i].Replace(".", ","));
                            break;

                        case "F":
                            if (valores[i] == Funciones.CadenaVacia())
                            {
                                parametronormal.Value = Convert.DBNull;
                            }
                            else
                            {
                                string fechaOrigen = valores[i];
                                var fecha = DateTime.ParseExact(fechaOrigen, System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern, System.Globalization.CultureInfo.CurrentCulture);
                                string strFecha = fecha.ToString("yyyy-MM-dd");
                                parametronormal.Value = strFecha;
                            }
                            break;

                        case "E":
                            parametronormal.DbType = System.Data.DbType.Int64;
                            parametronormal.Value = valores[i] == Funciones.CadenaVacia() ? Convert.DBNull : valores[i];
                            break;

                        default:
                            parametronormal.Value = valores[i];
                            break;
                    }

                    comando.Parameters.Add(parametronormal);
                }
                comando.ExecuteNonQuery();
                this.conexion.Close();
                var notifica = new Notificador();
                notifica._Mostrar("FenveVan.com", "Registro actualizado");

                this._cargadatos(sort);
                this.bindingSource1.Position = rowid;

                LanzaDespuesDeGuardar(null);

                return true;
            }
            return false;
        }


        /// <summary>
        /// Método interno para actualización de registros
        /// </summary>
        public void _ActualizarDetalle(int Indice)
        {
            var posicionMaestro = this.bindingSource1.Position;
            var posicionDetalle = this.bindingSource2.Position;

            int camposactuales = 0;
            var campos = new string[50];
            var valores = new string[50];
            var tipos = new string[50];
            var mensajeAviso = Funciones.CadenaVacia();
            var mensajeAvisoObligator = Funciones.CadenaVacia();

            var nombreColumnaClave = Funciones.CadenaVacia();
            var valorClave = Funciones.CadenaVacia();

            this.compruebavariables();
            for (var indiceSolapa = 0; indiceSolapa < this._Formulario.Controls.Count; indiceSolapa++)
            {
                if (this._Formulario.Controls[indiceSolapa].GetType() == typeof(Solapa))
                {
                    var solapa = this._Formulario.Controls[indiceSolapa] as Solapa;
                    if (solapa != null)
                    {
                        for (var indiceTabPage = 0; indiceTabPage < solapa.TabPages.Count; indiceTabPage++)
                        {
                            var cumpleCondicion = false;
                            if (((solapa.TabPages[indiceTabPage].Name.Length == 8) &&
                                 (solapa.TabPages[indiceTabPage].Name.IndexOf("tabPage", 0, StringComparison.Ordinal) > -1)))
                            {
                                cumpleCondicion = true;
                            }

                            if (cumpleCondicion)
                            {
                                for (var indiceControl = 0; indiceControl < solapa.TabPages[indiceTabPage].Controls.Count; indiceControl++)
                                {
                                    if (solapa.TabPages[indiceTabPage].Controls[indiceControl] is Entrada)
                                    {
                                        var campo = solapa.TabPages[indiceTabPage].Controls[indiceControl] as Entrada;
                                        if (campo._EsCampoBloqueo && campo._Valor != Funciones.CadenaVacia() && campo._Valor != "0" && campo._IndiceBarraDetalle == Indice)
                                        {
                                            mensajeAvisoObligator = " ";
                                            Funciones.Pantalla.MuestraMensaje(campo._TextoBloqueo);
                                        }
                                        if ((campo._Obligatorio && campo._Valor == Funciones.CadenaVacia()) && campo._IndiceBarraDetalle == Indice)
                                        {
                                            mensajeAviso = "El campo" + " '" + campo._Columna + "' " +
                                                           "ha de rellenarse";
                                            Funciones.Pantalla.MuestraMensaje(mensajeAviso);
                                        }
                                        if (campo._Tipo == Entrada.Tipo.DETALLE)
                                        {
                                            if (campo._CampoClave)
                                            {
                                                if (campo._IndiceBarraDetalle == Indice)
                                                {
                                                    nombreColumnaClave = campo._Columna;
                                                    valorClave = campo._Valor;
                                                }
                                            }
                                            else
                                            {
                                                if (campo._IndiceBarraDetalle == Indice)
                                                {
                                                    campos[camposactuales] = campo._Columna;
                                                    switch (campo._TipoDato)
                                                    {
                                                        case Entrada.TipoDato.REAL:
                                                        case Entrada.TipoDato.MONEDA:
                                                            valores[camposactuales] = Convert.ToString(campo._Valor).Replace(",", ".");
                                                            tipos[camposactuales] = "R";
                                                            break;

                                                        case Entrada.TipoDato.FECHA:
                                                            valores[camposactuales] = campo._Valor;
                                                            tipos[camposactuales] = "F";
                                                            break;

                                                        case Entrada.TipoDato.ENTERO:
                                                            valores[camposactuales] = campo._Valor;
                                                            tipos[camposactuales] = "E";
                                                            break;

                                                        default:
                                                            valores[camposactuales] = Convert.ToString(campo._Valor);
                                                            break;
                                                    }

                                                    camposactuales++;
                                                }
                                            }
                                        }
                                    }

                                    if (this.tieneEntradasConsultaDetalle)
                                    {
                                        if (solapa.TabPages[indiceTabPage].Controls[indiceControl].GetType() == typeof(EntradaConsulta))
                                        {
                                            var campo = solapa.TabPages[indiceTabPage].Controls[indiceControl] as EntradaConsulta;
                                            if (campo != null && (campo._Tipo == EntradaConsulta.Tipo.DETALLE && campo._IndiceBarraDetalle == Indice))
                                            {
                                                if (campo._Obligatorio && campo._Valor == Funciones.CadenaVacia())
                                                {
                                                    mensajeAviso = "El campo" + " '" + campo._Titulo + "' " +
                                                                   "ha de rellenarse";
                                                    Funciones.Pantalla.MuestraMensaje(mensajeAviso);
                                                }
                                                campos[camposactuales] = campo._Columna;
                                                valores[camposactuales] = campo._Valor;
                                                camposactuales++;
                                            }
                                        }
                                    }

                                    if (this.tieneEntradasCheckDetalle)
                                    {
                                        if (solapa.TabPages[indiceTabPage].Controls[indiceControl].GetType() == typeof(EntradaCheck))
                                        {
                                            var campo = solapa.TabPages[indiceTabPage].Controls[indiceControl] as EntradaCheck;
                                            if (campo != null && (campo._Tipo == EntradaCheck.Tipo.DETALLE && campo._IndiceBarraDetalle == Indice))
                                            {
                                                campos[camposactuales] = campo._Columna;
                                                valores[camposactuales] = campo._Valor;
                                                camposactuales++;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (mensajeAviso == Funciones.CadenaVacia() && mensajeAvisoObligator == Funciones.CadenaVacia())
            {
                this.conexion.Open();
                if (VariablesGlobales.GuardarLog)
                {
                    Funciones.Log.Inserta(this._Usuario, this.DevuelveNombreTablaDetalle(Indice), Funciones.Red.ObtenerIp(), "MODIFICACION: ID=" + valorClave);
                }

                var stringCampos = Funciones.CadenaVacia();
                for (var i = 0; i <= camposactuales - 1; i++)
                {
                    stringCampos += Convert.ToString(campos[i]) + "=@" + Convert.ToString(campos[i]) + ",";
                }
                stringCampos = stringCampos.Substring(0, stringCampos.Length - 1);

                if (VariablesGlobales.GuardarLog)
                {
                    Funciones.Log.Inserta(this._Usuario, this._NombreTabla, Funciones.Red.ObtenerIp(),
                        "MODIFICACION" + ": ID=" + valorClave);
                }
                var consulta = "UPDATE " + this.DevuelveNombreTablaDetalle(Indice) + " SET " + stringCampos + " WHERE " + nombreColumnaClave + " =@ID";
                var comando = new SQLiteCommand(consulta, this.conexion);
                var parametro = new SQLiteParameter { ParameterName = "ID", Value = valorClave };
                comando.Parameters.Add(parametro);

                for (var i = 0; i <= camposactuales - 1; i++)
                {
                    var parametronormal = new SQLiteParameter { ParameterName = campos[i] };
                    switch (tipos[i])
                    {
                        case "R":
                            parametronormal.DbType = System.Data.DbType.Double;
                            parametronormal.Value = valores[i] == Funciones.CadenaVacia() ? Convert.DBNull : Convert.ToDecimal(valores[i].Replace(".", ","));
                            break;

                        case "F":
                            parametronormal.DbType = System.Data.DbType.Date;
                            if (valores[i] == Funciones.CadenaVacia())
                            {
                                parametronormal.Value = Convert.DBNull;
                            }
                            else
                            {
                                string fechaorigen = valores[i];
                                string strfecha = fechaorigen.Substring(6, 4) + "-" + fechaorigen.Substring(3, 2) + "-" +
                                                  fechaorigen.Substring(0, 2);
                                parametronormal.Value = strfecha;
                            }
                            break;

                        case "E":
                            parametronormal.DbType = System.Data.DbType.Int64;
                            parametronormal.Value = valores[i] == Funciones.CadenaVacia() ? Convert.DBNull : valores[i];
                            break;

                        default:
                            parametronormal.Value = valores[i];
                            break;
                    }

                    comando.Parameters.Add(parametronormal);
                }
                comando.ExecuteNonQuery();
                this.conexion.Close();
                var notifica = new Notificador();
                notifica._Mostrar("FenveVan.com", "Registro actualizado");
                this._cargadatos();
                this.bindingSource1.Position = posicionMaestro;
                this.bindingSource2.Position = posicionDetalle;
            }
        }

        /// <summary>
        /// Método interno para inserción de nuevos registros en la tabla
        /// </summary>
        public bool _Insertar()
        {
            var camposactuales = 0;
            var campos = new string[50];
            var valores = new string[50];
            var tipos = new string[50];
            var mensajeAviso = Funciones.CadenaVacia();
            var mensajeError = Funciones.CadenaVacia();

            LanzaAntesDeGuardar(null);

            for (var indiceSolapa = 0; indiceSolapa < this._Formulario.Controls.Count; indiceSolapa++)
            {
                if (this._Formulario.Controls[indiceSolapa].GetType() == typeof(Solapa))
                {
                    var solapa = this._Formulario.Controls[indiceSolapa] as Solapa;
                    if (solapa != null)
                    {
                        for (var indiceTabPage = 0; indiceTabPage < solapa.TabPages.Count; indiceTabPage++)
                        {
                            var cumpleCondicion = false;
                            if (((solapa.TabPages[indiceTabPage].Name.Length == 8) && (solapa.TabPages[indiceTabPage].Name.IndexOf("tabPage", 0, StringComparison.Ordinal) > -1)))
                            {
                                cumpleCondicion = true;
                            }

                            if (cumpleCondicion)
                            {
                                for (var indiceControl = 0; indiceControl < solapa.TabPages[indiceTabPage].Controls.Count; indiceControl++)
                                {
                                    if (solapa.TabPages[indiceTabPage].Controls[indiceControl] is Entrada)
                                    {
                                        var campo = solapa.TabPages[indiceTabPage].Controls[indiceControl] as Entrada;
                                        if (campo._Tipo == Entrada.Tipo.MAESTRO && campo._EsCampoBloqueo && campo._Valor != Funciones.CadenaVacia() && campo._Valor != "0")
                                        {
                                            mensajeAviso = " ";
                                            Funciones.Pantalla.MuestraMensaje(campo._TextoBloqueo);
                                        }
                                        if (campo._Tipo == Entrada.Tipo.MAESTRO && (campo._Obligatorio && campo._Valor == Funciones.CadenaVacia()))
                                        {
                                            mensajeAviso = "El campo" + " '" + campo._Columna + "' " +
                                                           "ha de rellenarse";
                                            Funciones.Pantalla.MuestraMensaje(mensajeAviso);
                                        }
                                        if (campo._Tipo == Entrada.Tipo.MAESTRO)
                                        {
                                            campos[camposactuales] = campo._Columna;
                                            switch (campo._TipoDato)
                                            {
                                                case Entrada.TipoDato.REAL:
                                                case Entrada.TipoDato.MONEDA:
                                                    valores[camposactuales] = Convert.ToString(campo._Valor).Replace(",", ".");
                                                    tipos[camposactuales] = "R";
                                                    break;

                                                case Entrada.TipoDato.FECHA:
                                                    valores[camposactuales] = campo._Valor;
                                                    tipos[camposactuales] = "F";
                                                    break;

                                                case Entrada.TipoDato.ENTERO:
                                                    if (campo._Valor == Funciones.CadenaVacia()) valores[camposactuales] = "0"; else valores[camposactuales] = Convert.ToString(campo._Valor);
                                                    break;

                                                default:
                                                    valores[camposactuales] = Convert.ToString(campo._Valor);
                                                    break;
                                            }
                                            camposactuales++;
                                        }
                                    }

                                    if (this.tieneEntradasConsultaMaestro)
                                    {
                                        if (solapa.TabPages[indiceTabPage].Controls[indiceControl].GetType() == typeof(EntradaConsulta))
                                        {
                                            var campo = solapa.TabPages[indiceTabPage].Controls[indiceControl] as EntradaConsulta;
                                            if (campo != null && campo._Tipo == EntradaConsulta.Tipo.MAESTRO)
                                            {
                                                if (campo._Obligatorio && campo._Valor == Funciones.CadenaVacia())
                                                {
                                                    mensajeAviso = "El campo" + " '" + campo._Titulo + "' " +
                                                                   "ha de rellenarse";
                                                    Funciones.Pantalla.MuestraMensaje(mensajeAviso);
                                                }
                                                campos[camposactuales] = campo._Columna;
                                                valores[camposactuales] = campo._Valor;
                                                camposactuales++;
                                            }
                                        }
                                    }

                                    if (this.tieneEntradasCheckMaestro)
                                    {
                                        if (solapa.TabPages[indiceTabPage].Controls[indiceControl].GetType() == typeof(EntradaCheck))
                                        {
                                            var campo = solapa.TabPages[indiceTabPage].Controls[indiceControl] as EntradaCheck;
                                            if (campo != null && campo._Tipo == EntradaCheck.Tipo.MAESTRO)
                                            {
                                                campos[camposactuales] = campo._Columna;
                                                valores[camposactuales] = campo._Valor;
                                                camposactuales++;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (mensajeAviso == Funciones.CadenaVacia() && mensajeError == Funciones.CadenaVacia())
            {
                this.conexion.Open();
                if (VariablesGlobales.GuardarLog)
                {
                    Funciones.Log.Inserta(this._Usuario, this._NombreTabla, Funciones.Red.ObtenerIp(), "INSERCION");
                }

                var stringCampos = "(";
                var stringValores = "(";
                for (var i = 0; i <= camposactuales - 1; i++)
                {
                    stringCampos += campos[i] + ",";
                    stringValores += "@" + campos[i] + ",";
                }
                stringCampos = stringCampos.Substring(0, stringCampos.Length - 1) + ")";
                stringValores = stringValores.Substring(0, stringValores.Length - 1) + ")";
                var consulta = "INSERT INTO " + this._NombreTabla + stringCampos + " VALUES" + stringValores;
                var comando = new SQLiteCommand(consulta, this.conexion);
                for (var i = 0; i <= camposactuales - 1; i++)
                {
                    var parametro = new SQLiteParameter { ParameterName = campos[i] };
                    if (tipos[i] == "F")
                    {
                        if (valores[i] != Funciones.CadenaVacia())
                        {
                            string fechaorigen = valores[i];
                            var fecha = DateTime.ParseExact(fechaorigen, System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern, System.Globalization.CultureInfo.CurrentCulture);
                            string strfecha = fecha.ToString("yyyy-MM-dd");
                            parametro.Value = strfecha;
                        }
                        else
                        {
                            parametro.Value = Convert.DBNull;
                        }
                    }
                    else
                    {
                        parametro.Value = valores[i];
                    }

                    comando.Parameters.Add(parametro);
                }

                try
                {
                    comando.ExecuteNonQuery();

                    this.conexion.Close();
                    var notifica = new Notificador();
                    notifica._Mostrar("FenveVan.com", "Registro insertado");
                    this._cargadatos();

                    this.bindingSource1.Position = this.bindingSource1.Count - 1;

                    LanzaDespuesDeGuardar(null);
                    return true;
                }
                catch (Exception ex)
                {
                    this.conexion.Close();
                    Funciones.Log.InsertarError("Datos._Insertar", ex.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Método interno para inserción de nuevos registros en las tablas detalle
        /// </summary>
        public void _InsertarDetalle(int Indice)
        {
            var camposactuales = 0;
            var campos = new string[50];
            var valores = new string[50];
            var tipos = new string[50];
            var mensajeAviso = Funciones.CadenaVacia();
            var mensajeError = Funciones.CadenaVacia();

            var stringCampos = "(";
            var stringValores = "(";

            for (var indiceSolapa = 0; indiceSolapa < this._Formulario.Controls.Count; indiceSolapa++)
            {
                if (this._Formulario.Controls[indiceSolapa].GetType() == typeof(Solapa))
                {
                    var solapa = this._Formulario.Controls[indiceSolapa] as Solapa;
                    if (solapa != null)
                    {
                        for (var indiceTabPage = 0; indiceTabPage < solapa.TabPages.Count; indiceTabPage++)
                        {
                            var cumpleCondicion = false;
                            if (((solapa.TabPages[indiceTabPage].Name.Length == 8) && (solapa.TabPages[indiceTabPage].Name.IndexOf("tabPage", 0, StringComparison.Ordinal) > -1)))
                            {
                                cumpleCondicion = true;
                            }

                            if (cumpleCondicion)
                            {
                                for (var indiceControl = 0; indiceControl < solapa.TabPages[indiceTabPage].Controls.Count; indiceControl++)
                                {
                                    if (solapa.TabPages[indiceTabPage].Controls[indiceControl] is Entrada)
                                    {
                                        var campo = solapa.TabPages[indiceTabPage].Controls[indiceControl] as Entrada;
                                        if (campo._Tipo == Entrada.Tipo.DETALLE && campo._IndiceBarraDetalle == Indice)
                                        {
                                            if (campo._EsCampoBloqueo && campo._Valor != Funciones.CadenaVacia() && campo._Valor != "0")
                                            {
                                                mensajeAviso = " ";
                                                Funciones.Pantalla.MuestraMensaje(campo._TextoBloqueo);
                                            }
                                            if (campo._Obligatorio && campo._Valor == Funciones.CadenaVacia())
                                            {
                                                mensajeAviso = "El campo" + " '" + campo._Columna + "' " +
                                                               "ha de rellenarse";
                                                Funciones.Pantalla.MuestraMensaje(mensajeAviso);
                                            }
                                            campos[camposactuales] = campo._Columna;
                                            switch (campo._TipoDato)
                                            {
                                                case Entrada.TipoDato.REAL:
                                                case Entrada.TipoDato.MONEDA:
                                                    valores[camposactuales] = Convert.ToString(campo._Valor).Replace(",", ".");
                                                    tipos[camposactuales] = "R";
                                                    break;

                                                case Entrada.TipoDato.FECHA:
                                                    valores[camposactuales] = campo._Valor;
                                                    tipos[camposactuales] = "F";
                                                    break;

                                                default:
                                                    if ((campo._TipoDato == Entrada.TipoDato.ENTERO) && (campo._Valor == Funciones.CadenaVacia()))
                                                    {
                                                        valores[camposactuales] = "0";
                                                    }
                                                    else
                                                    {
                                                        valores[camposactuales] = Convert.ToString(campo._Valor);
                                                    }
                                                    break;
                                            }
                                            camposactuales++;
                                        }
                                    }

                                    if (this.tieneEntradasConsultaDetalle && solapa.TabPages[indiceTabPage].Controls[indiceControl].GetType() == typeof(EntradaConsulta))
                                    {
                                        var campo = solapa.TabPages[indiceTabPage].Controls[indiceControl] as EntradaConsulta;
                                        if (campo != null && (campo._Tipo == EntradaConsulta.Tipo.DETALLE && campo._IndiceBarraDetalle == Indice))
                                        {
                                            if (campo._Obligatorio && campo._Valor == Funciones.CadenaVacia())
                                            {
                                                mensajeAviso = "El campo" + " '" + campo._Titulo + "' " +
                                                               "ha de rellenarse";
                                                Funciones.Pantalla.MuestraMensaje(mensajeAviso);
                                            }
                                            campos[camposactuales] = campo._Columna;
                                            valores[camposactuales] = campo._Valor;
                                            camposactuales++;
                                        }
                                    }

                                    if (this.tieneEntradasCheckDetalle)
                                    {
                                        if (solapa.TabPages[indiceTabPage].Controls[indiceControl].GetType() == typeof(EntradaCheck))
                                        {
                                            var campo = solapa.TabPages[indiceTabPage].Controls[indiceControl] as EntradaCheck;
                                            if (campo != null && campo._Tipo == EntradaCheck.Tipo.DETALLE && campo._IndiceBarraDetalle == Indice)
                                            {
                                                campos[camposactuales] = campo._Columna;
                                                valores[camposactuales] = campo._Valor;
                                                camposactuales++;
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (mensajeAviso == Funciones.CadenaVacia() && mensajeError == Funciones.CadenaVacia())
            {
                this.conexion.Open();

                if (VariablesGlobales.GuardarLog)
                {
                    Funciones.Log.Inserta(this._Usuario, this._NombreTabla, Funciones.Red.ObtenerIp(), "INSERCION");
                }
                stringCampos = "(";
                stringValores = "(";
                for (var i = 0; i <= camposactuales - 1; i++)
                {
                    stringCampos += campos[i] + ",";
                    stringValores += "@" + campos[i] + ",";
                }
                stringCampos = stringCampos.Substring(0, stringCampos.Length - 1) + ")";
                stringValores = stringValores.Substring(0, stringValores.Length - 1) + ")";
                var consulta = "INSERT INTO " + this.DevuelveNombreTablaDetalle(Indice) + stringCampos + " VALUES" + stringValores;

                var comando = new SQLiteCommand(consulta, this.conexion);
                for (var i = 0; i <= camposactuales - 1; i++)
                {
                    var parametro = new SQLiteParameter { ParameterName = campos[i] };
                    if (tipos[i] == "F")
                    {
                        if (valores[i] != Funciones.CadenaVacia())
                        {
                            string fechaorigen = valores[i];
                            string strfecha = fechaorigen.Substring(6, 4) + "-" + fechaorigen.Substring(3, 2) + "-" +
                                              fechaorigen.Substring(0, 2);
                            parametro.Value = strfecha;
                        }
                        else
                        {
                            parametro.Value = Convert.DBNull;
                        }
                    }
                    else
                    {
                        parametro.Value = valores[i];
                    }

                    comando.Parameters.Add(parametro);
                }
                comando.ExecuteNonQuery();
                this.conexion.Close();
                var notifica = new Notificador();
                notifica._Mostrar("FenveVan.com", "Registro insertado");
                this._cargadatos();
                LanzaDespuesDeGuardar(null);
            }
        }

        /// <summary>
        /// Navega hasta el primer registro
        /// </summary>
        public void _Primero()
        {
            this.bindingSource1.MoveFirst();
        }

        /// <summary>
        /// Navega hasta el primer registro detalle
        /// </summary>
        public void _PrimeroDetalle()
        {
            this.bindingSource2.MoveFirst();
        }

        /// <summary>
        /// Navega hasta el registro anterior
        /// </summary>
        public void _Anterior()
        {
            this.bindingSource1.MovePrevious();
        }

        /// <summary>
        /// Busca para posicionarnos en un registro
        /// </summary>
        public void _Busca(int codigo)
        {
            var pos = this.bindingSource1.Find("ID", codigo);
            this.bindingSource1.Position = pos;
        }

        /// <summary>
        /// Navega hasta el registro anterior detalle
        /// </summary>
        public void _AnteriorDetalle()
        {
            this.bindingSource2.MovePrevious();
        }

        /// <summary>
        /// Navega hasta el registro siguiente
        /// </summary>
        public void _Siguiente()
        {
            this.bindingSource1.MoveNext();
        }

        /// <summary>
        /// Navega hasta el registro siguiente detalle
        /// </summary>
        public void _SiguienteDetalle()
        {
            this.bindingSource2.MoveNext();
        }

        /// <summary>
        /// Método interno que obtiene la consulta del maestro
        /// </summary>
        public string _devuelveConsulta1()
        {
            var enlaces = 0;
            var clave = Funciones.CadenaVacia();
            var todoscampos = Funciones.CadenaVacia();
            string consulta1 = "SELECT ";
            var tabindex = new System.Collections.Generic.List<Controles.Objetos.campoFormulario>();
            var camposExtra = new System.Collections.Generic.List<string>();
            var controles = this.RecorreFormulario();
            for (var index = 0; index < controles.Count; index++)
            {
                var salir = false;
                if (controles[index] is Entrada)
                {
                    salir = true;
                    var campo = controles[index] as Entrada;
                    if (campo._Tipo == Entrada.Tipo.MAESTRO)
                    {
                        var campoext = this._NombreTabla + "." + campo._Columna;
                        tabindex.Add(new Controles.Objetos.campoFormulario(campo.TabIndex, campoext));
                        if (campo._CampoClave) clave = campoext;
                    }
                }

                if (!salir)
                {
                    if (controles[index].GetType() == typeof(EntradaConsulta))
                    {
                        var campo = (controles[index] as EntradaConsulta);
                        if (campo != null && campo._Tipo == EntradaConsulta.Tipo.MAESTRO)
                        {
                            tabindex.Add(new Controles.Objetos.campoFormulario(campo.TabIndex, this._NombreTabla + "." + campo._Columna));
                            int indice = campo._Consulta.IndexOf(campo._Columna, System.StringComparison.Ordinal);
                            var buscaSoloPorNombreTabla = false;
                            if ((indice == -1) && ((campo._NombreTablaLectura != Funciones.CadenaVacia()) && (campo._NombreTablaLectura != null)))
                            {
                                buscaSoloPorNombreTabla = true;
                                enlaces++;
                                indice = campo._Consulta.IndexOf(campo._NombreTablaLectura, System.StringComparison.Ordinal);
                            }
                            var tabla = Funciones.CadenaVacia();
                            if ((campo._NombreTablaLectura != null) && (campo._NombreTablaLectura.Trim().Length > 0))
                            {
                                if (Funciones.AMayusculas(campo._NombreTablaLectura).Substring(0, 3) == "AUX")
                                {
                                    tabla = "AUX" + campo._Consulta.Substring(indice, campo._Consulta.Length - indice);
                                    tabla = Funciones.AMayusculas(tabla);
                                    if (tabla.Substring(3, 4) != "TIPO")
                                    {
                                        tabla = tabla.Replace("AUX", "AUXTIPO");
                                    }
                                }
                                else
                                {
                                    tabla = campo._Consulta.Substring(indice, campo._Consulta.Length - indice);
                                }
                            }
                            else
                            {
                                tabla = campo._Consulta.Substring(indice, campo._Consulta.Length - indice);
                            }
                            if (buscaSoloPorNombreTabla)
                            {
                                switch (enlaces)
                                {
                                    case 1:
                                        tabindex.Add(new Controles.Objetos.campoFormulario(campo.TabIndex, "A.NOMBRE"));
                                        camposExtra.Add(" LEFT JOIN " + tabla + " A ON A.ID=" + this._NombreTabla + "." + campo._Columna + "");
                                        break;

                                    case 2:
                                        tabindex.Add(new Controles.Objetos.campoFormulario(campo.TabIndex, "B.NOMBRE"));
                                        camposExtra.Add(" LEFT JOIN " + tabla + " B ON B.ID=" + this._NombreTabla + "." + campo._Columna + "");
                                        break;

                                    case 3:
                                        tabindex.Add(new Controles.Objetos.campoFormulario(campo.TabIndex, "C.NOMBRE"));
                                        camposExtra.Add(" LEFT JOIN " + tabla + " C ON C.ID=" + this._NombreTabla + "." + campo._Columna + "");
                                        break;

                                    case 4:
                                        tabindex.Add(new Controles.Objetos.campoFormulario(campo.TabIndex, "D.NOMBRE"));
                                        camposExtra.Add(" LEFT JOIN " + tabla + " D ON D.ID=" + this._NombreTabla + "." + campo._Columna + "");
                                        break;

                                    case 5:
                                        tabindex.Add(new Controles.Objetos.campoFormulario(campo.TabIndex, "E.NOMBRE"));
                                        camposExtra.Add(" LEFT JOIN " + tabla + " E ON E.ID=" + this._NombreTabla + "." + campo._Columna + "");
                                        break;

                                    case 6:
                                        tabindex.Add(new Controles.Objetos.campoFormulario(campo.TabIndex, "F.NOMBRE"));
                                        camposExtra.Add(" LEFT JOIN " + tabla + " F ON F.ID=" + this._NombreTabla + "." + campo._Columna + "");
                                        break;

                                    case 7:
                                        tabindex.Add(new Controles.Objetos.campoFormulario(campo.TabIndex, "G.NOMBRE"));
                                        camposExtra.Add(" LEFT JOIN " + tabla + " G ON G.ID=" + this._NombreTabla + "." + campo._Columna + "");
                                        break;

                                    case 8:
                                        tabindex.Add(new Controles.Objetos.campoFormulario(campo.TabIndex, "H.NOMBRE"));
                                        camposExtra.Add(" LEFT JOIN " + tabla + " H ON H.ID=" + this._NombreTabla + "." + campo._Columna + "");
                                        break;

                                    case 9:
                                        tabindex.Add(new Controles.Objetos.campoFormulario(campo.TabIndex, "I.NOMBRE"));
                                        camposExtra.Add(" LEFT JOIN " + tabla + " I ON I.ID=" + this._NombreTabla + "." + campo._Columna + "");
                                        break;

                                    case 10:
                                        tabindex.Add(new Controles.Objetos.campoFormulario(campo.TabIndex, "J.NOMBRE"));
                                        camposExtra.Add(" LEFT JOIN " + tabla + " J ON J.ID=" + this._NombreTabla + "." + campo._Columna + "");
                                        break;
                                }
                            }
                            else
                            {
                                if (campo._CampoAVisualizar != null)
                                {
                                    if (Funciones.AMayusculas(campo._CampoAVisualizar).Length > 0)
                                    {
                                        tabindex.Add(new Controles.Objetos.campoFormulario(campo.TabIndex, tabla + "." + Funciones.AMayusculas(campo._CampoAVisualizar)));
                                    }
                                    else
                                    {
                                        tabindex.Add(new Controles.Objetos.campoFormulario(campo.TabIndex, tabla + ".NOMBRE"));
                                    }
                                }
                                else
                                {
                                    tabindex.Add(new Controles.Objetos.campoFormulario(campo.TabIndex, tabla + ".NOMBRE"));
                                }

                                camposExtra.Add(" LEFT JOIN " + tabla + " ON " + tabla + ".ID=" + this._NombreTabla + "." + campo._Columna + "");
                            }
                        }
                    }
                }

                if (!salir)
                {
                    if (controles[index].GetType() == typeof(EntradaCheck))
                    {
                        var campo = (controles[index] as EntradaCheck);
                        if (campo != null && campo._Tipo == EntradaCheck.Tipo.MAESTRO)
                        {
                            var campoext = this._NombreTabla + "." + campo._Columna;
                            tabindex.Add(new Controles.Objetos.campoFormulario(campo.TabIndex, campoext));
                        }
                    }
                }

            }

            tabindex.Sort(Controles.Objetos.campoFormulario.ordenarPorCodigo);
            for (var i = 0; i < tabindex.Count; i++)
                consulta1 += tabindex[i].Columna + ",";
            consulta1 = consulta1.Substring(0, consulta1.Length - 1);
            consulta1 += " FROM " + this._NombreTabla;

            for (var i = 0; i < camposExtra.Count; i++)
                consulta1 += camposExtra[i];

            if (todoscampos != Funciones.CadenaVacia())
            {
                consulta1 += " LEFT JOIN " + this._NombreTablaDetalle + " ON " + clave + "=" + todoscampos;
            }

            return consulta1;
        }

        /// <summary>
        /// Método interno que obtiene las consultas a las tablas Detalle
        /// </summary>
        public string _devuelveConsultaDetalle(int IndiceBarraDetalle)
        {
            var enlaces = 0;
            var clave = Funciones.CadenaVacia();
            var todoscampos = Funciones.CadenaVacia();
            var orden = Funciones.CadenaVacia();
            string consulta2 = "SELECT ";
            var tabindex = new System.Collections.Generic.List<Controles.Objetos.campoFormulario>();
            var camposExtra = new System.Collections.Generic.List<string>();
            var controles = this.RecorreFormulario();
            for (var index = 0; index < controles.Count; index++)
            {
                if (controles[index] is Entrada)
                {
                    var campo = controles[index] as Entrada;
                    if (campo._Tipo == Entrada.Tipo.DETALLE && campo._IndiceBarraDetalle == IndiceBarraDetalle)
                    {
                        tabindex.Add(new Controles.Objetos.campoFormulario(campo.TabIndex, this.DevuelveNombreTablaDetalle(IndiceBarraDetalle) + "." + campo._Columna));
                        if (campo._CampoClave) clave = this._NombreTabla + "." + campo._Columna;
                    }
                }

                if (controles[index].GetType() == typeof(EntradaConsulta))
                {
                    var campo = (controles[index] as EntradaConsulta);
                    if (campo != null && campo._Tipo == EntradaConsulta.Tipo.DETALLE && campo._IndiceBarraDetalle == IndiceBarraDetalle)
                    {
                        tabindex.Add(new Controles.Objetos.campoFormulario(campo.TabIndex, this.DevuelveNombreTablaDetalle(IndiceBarraDetalle) + "." + campo._Columna));
                        int indice = campo._Consulta.IndexOf(campo._Columna, System.StringComparison.Ordinal);

                        bool buscaSoloPorNombreTabla = false;

                        if ((indice == -1) && ((campo._NombreTablaLectura != Funciones.CadenaVacia()) && (campo._NombreTablaLectura != null)))
                        {
                            buscaSoloPorNombreTabla = true;
                            enlaces++;
                            indice = campo._Consulta.IndexOf(campo._NombreTablaLectura, System.StringComparison.Ordinal);
                        }
                        var tabla = Funciones.CadenaVacia();
                        if ((campo._NombreTablaLectura != null) && (campo._NombreTablaLectura.Trim().Length > 0))
                        {
                            if (Funciones.AMayusculas(campo._NombreTablaLectura).Substring(0, 3) == "AUX")
                            {
                                tabla = "AUX" + campo._Consulta.Substring(indice, campo._Consulta.Length - indice);
                                tabla = Funciones.AMayusculas(tabla);
                                if (tabla.Substring(3, 4) != "TIPO")
                                {
                                    tabla = tabla.Replace("AUX", "AUXTIPO");
                                }
                            }
                            else
                            {
                                tabla = campo._Consulta.Substring(indice, campo._Consulta.Length - indice);
                            }

                        }
                        else
                        {
                            tabla = campo._Consulta.Substring(indice, campo._Consulta.Length - indice);
                        }
                        if (buscaSoloPorNombreTabla)
                        {
                            switch (enlaces)
                            {
                                case 1:
                                    tabindex.Add(new Controles.Objetos.campoFormulario(campo.TabIndex, "A.NOMBRE"));
                                    camposExtra.Add(" LEFT JOIN " + tabla + " A ON A.ID=" + this.DevuelveNombreTablaDetalle(IndiceBarraDetalle) + "." + campo._Columna + "");
                                    break;

                                case 2:
                                    tabindex.Add(new Controles.Objetos.campoFormulario(campo.TabIndex, "B.NOMBRE"));
                                    camposExtra.Add(" LEFT JOIN " + tabla + " B ON B.ID=" + this.DevuelveNombreTablaDetalle(IndiceBarraDetalle) + "." + campo._Columna + "");
                                    break;

                                case 3:
                                    tabindex.Add(new Controles.Objetos.campoFormulario(campo.TabIndex, "C.NOMBRE"));
                                    camposExtra.Add(" LEFT JOIN " + tabla + " C ON C.ID=" + this.DevuelveNombreTablaDetalle(IndiceBarraDetalle) + "." + campo._Columna + "");
                                    break;

                                case 4:
                                    tabindex.Add(new Controles.Objetos.campoFormulario(campo.TabIndex, "D.NOMBRE"));
                                    camposExtra.Add(" LEFT JOIN " + tabla + " D ON D.ID=" + this.DevuelveNombreTablaDetalle(IndiceBarraDetalle) + "." + campo._Columna + "");
                                    break;
                            }
                        }
                        else
                        {
                            if (campo._CampoAVisualizar != null)
                            {
                                if (Funciones.AMayusculas(campo._CampoAVisualizar).Length > 0)
                                {
                                    tabindex.Add(new Controles.Objetos.campoFormulario(campo.TabIndex, tabla + "." + Funciones.AMayusculas(campo._CampoAVisualizar)));
                                }
                                else
                                {
                                    tabindex.Add(new Controles.Objetos.campoFormulario(campo.TabIndex, tabla + ".NOMBRE"));
                                }
                            }
                            else
                            {
                                tabindex.Add(new Controles.Objetos.campoFormulario(campo.TabIndex, tabla + ".NOMBRE"));
                            }

                            camposExtra.Add(" LEFT JOIN " + tabla + " ON " + tabla + ".ID=" + this.DevuelveNombreTablaDetalle(IndiceBarraDetalle) + "." + campo._Columna + "");
                        }
                    }
                }

                if (controles[index].GetType() == typeof(EntradaCheck))
                {
                    var campo = (controles[index] as EntradaCheck);
                    if (campo != null && campo._IndiceBarraDetalle == IndiceBarraDetalle && campo._Tipo == EntradaCheck.Tipo.DETALLE)
                    {
                        tabindex.Add(new Controles.Objetos.campoFormulario(campo.TabIndex, this.DevuelveNombreTablaDetalle(IndiceBarraDetalle) + "." + campo._Columna));
                    }
                }
            }

            tabindex.Sort(Controles.Objetos.campoFormulario.ordenarPorCodigo);
            for (var i = 0; i < tabindex.Count; i++)
                consulta2 += tabindex[i].Columna + ",";
            consulta2 = consulta2.Substring(0, consulta2.Length - 1);
            consulta2 += " FROM " + this.DevuelveNombreTablaDetalle(IndiceBarraDetalle);
            for (var i = 0; i < camposExtra.Count; i++)
                consulta2 += camposExtra[i];
            if (todoscampos != Funciones.CadenaVacia())
            {
                consulta2 += " LEFT JOIN " + this._NombreTablaDetalle[IndiceBarraDetalle] + " ON " + clave + "=" + todoscampos;
            }
            if (orden != Funciones.CadenaVacia())
            {
                consulta2 += " ORDER BY " + this._NombreTablaDetalle[IndiceBarraDetalle] + "." + orden;
            }

            return consulta2;
        }

        /// <summary>
        /// Crea las tablas y relaciones para los posibles detalles
        /// </summary>
        private void CreaDetalle(int indicedetalle)
        {
            var consultaDetalle =

                this._devuelveConsultaDetalle(indicedetalle);

            this.detalle = new SQLiteDataAdapter(consultaDetalle, this.conexion);
            this.detalle.Fill(this.datos, this.DevuelveNombreTablaDetalle(indicedetalle));
            var relation = new DataRelation("relacion" + indicedetalle,
                this.datos.Tables[this.nombretabla].Columns[this._ClaveMaestro],
                this.datos.Tables[this.DevuelveNombreTablaDetalle(indicedetalle)].Columns[this._ClaveDetalle]);
            this.datos.Relations.Add(relation);

            switch (indicedetalle)
            {
                case 0:
                    this.bindingSource2.DataSource = this.bindingSource1;
                    this.bindingSource2.DataMember = "relacion" + indicedetalle;
                    this.tablaDetalle.DataSource = this.bindingSource2;
                    break;
                case 1:
                    //Necesario que exista el campo tabla detalle y el valor ligarlo al maestro 
                    this.bindingSource3.DataSource = this.bindingSource1;
                    this.bindingSource3.DataMember = "relacion" + indicedetalle;

                    //Ligar los DataGrid con los BindingSource
                    this.tablaDetalle2.DataSource = this.bindingSource3;
                    break;
                case 2:
                    //Necesario que exista el campo tabla detalle y el valor ligarlo al maestro
                    this.bindingSource4.DataSource = this.bindingSource1;
                    this.bindingSource4.DataMember = "relacion" + indicedetalle;

                    //Ligar los DataGrid con los BindingSource
                    this.tablaDetalle3.DataSource = this.bindingSource4;
                    break;
                case 3:
                    //Necesario que exista el campo tabla detalle y el valor ligarlo al maestro
                    this.bindingSource5.DataSource = this.bindingSource1;
                    this.bindingSource5.DataMember = "relacion" + indicedetalle;

                    //Ligar los DataGrid con los BindingSource
                    this.tablaDetalle4.DataSource = this.bindingSource5;
                    break;
                case 4:
                    //Necesario que exista el campo tabla detalle y el valor ligarlo al maestro
                    this.bindingSource6.DataSource = this.bindingSource1;
                    this.bindingSource6.DataMember = "relacion" + indicedetalle;

                    //Ligar los DataGrid con los BindingSource
                    this.tablaDetalle5.DataSource = this.bindingSource6;
                    break;
                case 5:
                    //Necesario que exista el campo tabla detalle y el valor ligarlo al maestro
                    this.bindingSource7.DataSource = this.bindingSource1;
                    this.bindingSource7.DataMember = "relacion" + indicedetalle;

                    //Ligar los DataGrid con los BindingSource
                    this.tablaDetalle6.DataSource = this.bindingSource7;
                    break;
                case 6:
                    //Necesario que exista el campo tabla detalle y el valor ligarlo al maestro
                    this.bindingSource8.DataSource = this.bindingSource1;
                    this.bindingSource8.DataMember = "relacion" + indicedetalle;

                    //Ligar los DataGrid con los BindingSource
                    this.tablaDetalle7.DataSource = this.bindingSource8;
                    break;
                case 7:
                    //Necesario que exista el campo tabla detalle y el valor ligarlo al maestro
                    this.bindingSource9.DataSource = this.bindingSource1;
                    this.bindingSource9.DataMember = "relacion" + indicedetalle;

                    //Ligar los DataGrid con los BindingSource
                    this.tablaDetalle8.DataSource = this.bindingSource9;
                    break;
            }
        }

        /// <summary>
        /// Método interno que devuelve el tamaño de un campo, para realizar la validación de campos Texto.
        /// </summary>
        public int TamanoCampo(string Tabla, string Campo)
        {
            var tamano = 0;
            var bd = VariablesGlobales.Estructura;
            for (var i = 0; i < bd.Tablas.Count; i++)
            {
                if (Funciones.AMayusculas(bd.Tablas[i].Nombre) == Funciones.AMayusculas(Tabla))
                {
                    for (var j = 0; j < bd.Tablas[i].Campos.Count; j++)
                    {
                        if (Funciones.AMayusculas(bd.Tablas[i].Campos[j].Nombre) == Funciones.AMayusculas(Campo))
                        {
                            tamano = bd.Tablas[i].Campos[j].Tamano;
                        }
                    }
                }
            }

            return tamano;
        }

        /// <summary>
        /// Método interno de obtención de datos
        /// </summary>
        public void _cargadatos(string OrdenacionInicial)
        {
            try
            {
                this.LanzaAntesDeCargar(null);

                this._LimpiarCampos();
                this.compruebavariables();
                // ahora guarda el registro en el que estamos por si hay que recargar los datos 
                //también la ordenación por si hay que volver a recargarlos
                var rowid = this.bindingSource1.Position;
                var sort = this.bindingSource1.Sort;

                if (OrdenacionInicial != Funciones.CadenaVacia())
                {
                    sort = OrdenacionInicial;
                }

                // Se crea la conexión con la base de datos
                this.conexion = new SQLiteConnection(VariablesGlobales.CadenaConexion);

                //Creamos el DataAdapter
                if (this._ConsultaOrden != null)
                {
                    if (this._ConsultaOrden != Funciones.CadenaVacia())
                    {
                        this.maestro = new SQLiteDataAdapter(this._devuelveConsulta1() + " " + this._ConsultaOrden, this.conexion);
                    }
                    else
                    {
                        this.maestro = new SQLiteDataAdapter(this._devuelveConsulta1() + " ORDER BY " + this._NombreTabla + ".ID ASC", this.conexion);
                    }
                }
                else
                {
                    this.maestro = new SQLiteDataAdapter(this._devuelveConsulta1() + " ORDER BY " + this._NombreTabla + ".ID ASC", this.conexion);
                }


                //Ligamos el Binding Source a nuestro DataSet para los controles de la tabla maestro
                this.bindingSource1 = new BindingSource();
                this.datos = new DataSet();
                this.maestro.Fill(this.datos, this.nombretabla);
                this.bindingSource1.DataSource = this.datos;
                this.bindingSource1.DataMember = this.nombretabla;

                //Ligar el DataGrid con el BindingSource
                this.tabla.DataSource = this.bindingSource1;

                //Inicializacion tabla detalle
                if (this._Tipo == Tipo.MAESTRODETALLE)
                {
                    this.bindingSource2 = new BindingSource();
                    this.bindingSource3 = new BindingSource();
                    this.bindingSource4 = new BindingSource();
                    this.bindingSource5 = new BindingSource();
                    this.bindingSource6 = new BindingSource();
                    this.bindingSource7 = new BindingSource();
                    this.bindingSource8 = new BindingSource();
                    this.bindingSource9 = new BindingSource();

                    if (!string.IsNullOrEmpty(this.nombreTablaDetalle))
                    {
                        this.CreaDetalle(0);
                    }

                    if (!string.IsNullOrEmpty(this.nombreTablaDetalle2))
                    {
                        this.CreaDetalle(1);
                    }

                    if ((!string.IsNullOrEmpty(this.nombreTablaDetalle3)))
                    {
                        this.CreaDetalle(2);
                    }

                    if ((!string.IsNullOrEmpty(this.nombreTablaDetalle4)))
                    {
                        this.CreaDetalle(3);
                    }

                    if ((!string.IsNullOrEmpty(this.nombreTablaDetalle5)))
                    {
                        this.CreaDetalle(4);
                    }

                    if ((!string.IsNullOrEmpty(this.nombreTablaDetalle6)))
                    {
                        this.CreaDetalle(5);
                    }

                    if ((!string.IsNullOrEmpty(this.nombreTablaDetalle7)))
                    {
                        this.CreaDetalle(6);
                    }

                    if ((!string.IsNullOrEmpty(this.nombreTablaDetalle8)))
                    {
                        this.CreaDetalle(7);
                    }
                }

                //Primero ligamos los campos de la tabla principal
                for (var indiceSolapa = 0; indiceSolapa < this._Formulario.Controls.Count; indiceSolapa++)
                {
                    if (this._Formulario.Controls[indiceSolapa].GetType() == typeof(Solapa))
                    {
                        var solapa = this._Formulario.Controls[indiceSolapa] as Solapa;
                        if (solapa != null)
                        {
                            for (var indiceTabPage = 0; indiceTabPage < solapa.TabPages.Count; indiceTabPage++)
                            {
                                var cumpleCondicion = false;
                                if ((solapa.TabPages[indiceTabPage].Name.Length == 8) && (solapa.TabPages[indiceTabPage].Name.IndexOf("tabPage", 0, StringComparison.Ordinal) > -1))
                                {
                                    cumpleCondicion = true;
                                }

                                if (cumpleCondicion)
                                {
                                    for (var indiceControl = 0; indiceControl < solapa.TabPages[indiceTabPage].Controls.Count; indiceControl++)
                                    {
                                        var entrada = false;
                                        if (solapa.TabPages[indiceTabPage].Controls[indiceControl] is Entrada)
                                        {
                                            entrada = true;
                                            var campo = solapa.TabPages[indiceTabPage].Controls[indiceControl] as Entrada;
                                            if (campo != null)
                                            {
                                                campo._MaxCaracteres = this.TamanoCampo(this._NombreTabla, campo._Columna);
                                                campo.DataBindings.Clear();

                                                if (campo._Tipo == Entrada.Tipo.MAESTRO)
                                                {
                                                    if (campo._CampoClave)
                                                    {
                                                        campo.Focus();

                                                        try
                                                        {
                                                            System.Windows.Forms.SendKeys.Send("{TAB}");
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            Funciones.Log.InsertarError("Datos._cargadatos",
                                                                ex.Message);
                                                        }
                                                    }

                                                    if (campo._EsFoco)
                                                    {
                                                        campo.Focus();
                                                    }

                                                    campo.DataBindings.Add("_Valor", this.bindingSource1, campo._Columna);
                                                }
                                                else
                                                {
                                                    switch (campo._IndiceBarraDetalle)
                                                    {
                                                        case 0:
                                                            campo.DataBindings.Add("_Valor", this.bindingSource2, campo._Columna);
                                                            break;

                                                        case 1:
                                                            campo.DataBindings.Add("_Valor", this.bindingSource3, campo._Columna);
                                                            break;

                                                        case 2:
                                                            campo.DataBindings.Add("_Valor", this.bindingSource4, campo._Columna);
                                                            break;

                                                        case 3:
                                                            campo.DataBindings.Add("_Valor", this.bindingSource5, campo._Columna);
                                                            break;

                                                        case 4:
                                                            campo.DataBindings.Add("_Valor", this.bindingSource6, campo._Columna);
                                                            break;

                                                        case 5:
                                                            campo.DataBindings.Add("_Valor", this.bindingSource7, campo._Columna);
                                                            break;

                                                        case 6:
                                                            campo.DataBindings.Add("_Valor", this.bindingSource8, campo._Columna);
                                                            break;

                                                        case 7:
                                                            campo.DataBindings.Add("_Valor", this.bindingSource9, campo._Columna);
                                                            break;
                                                    }
                                                }
                                            }
                                        }

                                        if (!entrada)
                                        {
                                            if (this.tieneEntradasConsultaMaestro || this.tieneEntradasConsultaDetalle)
                                            {
                                                if (solapa.TabPages[indiceTabPage].Controls[indiceControl].GetType() == typeof(EntradaConsulta))
                                                {
                                                    entrada = true;
                                                    var campo =
                                                        solapa.TabPages[indiceTabPage].Controls[indiceControl] as EntradaConsulta;
                                                    if (campo != null)
                                                    {
                                                        campo.DataBindings.Clear();
                                                        if (campo._EsFoco)
                                                        {
                                                            campo.Focus();
                                                        }

                                                        if (campo._Tipo == EntradaConsulta.Tipo.MAESTRO)
                                                        {
                                                            campo.DataBindings.Add("_Valor", this.bindingSource1, campo._Columna);
                                                        }
                                                        else
                                                        {
                                                            switch (campo._IndiceBarraDetalle)
                                                            {
                                                                case 0:
                                                                    campo.DataBindings.Add("_Valor", this.bindingSource2, campo._Columna);
                                                                    break;

                                                                case 1:
                                                                    campo.DataBindings.Add("_Valor", this.bindingSource3, campo._Columna);
                                                                    break;

                                                                case 2:
                                                                    campo.DataBindings.Add("_Valor", this.bindingSource4, campo._Columna);
                                                                    break;

                                                                case 3:
                                                                    campo.DataBindings.Add("_Valor", this.bindingSource5, campo._Columna);
                                                                    break;

                                                                case 4:
                                                                    campo.DataBindings.Add("_Valor", this.bindingSource6, campo._Columna);
                                                                    break;

                                                                case 5:
                                                                    campo.DataBindings.Add("_Valor", this.bindingSource7, campo._Columna);
                                                                    break;

                                                                case 6:
                                                                    campo.DataBindings.Add("_Valor", this.bindingSource8, campo._Columna);
                                                                    break;

                                                                case 7:
                                                                    campo.DataBindings.Add("_Valor", this.bindingSource9, campo._Columna);
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        if (!entrada)
                                        {
                                            if (this.tieneEntradasCheckMaestro || this.tieneEntradasCheckDetalle)
                                            {
                                                if (solapa.TabPages[indiceTabPage].Controls[indiceControl].GetType() == typeof(EntradaCheck))
                                                {
                                                    var campo =
                                                        solapa.TabPages[indiceTabPage].Controls[indiceControl] as EntradaCheck;
                                                    if (campo != null)
                                                    {
                                                        campo.DataBindings.Clear();
                                                        if (campo._Tipo == EntradaCheck.Tipo.MAESTRO)
                                                        {
                                                            campo.DataBindings.Add("_Valor", this.bindingSource1, campo._Columna);
                                                        }
                                                        else
                                                        {
                                                            switch (campo._IndiceBarraDetalle)
                                                            {
                                                                case 0:
                                                                    campo.DataBindings.Add("_Valor", this.bindingSource2, campo._Columna);
                                                                    break;

                                                                case 1:
                                                                    campo.DataBindings.Add("_Valor", this.bindingSource3, campo._Columna);
                                                                    break;

                                                                case 2:
                                                                    campo.DataBindings.Add("_Valor", this.bindingSource4, campo._Columna);
                                                                    break;

                                                                case 3:
                                                                    campo.DataBindings.Add("_Valor", this.bindingSource5, campo._Columna);
                                                                    break;

                                                                case 4:
                                                                    campo.DataBindings.Add("_Valor", this.bindingSource6, campo._Columna);
                                                                    break;

                                                                case 5:
                                                                    campo.DataBindings.Add("_Valor", this.bindingSource7, campo._Columna);
                                                                    break;

                                                                case 6:
                                                                    campo.DataBindings.Add("_Valor", this.bindingSource8, campo._Columna);
                                                                    break;

                                                                case 7:
                                                                    campo.DataBindings.Add("_Valor", this.bindingSource9, campo._Columna);
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                        }
                        this.conexion.Close();


                        if (rowid != -1)
                        {
                            this.bindingSource1.Position = rowid;
                            this.bindingSource2.Position = this.bindingSource2.Count - 1;
                        }

                        this.bindingSource1.Sort = sort;
                    }
                }

                //Por si necesitamos hacer algo cuando se han cargado los datos
                this.LanzaDespuesDeCargar(null);
            }
            catch (Exception ex)
            {
                Funciones.Log.InsertarError("Datos._cargadatos", ex.Message);
            }
        }


        /// <summary>
        /// Método interno de obtención de datos
        /// </summary>
        public void _cargadatos()
        {
            this._cargadatos(Funciones.CadenaVacia());
        }

        /// <summary>
        /// Comprueba si un registro tiene algún elemento en las tablas de detalle
        /// </summary>
        public bool hay_detalles(int Indice)
        {
            var devolver = false;

            var nombreDetalle = this.DevuelveNombreTablaDetalle(Indice);
            var consulta1 = "SELECT COUNT(*) FROM " + nombreDetalle + " WHERE " + nombreDetalle + "." + this._ClaveDetalle + "=@clave";
            var actual = this.bindingSource1.Current as DataRowView;

            this.conexion.Open();
            var comando = new SQLiteCommand(consulta1, this.conexion);
            comando.Parameters.Add(new SQLiteParameter { ParameterName = "clave", Value = actual != null ? actual[this._ClaveMaestro] : Convert.DBNull });
            int num = Convert.ToInt32(comando.ExecuteScalar());
            if (num > 0)
            {
                devolver = true;
            }

            this.conexion.Close();

            return devolver;
        }
        #endregion

        #region Nuevo y ultimo PK

        public string _ultimo()
        {
            //ultimo PK de la tabla nueva
            var consultatabla = "SELECT " + this._NombreTabla + ".ID FROM " + this._NombreTabla + " ORDER BY " +
                                this._NombreTabla + ".ID DESC";
            int total = Funciones.Valoraciones.Valorar(Funciones.Datos.ValorConsulta(consultatabla));
            total++;
            string valor = Convert.ToString(total);
            return valor;
        }

        public string _ultimodetalle(int indiceDetalle)
        {
            //ultimo PK de la tabla nueva
            var tabladetalle = this.DevuelveNombreTablaDetalle(indiceDetalle);
            var consultatabladetalle = "SELECT " + tabladetalle + ".ID FROM " + tabladetalle + " ORDER BY " +
                                tabladetalle + ".ID DESC";
            int totaldetalle = Funciones.Valoraciones.Valorar(Funciones.Datos.ValorConsulta(consultatabladetalle)) + 1;
            string valordetalle = Convert.ToString(totaldetalle);
            return valordetalle;
        }

        /// <summary>
        /// Método interno para crear un nuevo registro
        /// </summary>
        public void _nuevo()
        {
            this.bindingSource1.AddNew();
            // The new row is the last one; Mono's AddNew leaves the position on the old record,
            // whose values the entries would then show again when their tab is first opened.
            this.bindingSource1.MoveLast();
            //El cabezón ha de usar el ultimoID

            for (var indiceSolapa = 0; indiceSolapa < this._Formulario.Controls.Count; indiceSolapa++)
            {
                if (this._Formulario.Controls[indiceSolapa].GetType() == typeof(Solapa))
                {
                    var solapa = this._Formulario.Controls[indiceSolapa] as Solapa;
                    if (solapa != null)
                    {
                        for (var indiceTabPage = 0; indiceTabPage < solapa.TabPages.Count; indiceTabPage++)
                        {
                            var cumpleCondicion = false;
                            if (((solapa.TabPages[indiceTabPage].Name.Length == 8) &&
                                 (solapa.TabPages[indiceTabPage].Name.IndexOf("tabPage", 0, StringComparison.Ordinal) > -1)))
                            {
                                cumpleCondicion = true;
                            }

                            if (cumpleCondicion)
                            {
                                for (var indiceControl = 0; indiceControl < solapa.TabPages[indiceTabPage].Controls.Count; indiceControl++)
                                {
                                    if (solapa.TabPages[indiceTabPage].Controls[indiceControl] is Entrada)
                                    {
                                        var campo = solapa.TabPages[indiceTabPage].Controls[indiceControl] as Entrada;
                                        if (campo != null && campo._Tipo == Entrada.Tipo.MAESTRO)
                                        {
                                            if (campo._CampoClave)
                                            {
                                                campo.Focus();
                                                campo._Valor = this._ultimo();
                                                System.Windows.Forms.SendKeys.Send("{TAB}");
                                            }
                                            else
                                            {
                                                campo._Valor = campo._ValorPorDefecto;
                                            }
                                        }
                                    }

                                    if (this.tieneEntradasConsultaMaestro)
                                    {
                                        if (solapa.TabPages[indiceTabPage].Controls[indiceControl].GetType() ==
                                            typeof(EntradaConsulta))
                                        {
                                            var campo =
                                                solapa.TabPages[indiceTabPage].Controls[indiceControl] as EntradaConsulta;
                                            if (campo != null && campo._Tipo == EntradaConsulta.Tipo.MAESTRO)
                                            {
                                                campo._Valor = campo._ValorPorDefecto ?? "0";
                                            }
                                        }
                                    }

                                    if (this.tieneEntradasCheckMaestro)
                                    {
                                        if (solapa.TabPages[indiceTabPage].Controls[indiceControl].GetType() ==
                                            typeof(EntradaCheck))
                                        {
                                            var campo =
                                                solapa.TabPages[indiceTabPage].Controls[indiceControl] as EntradaCheck;
                                            if (campo != null && campo._Tipo == EntradaCheck.Tipo.MAESTRO)
                                            {
                                                campo._Valor = Funciones.CadenaVacia();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Método interno para crear un nuevo registro detalle
        /// </summary>
        public void _nuevodetalle(int indicedetalle)
        {
            switch (indicedetalle)
            {
                case 0:
                    this.bindingSource2.AddNew();
                    break;

                case 1:
                    this.bindingSource3.AddNew();
                    break;

                case 2:
                    this.bindingSource4.AddNew();
                    break;

                case 3:
                    this.bindingSource5.AddNew();
                    break;

                case 4:
                    this.bindingSource6.AddNew();
                    break;

                case 5:
                    this.bindingSource7.AddNew();
                    break;

                case 6:
                    this.bindingSource8.AddNew();
                    break;

                case 7:
                    this.bindingSource9.AddNew();
                    break;
            }

            var claveMaestra = Funciones.CadenaVacia();

            for (var indiceSolapa = 0; indiceSolapa < this._Formulario.Controls.Count; indiceSolapa++)
            {
                if (this._Formulario.Controls[indiceSolapa].GetType() == typeof(Solapa))
                {
                    var solapa = this._Formulario.Controls[indiceSolapa] as Solapa;
                    if (solapa != null)
                    {
                        for (var indiceTabPage = 0; indiceTabPage < solapa.TabPages.Count; indiceTabPage++)
                        {
                            var cumpleCondicion = false;
                            if (((solapa.TabPages[indiceTabPage].Name.Length == 8) &&
                                 (solapa.TabPages[indiceTabPage].Name.IndexOf("tabPage", 0, StringComparison.Ordinal) > -1)))
                            {
                                cumpleCondicion = true;
                            }

                            if (cumpleCondicion)
                            {
                                for (var indiceControl = 0; indiceControl < solapa.TabPages[indiceTabPage].Controls.Count; indiceControl++)
                                {
                                    if (solapa.TabPages[indiceTabPage].Controls[indiceControl] is Entrada)
                                    {
                                        var campo = solapa.TabPages[indiceTabPage].Controls[indiceControl] as Entrada;
                                        if (campo._Tipo == Entrada.Tipo.MAESTRO)
                                        {
                                            if (campo._CampoClave) claveMaestra = campo._Valor;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            for (var indiceSolapa = 0; indiceSolapa < this._Formulario.Controls.Count; indiceSolapa++)
            {
                if (this._Formulario.Controls[indiceSolapa].GetType() == typeof(Solapa))
                {
                    var solapa = this._Formulario.Controls[indiceSolapa] as Solapa;
                    if (solapa != null)
                    {
                        for (var indiceTabPage = 0; indiceTabPage < solapa.TabPages.Count; indiceTabPage++)
                        {
                            var cumpleCondicion = false;
                            if (((solapa.TabPages[indiceTabPage].Name.Length == 8) &&
                                 (solapa.TabPages[indiceTabPage].Name.IndexOf("tabPage", 0, StringComparison.Ordinal) > -1)))
                            {
                                cumpleCondicion = true;
                            }

                            if (cumpleCondicion)
                            {

                                for (var indiceControl = 0; indiceControl < solapa.TabPages[indiceTabPage].Controls.Count; indiceControl++)
                                {
                                    if (solapa.TabPages[indiceTabPage].Controls[indiceControl] is Entrada)
                                    {
                                        var campo = solapa.TabPages[indiceTabPage].Controls[indiceControl] as Entrada;
                                        if (campo._Tipo == Entrada.Tipo.DETALLE && campo._IndiceBarraDetalle == indicedetalle)
                                        {
                                            if (campo._CampoClave)
                                            {
                                                campo.Focus();
                                                campo._Valor = this._ultimodetalle(indicedetalle);
                                            }
                                            else
                                            {
                                                campo._Valor = campo._EsClaveDetalle ? claveMaestra : campo._ValorPorDefecto;
                                            }

                                            if (campo._EsFoco)
                                            {
                                                campo.Focus();
                                            }
                                        }
                                    }

                                    if (solapa.TabPages[indiceTabPage].Controls[indiceControl].GetType() == typeof(EntradaConsulta))
                                    {
                                        var campo =
                                            solapa.TabPages[indiceTabPage].Controls[indiceControl] as EntradaConsulta;
                                        if (campo != null && campo._Tipo == EntradaConsulta.Tipo.DETALLE)
                                        {
                                            if (!campo._EsClaveDetalle)
                                            {
                                                campo._Valor = campo._ValorPorDefecto;
                                            }
                                            else if (campo._IndiceBarraDetalle == indicedetalle)
                                            {
                                                campo._Valor = claveMaestra;
                                            }
                                        }


                                    }

                                    if (this.tieneEntradasCheckDetalle)
                                    {
                                        if (solapa.TabPages[indiceTabPage].Controls[indiceControl].GetType() ==
                                            typeof(EntradaCheck))
                                        {
                                            var campo =
                                                solapa.TabPages[indiceTabPage].Controls[indiceControl] as EntradaCheck;
                                            if (campo != null && campo._Tipo == EntradaCheck.Tipo.DETALLE)
                                            {
                                                campo._Valor = Funciones.CadenaVacia(); ;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            System.Windows.Forms.SendKeys.Send("{TAB}");
        }
        #endregion

        #region Utilidades

        private void compruebavariables()
        {
            this.tieneEntradasConsultaMaestro = false;
            this.tieneEntradasConsultaDetalle = false;
            this.tieneEntradasCheckMaestro = false;
            this.tieneEntradasCheckDetalle = false;
            if (!Equals(this._Formulario, null))
            {
                for (var indiceSolapa = 0; indiceSolapa < this._Formulario.Controls.Count; indiceSolapa++)
                {
                    if (this._Formulario.Controls[indiceSolapa].GetType() == typeof(Solapa))
                    {
                        var solapa = this._Formulario.Controls[indiceSolapa] as Solapa;
                        if (solapa != null)
                        {
                            for (var indiceTabPage = 0; indiceTabPage < solapa.TabPages.Count; indiceTabPage++)
                            {
                                var cumpleCondicion = false;
                                if ((solapa.TabPages[indiceTabPage].Name.Length == 8) && (solapa.TabPages[indiceTabPage].Name.IndexOf("tabPage", 0, StringComparison.Ordinal) > -1))
                                {
                                    cumpleCondicion = true;
                                }

                                if (cumpleCondicion)
                                {
                                    for (var indiceControl = 0; indiceControl < solapa.TabPages[indiceTabPage].Controls.Count; indiceControl++)
                                    {
                                        var tieneentradaconsulta = false;
                                        if (solapa.TabPages[indiceTabPage].Controls[indiceControl].GetType() == typeof(EntradaConsulta))
                                        {
                                            tieneentradaconsulta = true;
                                            var campo = solapa.TabPages[indiceTabPage].Controls[indiceControl] as EntradaConsulta;
                                            if (campo != null)
                                            {
                                                if (campo._Tipo == EntradaConsulta.Tipo.MAESTRO)
                                                {
                                                    this.tieneEntradasConsultaMaestro = true;
                                                }
                                                else
                                                {
                                                    this.tieneEntradasConsultaDetalle = true;
                                                }
                                            }
                                        }

                                        if (!tieneentradaconsulta)
                                        {
                                            if (solapa.TabPages[indiceTabPage].Controls[indiceControl].GetType() == typeof(EntradaCheck))
                                            {
                                                var campo = solapa.TabPages[indiceTabPage].Controls[indiceControl] as EntradaCheck;
                                                if (campo != null)
                                                {
                                                    if (campo._Tipo == EntradaCheck.Tipo.MAESTRO)
                                                    {
                                                        this.tieneEntradasCheckMaestro = true;
                                                    }
                                                    else
                                                    {
                                                        this.tieneEntradasCheckDetalle = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        public System.Collections.Generic.List<Control> RecorreFormulario()
        {
            return Funciones.Pantalla.RecorreFormulario(this._Formulario);
        }

        #endregion


    }
}
