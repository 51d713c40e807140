/*
 * A labelled WinForms input field that keeps its value as text in an inner TextBox and shapes that
 * text according to TipoDato. Caja_KeyPress filters keys by type while the user types, Caja_Leave
 * expands and checks dates and pads decimals, and the _Valor setter applies similar formatting to
 * values set from code. Caja_Enter takes a snapshot of the value, and Caja_Leave compares against
 * it to raise __AlSalirConCambio before __AlSalir. Every text change raises __DespuesDeCargar and,
 * for key fields, refreshes the linked images. Bindings added to DataBindings turn empty text into
 * DBNull for non-string targets. The nested ControlDesigner and ControlActionList expose a set of
 * the properties on the designer's smart-tag panel.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Windows.Forms.Design;
using IDIOMAS;

namespace Controles.Componentes
{
    [ToolboxBitmap(typeof(System.Windows.Forms.TextBox))]
    [Designer(typeof(Entrada.ControlDesigner))]
    public sealed partial class Entrada : UserControl
    {
        #region Componente control para construir el designer mediante acciones del panel de propiedades
        //Creación de la clase para personalizar los datos del componente en un panel propio sin invadir el de
        //de propiedades del framework. Se crea la clase para poder introducir los atributos de clase y así poder
        //ser procesados en la lista de acciones
        [Designer(typeof(ControlDesigner)),
        PermissionSetAttribute(SecurityAction.Demand, Name = "FullTrust")]
        public class ControlDesigner : System.Windows.Forms.Design.ControlDesigner
        {
            /// <summary>
            /// Cached collection of action lists. It is built on the first read of ActionLists and
            /// reused after that, so each designer instance keeps a single ControlActionList.
            /// </summary>
            private DesignerActionListCollection actionList;
            #region Acceso a las actionsList del componente
            public override DesignerActionListCollection ActionLists
            {
                get
                {
                    // The ?? with assignment builds the collection only while the cache is null,
                    // wrapping one ControlActionList bound to the component being designed.
                    return this.actionList ?? (this.actionList = new DesignerActionListCollection()
                    {
                        new ControlActionList(this.Component)
                    }
                    );
                }
            }
            #endregion
        }
        //Clase con las acciones a realizar en el panel de propiedades
        public class ControlActionList : DesignerActionList
        {
            /// <summary>
            /// The designed control. It is null if the component passed in is not an Entrada,
            /// because the cast uses as.
            /// </summary>
            private readonly Entrada componente = null;
            private readonly DesignerActionUIService designerActionUISvc = null;
            //Constructor de la clase al que se le pasa el componente y si hay un método asociado que los proceses
            public ControlActionList(IComponent component)
                : base(component)
            {
                this.componente = component as Entrada;
                // Service used after each write to redraw the smart-tag panel, so new values and
                // the position and size texts show at once.
                this.designerActionUISvc = GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
            }
            //Creación de la propiedades mediante enlace con las ya existentes en la lista de propiedades para que
            //tanto los cambios desde aquí como en el panel estándar sea interpretados del mismo modo
            public string _Columna
            {
                get { return this.componente._Columna; }
                // Reads go straight to the control, but writes go through the PropertyDescriptor.
                // This raises the designer's change notifications, so the value is serialized and
                // can be undone like an edit in the property grid. Every property below follows
                // the same pattern.
                set { GetPropertyByName("_Columna").SetValue(componente, value); designerActionUISvc.Refresh(Component); }
            }
            public string _AyudaContextual
            {
                get { return this.componente._AyudaContextual; }
                set { GetPropertyByName("_AyudaContextual").SetValue(componente, value); designerActionUISvc.Refresh(Component); }
            }
            public bool _Enabled
            {
                get { return this.componente._Enabled; }
                set { GetPropertyByName("_Enabled").SetValue(componente, value); designerActionUISvc.Refresh(Component); }
            }
            public bool _CampoClave
            {
                get { return this.componente._CampoClave; }
                set { GetPropertyByName("_CampoClave").SetValue(componente, value); designerActionUISvc.Refresh(Component); }
            }
            public bool _Multilinea
            {
                get { return this.componente._Multilinea; }
                set { GetPropertyByName("_Multilinea").SetValue(componente, value); designerActionUISvc.Refresh(Component); }
            }
            public int _MaxCaracteres
            {
                get { return this.componente._MaxCaracteres; }
                set { GetPropertyByName("_MaxCaracteres").SetValue(componente, value); designerActionUISvc.Refresh(Component); }
            }
            public int _Ancho
            {
                get { return this.componente._Ancho; }
                set { GetPropertyByName("_Ancho").SetValue(componente, value); designerActionUISvc.Refresh(Component); }
            }
            public string _Titulo
            {
                get { return this.componente._Titulo; }
                set { GetPropertyByName("_Titulo").SetValue(componente, value); designerActionUISvc.Refresh(Component); }
            }
            public string _ValorPorDefecto
            {
                get { return this.componente._ValorPorDefecto; }
                set { GetPropertyByName("_ValorPorDefecto").SetValue(componente, value); designerActionUISvc.Refresh(Component); }
            }
            public EntradaPDF _Pdf
            {
                get { return this.componente._Pdf; }
                set { GetPropertyByName("_Pdf").SetValue(componente, value); designerActionUISvc.Refresh(Component); }
            }
            public bool _Mayusculas
            {
                get { return this.componente._Mayusculas; }
                set { GetPropertyByName("_Mayusculas").SetValue(componente, value); designerActionUISvc.Refresh(Component); }
            }
            public bool _Minusculas
            {
                get { return this.componente._Minusculas; }
                set { GetPropertyByName("_Minusculas").SetValue(componente, value); designerActionUISvc.Refresh(Component); }
            }
            public int _Decimales
            {
                get { return this.componente._Decimales; }
                set { GetPropertyByName("_Decimales").SetValue(componente, value); designerActionUISvc.Refresh(Component); }
            }
            public bool _EsPassword
            {
                get { return this.componente._EsPassword; }
                set { GetPropertyByName("_EsPassword").SetValue(componente, value); designerActionUISvc.Refresh(Component); }
            }
            public string _Valor
            {
                get { return this.componente._Valor; }
                // Writing _Valor here runs the control's own setter, so REAL, MONEDA and FECHA
                // values are reformatted before the panel shows them again.
                set { GetPropertyByName("_Valor").SetValue(componente, value); designerActionUISvc.Refresh(Component); }
            }
            //Enumerado propio con el tipo de entrada
            public Tipo _Tipo
            {
                get { return this.componente._Tipo; }
                set { GetPropertyByName("_Tipo").SetValue(componente, value); designerActionUISvc.Refresh(Component); }
            }
            public TipoDato _TipoDato
            {
                get { return this.componente._TipoDato; }
                // This goes through the _TipoDato setter. For numeric and date types it also
                // resets MaxLength to 10 and may change alignment or width, and the panel shows
                // those side effects after Refresh.
                set { GetPropertyByName("_TipoDato").SetValue(componente, value); designerActionUISvc.Refresh(Component); }
            }
            //Método para localizar la propiedad buscada y ser tratada
            private PropertyDescriptor GetPropertyByName(String propName)
            {
                // The name is looked up among the control's properties, so each name passed in
                // must match a public property of Entrada exactly, including the leading
                // underscore.
                PropertyDescriptor prop = TypeDescriptor.GetProperties(this.componente)[propName];
                if (prop == null)
                {
                    // A misspelled name stops here with an ArgumentException that carries the
                    // name.
                    throw new ArgumentException("Propiedad del componente no encontrada", propName);
                }
                return prop;
            }
            // Método que crea los ítems a mostrar en el panel personal del componente y los vincula a las
            // propiedades a través de la función GetPropertyByName()
            public override DesignerActionItemCollection GetSortedActionItems()
            {
                // Four headers and seventeen property items. The first argument of each property
                // item is bound by name to a property of this action list, and the third argument
                // places it under one of the headers.
                DesignerActionItemCollection items = new DesignerActionItemCollection
                {
                    new DesignerActionHeaderItem("Apariencia"),
                    new DesignerActionHeaderItem("Datos"),
                    new DesignerActionHeaderItem("Otros datos"),
                    new DesignerActionHeaderItem("Enlace"),
                    new DesignerActionPropertyItem("_Columna", "Columna BD:", "Datos" , "Columna de acceso a la base de datos"),
                    new DesignerActionPropertyItem("_AyudaContextual", "Ayuda cont.:", "Otros datos", ""),
                    new DesignerActionPropertyItem("_Tipo", "Tipo:", "Datos", "Si es maestro o detalle"),
                    new DesignerActionPropertyItem("_TipoDato", "Tipo de dato:", "Datos", ""),
                    new DesignerActionPropertyItem("_Enabled", "Disponibilidad:", "Apariencia", ""),
                    new DesignerActionPropertyItem("_Ancho", "Ancho entrada:", "Apariencia", ""),
                    new DesignerActionPropertyItem("_Titulo", "Título:", "Apariencia", ""),
                    new DesignerActionPropertyItem("_Mayusculas", "Mayúsculas", "Apariencia", ""),
                    new DesignerActionPropertyItem("_Minusculas", "Minúsculas", "Apariencia", ""),
                    new DesignerActionPropertyItem("_Valor", "Valor:", "Datos", ""),
                    new DesignerActionPropertyItem("_ValorPorDefecto", "Valor por defecto:", "Datos", ""),
                    new DesignerActionPropertyItem("_Pdf", "Componente PDF:", "Enlace", ""),
                    new DesignerActionPropertyItem("_EsPassword", "Es Password", "Apariencia", ""),
                    new DesignerActionPropertyItem("_Decimales", "Nº Decimales:", "Otros datos", ""),
                    new DesignerActionPropertyItem("_MaxCaracteres", "Nº Caracteres:", "Apariencia", ""),
                    new DesignerActionPropertyItem("_CampoClave", "Campo clave","Datos", ""),
                    new DesignerActionPropertyItem("_Multilinea", "Multilinea", "Apariencia", ""),
                };
                // Position and size are captured as text when the panel builds its items. Refresh
                // after each write rebuilds them, so they follow changes made through the panel.
                // Point and Size print in their ToString form, for example "{X=10,Y=20}".
                StringBuilder posicion = new StringBuilder("Posición: ");
                posicion.Append(this.componente.Location);
                StringBuilder tamano = new StringBuilder("Tamaño: ");
                tamano.Append(this.componente.Size);
                // The two text items use the category "Información", and no header item is added
                // for that category.
                items.Add(new DesignerActionTextItem(Convert.ToString(posicion), "Información"));
                items.Add(new DesignerActionTextItem(Convert.ToString(tamano), "Información"));
                return items;
            }
        }
        #endregion

        /// <summary>
        /// Marks whether the field belongs to the master or the detail records. The value is kept
        /// in _Tipo.
        /// </summary>
        public enum Tipo
        {
            MAESTRO,
            DETALLE
        }

        /// <summary>
        /// Drives key filtering in Caja_KeyPress, normalization in Caja_Leave and formatting in the
        /// _Valor setter. TEXTO and MEMO have no branch in any of them, so their text passes
        /// through as typed. A new control's tipoDato field starts as ENTERO, the first member,
        /// until _TipoDato is assigned.
        /// </summary>
        public enum TipoDato
        {
            ENTERO,
            ENTERONEGATIVO,
            REAL,
            TEXTO,
            FECHA,
            MONEDA,
            MEMO
        }

        /// <summary>
        /// InitializeComponent must run first, because every later line touches child controls that
        /// it creates.
        /// </summary>
        public Entrada()
        {
            InitializeComponent();
            // Hooks every binding added later, so empty text in a numeric or date bound field
            // reaches the data source as DBNull.
            this.DataBindings.CollectionChanged += EnlaceVacioANulo;
            // Clears the menu from the control surface itself. The inner box keeps
            // contextMenuStrip1, which InitializeComponent assigned to Caja.ContextMenuStrip.
            this.ContextMenuStrip = null;
            if (this.tipoDato == TipoDato.FECHA)
                this.ContextMenuStrip = contextMenuStrip1;
            // Menu icons are loaded by index, and the designer texts of the three items are
            // replaced by Diccionario strings.
            this.introduceToolStripMenuItem.Image = Funciones.Pantalla.CargaImagen(148);
            this.vaciarCampoToolStripMenuItem.Image = Funciones.Pantalla.CargaImagen(328);
            this.pasarAMayúsculasToolStripMenuItem.Image = Funciones.Pantalla.CargaImagen(497);
            this.introduceToolStripMenuItem.Text = Diccionario.FechaDeHoy;
            this.vaciarCampoToolStripMenuItem.Text = Diccionario.VaciarCampo;
            this.pasarAMayúsculasToolStripMenuItem.Text = Diccionario.PasarAMayusculas;
            // No help text is set yet at this point, so redibuja hides the help icon.
            redibuja();
        }

        #region Creación de controles sueltos
        public bool _TablaDerecha { get; set; }

        public bool _TablaIzquierda { get; set; }

        public bool _EsPorcentaje { get; set; }

        /// <summary>
        /// A pass-through to BackColor, so the two always agree.
        /// </summary>
        [Category("_FenveVan")]
        public Color _ColorFondo
        {
            get { return this.BackColor; }
            set { this.BackColor = value; }
        }

        [DefaultValue(""), Category("_FenveVan")]
        [Description("Devuelve o establece el título de la etiqueta")]
        public string _Titulo
        {
            // The label text is stored after Funciones.AMayusculas and returned through it again.
            // _Columna reads this getter to decide whether a title still needs filling in.
            get { return Funciones.AMayusculas(this.etiqueta.Text); }
            set { this.etiqueta.Text = Funciones.AMayusculas(value); }
        }
        #endregion Creación de controles sueltos

        #region Enlaces a otros controles en tiempo de diseño
        private Color _colorFondoTabla;

        public Color _ColorFondoTabla
        {
            get { return _colorFondoTabla; }
            set { _colorFondoTabla = value; }
        }
        public bool _TablaCentrado { get; set; }
        public bool _TablaNegrita { get; set; }
        public ImagenEditable _Imagen1 { get; set; }
        public ImagenEditable _Imagen2 { get; set; }
        #endregion Enlaces a otros controles en tiempo de diseño

        #region Creación de propiedades
        /// <summary>
        /// Snapshot of _Valor taken by Caja_Enter. Caja_Leave compares the normalized value with it
        /// to decide whether __AlSalirConCambio fires.
        /// </summary>
        private string valorInicial;

        [Category("_FenveVan")]
        [DefaultValue(false)]
        [Description("Mediante este tipo de fecha no se realiza la validación completa de fechas. Por ejemplo, se permite un 31/02/1000")]
        public bool _EsFechaMedieval
        {
            // Read only in Caja_Leave. There, true skips the DateTime.Parse round trip and keeps
            // the expanded text as it is.
            get { return esFechaMedieval; }
            set { esFechaMedieval = value; }
        }
        /// <summary>
        /// Only ENTERONEGATIVO uses this, in Caja_Leave, to fill an empty box. Null, the
        /// auto-property's starting value, leaves the box empty.
        /// </summary>
        [Category("_FenveVan")]
        [DefaultValue("")]
        [Description("Devuelve o establece el valor por defecto del campo")]
        public string _ValorPorDefecto { get; set; }

        [Category("_FenveVan")]
        public bool _TablaVisible { get; set; }
        /// <summary>
        /// Lets Caja_KeyPress accept '-' for REAL with decimals and for MONEDA. ENTERONEGATIVO
        /// accepts a minus whatever this flag is.
        /// </summary>
        [Category("_FenveVan")]
        public bool _RealNegativo { get; set; }

        private bool esFechaMedieval;

        [Category("_FenveVan")]
        public int _TablaAncho { get; set; }
        //Valores para lanzar programas, mostrar pdf, etc.
        [Description("Devuelve o establece el control de tipo pdf asociado al campo entrada (deberá ser índice)")]
        [Category("_FenveVan")]
        [DefaultValue("")]
        private EntradaPDF pdf;
        /// <summary>
        /// When set, every _Valor assignment rewrites the linked control's _Valor to a path built
        /// from the image folder, a backslash, the field's value and ".pdf".
        /// </summary>
        public EntradaPDF _Pdf
        {
            get { return this.pdf; }
            set { this.pdf = value; }
        }

        /// <summary>
        /// Public access to the snapshot taken on entry. Assigning it from outside changes what
        /// Caja_Leave treats as the unchanged value.
        /// </summary>
        public string _ValorInicial
        {
            get { return valorInicial; }
            set { valorInicial = value; }
        }

        [Category("_FenveVan")]
        [DefaultValue("")]
        [Description("Devuelve o establece el valor del campo")]
        public string _Valor
        {
            // For FECHA the getter has a side effect: it strips time-of-day text and writes the
            // result back into Caja.Text. A plain read can therefore change the box and raise
            // Caja_TextChanged.
            get
            {
                if (this._TipoDato == TipoDato.FECHA)
                {
                    // "00:00:00" must be removed before "0:00:00". Removing the shorter pattern
                    // first would turn "00:00:00" into a stray leading "0".
                    this.Caja.Text = this.Caja.Text.Replace("00:00:00",Funciones.CadenaVacia());
                    this.Caja.Text = this.Caja.Text.Replace("0:00:00",Funciones.CadenaVacia());
                    this.Caja.Text = this.Caja.Text.Replace("12:00 am",Funciones.CadenaVacia());
                    this.Caja.Text = this.Caja.Text.Replace("12:00:00 AM",Funciones.CadenaVacia());
                    // Anything still longer than 10 characters, the length of dd/mm/yyyy, is cut
                    // to its first 10. For example, "dd/mm/yyyy 14:30" keeps "dd/mm/yyyy".
                    if (this.Caja.Text.Length > 10) 
                        this.Caja.Text = this.Caja.Text.Substring(0, 10).Trim();
                }
                return this.Caja.Text; }
            //Cuando se refresca la propiedad valor da formato en función del tipo de datos de entrada
            set
            {
                // REAL and MONEDA get the same decimal padding as Caja_Leave. FECHA only loses its
                // time part, without the shorthand expansion that Caja_Leave performs.
                switch (this._TipoDato)
                {
                    case TipoDato.REAL:
                    case TipoDato.MONEDA:
                        if (value != null && value != Funciones.CadenaVacia())
                        {
                            // Example with _Decimales 2 and a comma-decimal culture: "3,5" rounds
                            // to 3.5 and prints "3,5". The comma is at index 1, so the target
                            // length is 1 + 2 + 1 = 4, and one "0" is added to give "3,50".
                            // _Decimales must stay between 0 and 15, the range Math.Round accepts.
                            String valorConFormato = Convert.ToString(Math.Round(Convert.ToDouble(value), this._Decimales));
                            // The decimal separator is taken to be ','. A rounded whole number
                            // such as 7 has no comma, so with _Decimales 2 the else branch turns
                            // it into "7,00".
                            if (valorConFormato.IndexOf(',') >= 0)
                            {
                                int longitudValorEntrada = valorConFormato.IndexOf(',') + this._Decimales + 1;
                                if (valorConFormato.Length < longitudValorEntrada)
                                    for (int i = 0, f = longitudValorEntrada - valorConFormato.Length; i < f; i++)
                                        valorConFormato = Funciones.Concatenar(valorConFormato, "0");
                            }
                            else
                                if (this._Decimales != 0)
                                {
                                    valorConFormato = Funciones.Concatenar(valorConFormato, ",");
                                    for (int i = 0; i < this._Decimales; i++)
                                        valorConFormato = Funciones.Concatenar(valorConFormato, "0");
                                }
                            value = valorConFormato;
                        }
                        this.Caja.Text = value;
                        // Re-attaches the help text to the box after each assignment. The FECHA
                        // branch does not do this.
                        Funciones.Pantalla.AsociaAyudaContextual(this.Caja, this._AyudaContextual);
                        break;
                    case TipoDato.FECHA:
                        if (value != null)
                        {
                            // Same patterns in the same order as the getter. Trim then removes the
                            // space left between the date and the removed time. Unlike the getter,
                            // there is no cut to 10 characters.
                            value = value.Replace("00:00:00", Funciones.CadenaVacia());
                            value = value.Replace("0:00:00", Funciones.CadenaVacia());
                            value = value.Replace("12:00 am", Funciones.CadenaVacia());
                            value = value.Replace("12:00:00 AM", Funciones.CadenaVacia());
                            value = value.Trim();
                        }
                        // For FECHA, null becomes an empty box.
                        this.Caja.Text = value ?? Funciones.CadenaVacia();
                        break;
                    default:
                        this.Caja.Text = value;
                        Funciones.Pantalla.AsociaAyudaContextual(this.Caja, this._AyudaContextual);
                        break;
                }
                //Si tiene componente PDF asociado se actualiza la ruta con el nuevo valor del campo
                if (this._Pdf != null)
                    this._Pdf._Valor = Funciones.Concatenar(Funciones.Archivos.LeeCarpetaImagenes(), "\\", value, ".pdf");
            }
        }

        [Category("_FenveVan")]
        [DefaultValue(false)]
        [Description("Devuelve o establece si el campo es foco")]
        public bool _EsFoco {get; set;}

        [Category("_FenveVan")]
        [DefaultValue(false)]
        [Description("Devuelve o establece si el campo es un campo de bloqueo con algún valor")]
        public bool _EsCampoBloqueo { get; set; }

        [Category("_FenveVan")]
        public int _IndiceBarraDetalle { get; set; }

        [Category("_FenveVan")]
        public string _TextoBloqueo { get; set; }

        [Category("_FenveVan")]
        [DefaultValue(false)]
        [Description("Para los campos de unión entre maestro y detalle")]
        public bool _EsClaveDetalle { get; set; }

        /// <summary>
        /// Flag only. The casing itself is enforced by Caja.CharacterCasing.
        /// </summary>
        private bool mayusculas;
        [Category("_FenveVan")]
        [DefaultValue(false)]
        [Description("Devuelve o establece si el campo se escribe sólo en mayúsculas")]
        public bool _Mayusculas 
        {
            get 
            { 
                return this.mayusculas; 
            }
            set 
            { 
                this.mayusculas = value;
                // Only true changes the box. False stores the flag and leaves CharacterCasing as
                // it was. When both _Mayusculas and _Minusculas are set true, the one assigned
                // last decides.
                if (this.mayusculas)
                    this.Caja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            } 
        }

        private bool minusculas;
        [Category("_FenveVan")]
        [DefaultValue(false)]
        [Description("Devuelve o establece si el campo se escribe sólo en minúsculas")]
        public bool _Minusculas 
        {
            get
            {
                return this.minusculas;
            }
            set 
            {
                this.minusculas = value;
                // Same one-way rule as _Mayusculas: false leaves the box casing untouched.
                if (this.minusculas)
                    this.Caja.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            }
        }

        private bool password;
        [Category("_FenveVan")]
        [DefaultValue(false)]
        [Description("Devuelve o establece si el campo se presenta como una contraseña")]
        public bool _EsPassword 
        {
            get
            {
                return this.password;
            }
            set 
            {
                this.password = value;
                // Only true sets the mask character '*'. False leaves any mask already on the box.
                if (this.password)
                    this.Caja.PasswordChar = '*';
            }
        }

        /// <summary>
        /// Number of digits kept after the comma by the REAL and MONEDA formatting in the _Valor
        /// setter and Caja_Leave. For REAL, 0 also makes Caja_KeyPress refuse comma, point and
        /// minus.
        /// </summary>
        [Category("_FenveVan")]
        [DefaultValue(false)]
        [Description("Devuelve o establece el número de decimales del campo")]
        public int _Decimales { get; set; }

        /// <summary>
        /// A pass-through to Caja.MaxLength, where 0 means no limit. A later _TipoDato assignment
        /// of a numeric or date type overwrites it with 10.
        /// </summary>
        [Category("_FenveVan")]
        [DefaultValue(0)]
        [Description("Devuelve o establece el número máximo de caracteres del campo")]
        public int _MaxCaracteres 
        {
            get
            {
                return this.Caja.MaxLength;
            }
            set
            {
                this.Caja.MaxLength = value;
            }
        }

        private string columna;
        [Category("_FenveVan")]
        [DefaultValue("")]
        [Description("Devuelve o establece la columna a la que se enlazará en la base de datos")]
        public string _Columna 
        {
            get { return columna; }
            set 
            {
                this.columna = value;
                // Fills the title from the column only while the title is still empty, so a title
                // set before the column survives. For example, column NOMBRE gives "NOMBRE:".
                if (this._Titulo == Funciones.CadenaVacia())
                    this._Titulo = Funciones.Concatenar(this.columna,":");
            }
        }

        //Variable local para guardar el tipo de datos
        [DefaultValue(TipoDato.TEXTO)]
        [Description("Devuelve o establece el tipo de datos a introducir")]
        [Category("_FenveVan")]
        private TipoDato tipoDato;
        public TipoDato _TipoDato
        {
            get { return this.tipoDato; }
            set 
            { 
                this.tipoDato = value;
                // Numeric types and FECHA get MaxLength 10. Numbers are right-aligned, and dates
                // force the width to 65, which runs Entrada_Resize. TEXTO and MEMO change nothing,
                // so earlier values stay. Because this setter writes MaxLength and Width, its
                // order relative to _MaxCaracteres and _Ancho during initialization decides which
                // value wins.
                switch (this.tipoDato)
                {
                    case TipoDato.ENTERO:
                    case TipoDato.ENTERONEGATIVO:
                    case TipoDato.REAL:
                    case TipoDato.MONEDA:
                        Caja.MaxLength = 10;
                        Caja.TextAlign = HorizontalAlignment.Right;
                        break;
                    case TipoDato.FECHA:
                        Caja.MaxLength = 10;
                        this.Width = 65;
                        break;
                }
            }
        }

        [Category("_FenveVan")]
        [DefaultValue("")]
        [Description("Obtiene o establece la ayuda contextual del control")]
        private string ayudaContextual;
        public string _AyudaContextual
        {
            get { return ayudaContextual; }
            set 
            { 
                this.ayudaContextual = value;
                // The help text is attached to both the box and the label. The _Valor setter
                // attaches it to the box again on non-date assignments.
                Funciones.Pantalla.AsociaAyudaContextual(this.Caja, this.ayudaContextual);
                Funciones.Pantalla.AsociaAyudaContextual(this.etiqueta, this.ayudaContextual);
            }
        }

        [Category("_FenveVan")]
        [DefaultValue(true)]
        [Description("Devuelve o establece la disponibilidad de la caja de texto")]
        public bool _Enabled
        {
            get
            {
                return this.Caja.Enabled;
            }
            set
            {
                this.Caja.Enabled = value;
                // Any assignment, true or false, paints the box PowderBlue. Caja_Enter and
                // Caja_Leave repaint it later as focus moves.
                this.Caja.BackColor = System.Drawing.Color.PowderBlue;
            }
        }

        /// <summary>
        /// Read in Caja_Leave to choose LightYellow over White as the resting colour.
        /// </summary>
        private bool obligatorio;
        [Category("_FenveVan")]
        [DefaultValue(false)]
        [Description("Devuelve o establece si el campo es clave en la base de datos")]
        public bool _Obligatorio
        {
            get { return this.obligatorio; }
            set 
            { 
                this.obligatorio = value;
                // Paints the box LightYellow whatever the value. This matches the colour
                // Caja_Leave restores when the flag is true.
                this.Caja.BackColor = System.Drawing.Color.LightYellow;
            }
        }

        //Variable local 
        [Category("_FenveVan")]
        [DefaultValue(Tipo.MAESTRO)]
        [Description("Devuelve o establece si pertenece a registros del MAESTRO o del DETALLE")]
        private Tipo tipo;
        public Tipo _Tipo
        {
            get { return this.tipo; }
            set { this.tipo = value; }
        }

        /// <summary>
        /// When true, Caja_Leave keeps the box Yellow, Caja_Enter skips the LightGray focus colour,
        /// and Caja_TextChanged reads the value to refresh the linked images.
        /// </summary>
        private bool campoClave;
        [Category("_FenveVan")]
        [DefaultValue(false)]
        [Description("Devuelve o establece si el campo es clave en la base de datos")]
        public bool _CampoClave
        {
            get { return campoClave; }
            set 
            { 
                this.campoClave = value;
                this.Caja.BackColor = System.Drawing.Color.Yellow;
                // The bold font is built from the control's own Font, not the box's, and is shared
                // by box and label. Width 50 runs Entrada_Resize. All of this happens for false as
                // well as true.
                Font negrita = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
                this.Caja.Font = negrita;
                this.etiqueta.Font = negrita;
                this.Width = 50;
            }
        }

        public Font _Fuente
        {
            // Changes only the box font. The label keeps its own.
            get { return Caja.Font; }
            set 
            { 
                this.Caja.Font = value; 
            }
        }

        //Variable local que guarda el ancho del control
        private int ancho;
        [Category("_FenveVan")]
        [DefaultValue(false)]
        [Description("Devuelve o establece el ancho del control")]
        public int _Ancho
        {
            get { return ancho; }
            set
            {
                this.ancho = value;
                // Setting Width raises Entrada_Resize, which stretches the box and label and moves
                // the help icon. _TipoDato FECHA and _CampoClave write Width directly without
                // updating this field.
                this.Width = this.ancho;
            }
        }

        [DefaultValue(false), Category("_FenveVan")]
        [Description("Devuelve o establece si el campo es multilinea")]
        public bool _Multilinea
        {
            get { return multilinea; }
            set
            {
                // The multilinea field is what Caja_KeyPress and Entrada_Resize read. True lets
                // Enter insert a line and lets the box take the control's height below the label.
                this.Caja.Multiline = value;
                this.Caja.ScrollBars = (value ? ScrollBars.Vertical : ScrollBars.None);
                this.multilinea = value;
            }
        }

        #region Definición del evento DespuesDeCargar
        //Con este evento nos cercioramos de si los campos han sido cargados leyendo su colle, de forma de no dar errores al leer "caja" que a veces puede ser Null
        public event EventHandler __DespuesDeCargar;

        //Procedimiento que lanza el evento
        private void LanzaDespuesDeCargar(EventArgs e)
        {
            // Handlers receive whatever EventArgs the caller passes, and every caller in this
            // class passes null.
            if (__DespuesDeCargar != null)
                __DespuesDeCargar(this, e);
        }
        #endregion

        #region Definición del evento AlSalirDelCampo
        //Creación del evento de "salida del campo"
        public event EventHandler __AlSalir;

        //Lanza el evento __AlSalir
        private void LanzaAlSalir(EventArgs e)
        {
            // Raised on every exit from the box, after __AlSalirConCambio when the value changed.
            if (__AlSalir != null)
                __AlSalir(this, e);
        }
        #endregion

        /// <summary>
        /// The icon is hidden by default and shown only when help text exists. It is placed 16
        /// pixels, its own width, left of the label's right edge, so a 100-wide label puts it at x
        /// 84, y -2.
        /// </summary>
        private void redibuja()
        {
            this.iconoAyuda1.Visible = false;
            if (!string.IsNullOrEmpty(this.tieneiconoayuda))
            {
                this.iconoAyuda1.Visible = true;
                this.iconoAyuda1._Mensaje = this.tieneiconoayuda;
                this.iconoAyuda1.Location = new System.Drawing.Point(this.etiqueta.Width - 16, -2);
            }
        }

        /// <summary>
        /// Help text for the icon. Null or empty hides the icon.
        /// </summary>
        private string tieneiconoayuda;
        [DefaultValue(""), Category("_FenveVan"), Description("Si el campo tiene iconito de ayuda incorporado, hay que meter un texto")]
        public string _TieneIconoAyuda
        {
            get { return this.tieneiconoayuda; }
            set
            {
                // Redraws at once, so the icon appears or disappears as soon as the text is set.
                this.tieneiconoayuda = value;
                this.redibuja();
            }
        }

        #region Definición del evento AlSalirDelCampoConCambio
        //Creación del evento de "salida del campo" con cambio de valor
        public event EventHandler __AlSalirConCambio;

        //Lanza el evento __AlSalirConCambio
        private void LanzaSalidaConCambio(EventArgs e)
        {
            if (__AlSalirConCambio != null)
                __AlSalirConCambio(this, e);
        }
        #endregion
        #endregion Creación de propiedades

        /// <summary>
        /// Single-line fields are locked to 36 pixels, room for the 16-pixel label and the 20-pixel
        /// box that starts at y 15. Setting Height here raises Resize again, which then finds it
        /// already at 36. Multiline fields keep their height and give the box everything below the
        /// label: a 100-high control gets an 84-high box.
        /// </summary>
        private void Entrada_Resize(object sender, EventArgs e)
        {
            if (this._Multilinea)
                this.Caja.Height = this.Height - 16;
            else
                this.Height = 36;
            // Box and label always span the full width. redibuja then moves the help icon to the
            // label's new right edge.
            this.Caja.Width = this.Width;
            this.etiqueta.Width = this.Width;
            this.redibuja();
        }

        private bool multilinea;
        private void Caja_KeyPress(object sender, KeyPressEventArgs e)
        {
            // In a single-line box, Enter is swallowed and turned into a Tab, so focus moves on
            // and Caja_Leave runs its checks. The character becomes 0. Every type branch below
            // rejects that character, and TEXTO has no branch, so Handled stays true.
            if (!this.multilinea && e.KeyChar == Convert.ToChar(Keys.Return))
            {
                e.KeyChar = Convert.ToChar(0);
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
            switch (this._TipoDato)
            {
                // Only digits and backspace pass. Minus, comma and point are refused.
                case TipoDato.ENTERO:
                    if (Char.IsDigit(e.KeyChar))
                        e.Handled = false;
                    else
                        if (e.KeyChar == Convert.ToChar(Keys.Back))
                            e.Handled = false;
                        else
                            e.Handled = true;
                    break;
                case TipoDato.REAL:
                    // With decimals, digits, comma, point and backspace pass, and minus too when
                    // _RealNegativo is set. Without decimals, only digits and backspace pass.
                    if (this._Decimales > 0)
                    {
                        if (Char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToChar(",") || e.KeyChar == Convert.ToChar(".") || e.KeyChar == Convert.ToChar(Keys.Back) || (this._RealNegativo && e.KeyChar == Convert.ToChar("-")))
                        {
                            // A typed point is replaced by a comma. The else below then resets
                            // Handled to false, so the comma is inserted in the point's place.
                            if (e.KeyChar == Convert.ToChar("."))
                            {
                                e.KeyChar = Convert.ToChar(",");
                                e.Handled = true;
                            }
                            // Minus is never inserted where it is typed. It is swallowed and
                            // prepended to the whole value through the _Valor setter, which also
                            // reformats it: "12" with 2 decimals becomes "-12,00".
                            if (e.KeyChar == Convert.ToChar("-"))
                            {
                                e.Handled = true;
                                this._Valor = Funciones.Concatenar("-",this._Valor);
                            }
                            else
                                e.Handled = false;
                        }
                        else
                            e.Handled = true;
                    }
                    else //Sin decimales
                        if (Char.IsDigit(e.KeyChar))
                            e.Handled = false;
                        else
                            if (e.KeyChar == Convert.ToChar(Keys.Back))
                                e.Handled = false;
                            else
                                e.Handled = true;
                    break;

                // MONEDA accepts the same keys as REAL with decimals, whatever _Decimales is, and
                // treats point and minus the same way.
                case TipoDato.MONEDA:
                    if (Char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToChar(",") || e.KeyChar == Convert.ToChar(".") || e.KeyChar == Convert.ToChar(Keys.Back) || (this._RealNegativo && e.KeyChar == Convert.ToChar("-")))
                    {
                        if (e.KeyChar == Convert.ToChar("."))
                        {
                            e.KeyChar = Convert.ToChar(",");
                            e.Handled = true;
                        }
                        if (e.KeyChar == Convert.ToChar("-"))
                        {
                            e.Handled = true;
                            this._Valor = Funciones.Concatenar("-", this._Valor);
                        }
                        else
                            e.Handled = false;
                    }
                    else
                        e.Handled = true;
                    break;
                case TipoDato.FECHA:
                    // Only digits, slash and backspace pass. Caja_Leave turns these into a full
                    // date.
                    if (Char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToChar("/") || e.KeyChar == Convert.ToChar(Keys.Back))
                        e.Handled = false;
                    else
                        e.Handled = true;
                    break;
                case TipoDato.ENTERONEGATIVO:
                    // Digits and backspace fall through with Handled left false. Minus is
                    // swallowed and put in front of the value once; later minuses are ignored
                    // because the value already contains one.
                    if (Char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToChar("-") || e.KeyChar == Convert.ToChar(Keys.Back))
                    {
                        if (e.KeyChar == Convert.ToChar("-"))
                        {
                            e.Handled = true;
                            if (this._Valor.IndexOf('-', 0) < 0)
                                this._Valor = Funciones.Concatenar("-",this._Valor);
                        }
                    }
                    else
                        e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// Order of work: restore the resting colour, normalize the value by type, then compare
        /// with the entry snapshot and raise the exit events. This way handlers see the final text.
        /// </summary>
        private void Caja_Leave(object sender, EventArgs e)
        {
            //Voy a comprobar que el valor es adecuado dependiendo del tipo de entrada
            if (this._CampoClave)
                Caja.BackColor = System.Drawing.Color.Yellow;
            else
                Caja.BackColor = this._Obligatorio ? System.Drawing.Color.LightYellow : System.Drawing.Color.White;
            switch (this._TipoDato)
            {
                case TipoDato.ENTERONEGATIVO:
                    // A lone minus becomes 0, and an empty box takes _ValorPorDefecto when one is
                    // set.
                    if (this._Valor == "-")
                        this._Valor = "0";
                    if (this._Valor == Funciones.CadenaVacia() && this._ValorPorDefecto != null)
                        this._Valor = this._ValorPorDefecto;
                    break;
                case TipoDato.FECHA:
                    // Shorthand expansion applies only under es-ES, day first; other cultures go
                    // straight to the parse. Each assignment passes through the _Valor setter,
                    // which drops any time text.
                    try
                    {
                        //Comprobación del formato fecha
                        if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "es-ES")
                            switch (this._Valor.Length)
                            {
                                // One digit is a day: "5" becomes "05/mm/yyyy" with the current
                                // month and year.
                                case 1:
                                    _Valor = Funciones.Concatenar(Funciones.FormatoEntero(Funciones.Valoraciones.Valorar(this._Valor), 2), "/", Funciones.FormatoEntero(System.DateTime.Now.Month, 2), "/", Convert.ToString(Funciones.Fechas.AnoActual()));
                                    break;
                                // Two digits are a day: "15" becomes "15/mm/yyyy" with the current
                                // month and year.
                                case 2:
                                    _Valor = Funciones.Concatenar(this._Valor, "/", Funciones.FormatoEntero(System.DateTime.Now.Month, 2), "/", Convert.ToString(Funciones.Fechas.AnoActual()));
                                    break;
                                // Four digits are day and month: "1503" becomes "15/03/yyyy" with
                                // the current year.
                                case 4:
                                    _Valor = Funciones.Concatenar(this._Valor.Substring(0, 2), "/", this._Valor.Substring(2, 2), "/", Convert.ToString(Funciones.Fechas.AnoActual()));
                                    break;
                                // Five characters are expanded only when they have the form
                                // "dd/mm". Other five-character text is left for the parse to
                                // judge.
                                case 5:
                                    if (this._Valor.Substring(2, 1) == "/")
                                        _Valor = Funciones.Concatenar(this._Valor.Substring(0, 2), "/", this._Valor.Substring(3, 2), "/", Convert.ToString(Funciones.Fechas.AnoActual()));
                                    break;
                                // Six digits ddmmyy get the century 20, so "ddmmyy" becomes
                                // "dd/mm/20yy".
                                case 6:
                                    _Valor = Funciones.Concatenar(this._Valor.Substring(0, 2), "/", this._Valor.Substring(2, 2), "/20", this._Valor.Substring(4, 2));
                                    break;
                                // Eight digits ddmmyyyy only get their slashes.
                                case 8:
                                    _Valor = Funciones.Concatenar(this._Valor.Substring(0, 2), "/", this._Valor.Substring(2, 2), "/", this._Valor.Substring(4, 4));
                                    break;
                                // Ten characters keep positions 0-1, 3-4 and 6-9 with slashes
                                // between them, so any separator typed at positions 2 and 5
                                // becomes a slash. Lengths 3, 7 and 9 have no case and go to the
                                // parse unchanged.
                                case 10:
                                    _Valor = Funciones.Concatenar(this._Valor.Substring(0, 2), "/", this._Valor.Substring(3, 2), "/", this._Valor.Substring(6, 4));
                                    break;
                            }
                        // Unless _EsFechaMedieval is set, the text must parse as a real date in
                        // the current culture. The first 10 characters of its full date-time
                        // string replace it, so an impossible date such as 30/02 throws here.
                        if (!this.esFechaMedieval)
                            this._Valor = Convert.ToString(DateTime.Parse(this._Valor)).Substring(0, 10);
                    }
                    catch (Exception ex)
                    {
                        // Any failure is logged and clears the field, including an empty box that
                        // DateTime.Parse cannot read. The message shows only when there was text,
                        // so leaving an empty date stays silent.
                        Funciones.Log.InsertarError("Entrada.Caja_Leave", ex.Message);
                        if (this._Valor != Funciones.CadenaVacia())
                            Funciones.Pantalla.MuestraMensaje(Diccionario.FormatoFechaIncorrecta);
                        this._Valor = Funciones.CadenaVacia();
                    }
                    break;
                case TipoDato.REAL:
                case TipoDato.MONEDA:
                    // Same padding as the _Valor setter, except that unreadable text is logged and
                    // becomes "0" first, so "abc" with 2 decimals ends as "0,00". The result goes
                    // straight to Caja.Text, bypassing the setter and its _Pdf path update.
                    if (this._Valor != null && this._Valor != Funciones.CadenaVacia())
                    {
                        String valorConFormato;
                        try { valorConFormato = Convert.ToString(Math.Round(Convert.ToDouble(this._Valor), this._Decimales)); }
                        catch (Exception x) { Funciones.Log.InsertarError("Entrada.Caja_Leave", x.Message); valorConFormato = "0"; }
                        if (valorConFormato.IndexOf(',') >= 0)
                        {
                            int longitudValorEntrada = valorConFormato.IndexOf(',') + this._Decimales + 1;
                            if (valorConFormato.Length < longitudValorEntrada)
                                for (int i = 0, f = longitudValorEntrada - valorConFormato.Length; i < f; i++)
                                    valorConFormato = Funciones.Concatenar(valorConFormato, "0");
                        }
                        else if (this._Decimales != 0)
                        {
                            valorConFormato = Funciones.Concatenar(valorConFormato, ",");
                            for (int i = 0; i < this._Decimales; i++)
                                valorConFormato = Funciones.Concatenar(valorConFormato, "0");
                        }
                        this.Caja.Text = valorConFormato;
                    }
                    break;
            }
            // The normalized value is compared with the snapshot from Caja_Enter. An untouched
            // field whose text was already in normalized form compares equal and raises only
            // __AlSalir.
            if (this._Valor != this.valorInicial)
            {
                this.LanzaSalidaConCambio(null);
                this.LanzaAlSalir(null);
            }
            else
                this.LanzaAlSalir(null);
        }     

        /// <summary>
        /// Runs on every text change, including changes made in code through the _Valor setter. So
        /// __DespuesDeCargar fires for loaded values as well as for typing.
        /// </summary>
        private void Caja_TextChanged(object sender, EventArgs e)
        {
            if (this.campoClave)
            {
                int i = Funciones.Valoraciones.Valorar(this._Valor); //Está puesto aquí porque es la primera vez que se lee el valor del campo clave y podría ser que aún no haya valor (no esté cargada)
                // Only positive values refresh the images. Text that gives 0 or less leaves them
                // as they are.
                if (i > 0)
                {
                    if (this._Imagen1 != null)
                        this._Imagen1.RefrescaImagen(i);
                    if (this._Imagen2 != null)
                        this._Imagen2.RefrescaImagen(i);
                }
            }
            this.LanzaDespuesDeCargar(null);
        }

        /// <summary>
        /// An empty box stands for a NULL column. Without this the binding can't turn "" into a
        /// number or a date, cancels the focus change, and under Mono that cancel ends the program.
        /// </summary>
        internal static void EnlaceVacioANulo(object sender, CollectionChangeEventArgs e)
        {
            // Only additions are handled. The Parse handler is static, so one method serves every
            // binding without holding a reference to a control.
            if (e.Action == CollectionChangeAction.Add)
                ((Binding)e.Element).Parse += VacioANulo;
        }

        private static void VacioANulo(object sender, ConvertEventArgs e)
        {
            // Only empty text bound to a non-string type becomes DBNull. String columns still
            // receive "", and non-empty text is left for the normal conversion.
            if (e.DesiredType != typeof(string) && Convert.ToString(e.Value) == Funciones.CadenaVacia())
                e.Value = DBNull.Value;
        }

        /// <summary>
        /// Saves the value on entry for the change check in Caja_Leave. Reading _Valor here also
        /// strips any time text from a date. Key fields keep their Yellow colour instead of
        /// LightGray.
        /// </summary>
        private void Caja_Enter(object sender, EventArgs e)
        {
            if (!this._CampoClave)
                Caja.BackColor = System.Drawing.Color.LightGray;
            valorInicial = this._Valor;
        }

        private void Caja_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on a date opens the calendar modally, preset with the current text.
            // If Fecha is "-1" after closing, the value stays unchanged; any other result goes
            // through the _Valor setter.
            if (this._TipoDato == TipoDato.FECHA)
            {
                Calendario.Calendario calendario = new Controles.Calendario.Calendario();
                calendario.Fecha = this._Valor;
                calendario.ShowDialog();
                if (calendario.Fecha != "-1")
                    this._Valor = calendario.Fecha;
            }
        }

        private void introduceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Goes through the _Valor setter like any value set from code, so a linked _Pdf
            // control is updated too. The change check still happens later, in Caja_Leave.
            this._Valor = Funciones.Fechas.FechaHoy();
        }

        private void Entrada_Enter(object sender, EventArgs e)
        {
            // The label turns red while focus is anywhere inside the control and back to navy when
            // focus leaves. Caja_Enter and Caja_Leave handle the box colour separately.
            this.etiqueta.ForeColor = Color.Red;
        }

        private void Entrada_Leave(object sender, EventArgs e)
        {
            this.etiqueta.ForeColor = Color.Navy;
        }

        private void vaciarCampoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Empty text goes through the setter, where REAL and MONEDA skip formatting. A bound
            // numeric or date column then receives DBNull through VacioANulo when the binding
            // writes back.
            this._Valor = Funciones.CadenaVacia();
        }

        private void pasarAMayúsculasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Replaces the text with its Funciones.AMayusculas form through the _Valor setter, so
            // type formatting and the _Pdf update apply as well.
            this._Valor = Funciones.AMayusculas(this._Valor);
        }

        private void Entrada_Click(object sender, EventArgs e)
        {
            // The message appears only while the box is disabled through _Enabled. An enabled
            // field ignores the click.
            if (!this._Enabled)
                Funciones.Pantalla.MuestraMensaje("El campo seleccionado es de sólo lectura (se calculará automáticamente)");
        }
    }
}
