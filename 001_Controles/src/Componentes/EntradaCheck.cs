/*
 * A WinForms user control that pairs a checkbox with a title label and an optional help icon, and
 * exposes the checkbox state as a string: "*" when checked, otherwise the result of
 * Funciones.CadenaVacia(). Changing the alignment, title or help text, or resizing the control,
 * runs redibuja, which places the three child controls and sets the control's own width and
 * height. Checkbox changes and focus entry and exit are re-raised as the control's own events,
 * with the label turning red while the control has focus. A nested designer builds a smart-tag
 * panel that writes properties through property descriptors and then refreshes the panel.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Security.Permissions;
using System.Windows.Forms.Design;
using System.Drawing.Design;

namespace Controles.Componentes
{
    [System.ComponentModel.Designer(typeof(EntradaCheck.ControlDesigner))]
    [System.Drawing.ToolboxBitmap(typeof(CheckBox))]
    public partial class EntradaCheck : UserControl
    {
        #region MIEMBROS

        private Color _colorFondoTabla;
        [Category("_FenveVan"), DefaultValue(""), Description("Obtiene o establece la ayuda contextual del control")]
        private string ayudaContextual;
        
        [DefaultValue(Tipo.MAESTRO), Category("_FenveVan"),
        Description("Tipo de acceso a datos (MAESTRO / DETALLE)")]
        private Tipo tipo;
        private Alineacion alineacion;

        /// <summary>
        /// Help-icon text; redibuja shows the icon with this message only when it is non-empty, and
        /// hides the icon for null or empty text.
        /// </summary>
        private string tieneiconoayuda;

        #endregion

        /// <summary>
        /// Picks the layout in redibuja: IZQUIERDA puts the checkbox before the label, DERECHA puts
        /// the label before the checkbox, and CENTRADO puts the label on top with the checkbox
        /// centred below it.
        /// </summary>
        public enum Alineacion
        {
            IZQUIERDA,
            DERECHA,
            CENTRADO
        };

        #region CONSTRUCTOR Y LOS DEMÁS
        /// <summary>
        /// redibuja must run after InitializeComponent because it positions the child controls
        /// created there; with the default IZQUIERDA alignment it shrinks the designer's 36-pixel
        /// height to 16.
        /// </summary>
        public EntradaCheck()
        {
            InitializeComponent();
            this.redibuja();
        }
        #endregion


        #region PROPIEDADES
        public Boolean _TablaCentrado { get; set; }
        [Category("_FenveVan"), Description("Si el campo es está alineado"), 
        DefaultValue(Alineacion.IZQUIERDA)]
        public Alineacion _Alineacion
        {
            get { return alineacion; }
            // Any new alignment is laid out at once, so the control's size can change when this is
            // set.
            set { alineacion = value; this.redibuja(); }
        }
        public Boolean _TablaDerecha { get; set; }
        public Boolean _TablaIzquierda { get; set; }
        public Color _ColorFondoTabla { get { return _colorFondoTabla; } set { _colorFondoTabla = value; } }
        
        [DefaultValue(""), Category("_FenveVan"), 
        Description("Si el campo tiene iconito de ayuda incorporado, hay que meter un texto")]
        public string _TieneIconoAyuda { get { return tieneiconoayuda; } set { tieneiconoayuda = value; this.redibuja(); } }
        
        [Category("_FenveVan")] public int _IndiceBarraDetalle { get; set; }
        
        /// <summary>
        /// Only stored; unlike the layout properties, setting it does not call redibuja.
        /// </summary>
        public Tipo _Tipo { get { return tipo; } set { tipo = value; } }
        [Category("_FenveVan")] public Boolean _TablaVisible { get; set; }
        [Category("_FenveVan")] public int _TablaAncho { get; set; }


        /// <summary>
        /// The label is AutoSize, so a new font changes its width, but the control is laid out
        /// again only on the next redibuja call, such as a Resize or a _Titulo change.
        /// </summary>
        [Category("_FenveVan")] public Font _Fuente { get { return this.etiqueta.Font; } set { this.etiqueta.Font = value; } }
        [Category("_FenveVan")] public Color _ColorFondo { get { return this.BackColor; } set { this.BackColor = value; } }
        
        public String _Columna { get; set; }




        [DefaultValue(true), Description("Devuelve o establece la disponibilidad de la caja de texto"),
        Category("_FenveVan")]
        public Boolean _Disponible
        {
            // Only the checkbox is enabled or disabled; the label and icon keep their state.
            get { return this.check.Enabled; }
            set { this.check.Enabled = value; }
        }



        public String _AyudaContextual
        {
            get { return this.ayudaContextual; }
            set
            {
                // A null value is replaced before it is stored, and the same text is attached to
                // both the checkbox and the label, so hovering either shows it.
                this.ayudaContextual = value == null ? Funciones.CadenaVacia() : value;
                Funciones.Pantalla.AsociaAyudaContextual(this.check, this.ayudaContextual);
                Funciones.Pantalla.AsociaAyudaContextual(this.etiqueta, this.ayudaContextual);
            }
        }

        [DefaultValue(""), Description("Texto de la cabecera"),Category("_FenveVan")]
        public String _Titulo
        {
            // The text is passed through Funciones.AMayusculas on both read and write.
            get { return Funciones.AMayusculas(this.etiqueta.Text); }
            // The label is AutoSize, so a new title changes its width; redibuja then recomputes
            // the positions and the control's width from that new width.
            set { this.etiqueta.Text = this.etiqueta.Text == null ? Funciones.CadenaVacia() : Funciones.AMayusculas(value); this.redibuja(); }
        }

        [Category("_FenveVan"), DefaultValue(false), Description("Valor del campo")]
        public string _Valor
        {
            get
            {
                if (check.Checked) { return "*"; }
                else { return Funciones.CadenaVacia(); }
            }
            set
            {
                // Only the exact string "*" checks the box; null, empty or any other text such as
                // "S" unchecks it.
                check.Checked = value == "*" ? true : false;
            }
        }





        #endregion

        #region EVENTOS

        [Description("Se produce al cambiar el valor del campo")] public event EventHandler __AlCambiarValor;
        [Description("Se produce al salir del campo")] public event EventHandler __AlSalirDelCampo;
        [Description("Se produce al entrar al campo")] public event EventHandler __AlEntrarAlCampo;
        #endregion
        #region MEDOTOS DE LOS EVENTOS

        /// <summary>
        /// Each raiser passes this control as sender, so handlers receive the EntradaCheck rather
        /// than the inner checkbox, and does nothing when no handler is attached.
        /// </summary>
        protected virtual void lanzaAlCambiar(EventArgs e) { if (__AlCambiarValor != null) { __AlCambiarValor(this, e); } }
        protected virtual void lanzaAlSalir(EventArgs e) { if (__AlSalirDelCampo != null) { __AlSalirDelCampo(this, e); } }
        protected virtual void lanzaAlEntrar(EventArgs e) { if (__AlEntrarAlCampo != null) { __AlEntrarAlCampo(this, e); } }

        #endregion
        #region METODOS PRIVADOS
        /// <summary>
        /// The icon is hidden first so that it stays visible only when the chosen branch finds help
        /// text.
        /// </summary>
        private void redibuja()
        {
            this.iconoAyuda1.Visible = false;
            
            switch (this._Alineacion)
            {
                case Alineacion.IZQUIERDA:
                    this.Height = 16;
                    this.check.Location = new Point(0, 0);
                    this.etiqueta.Location = new Point(this.check.Size.Width, 0);
                    if (!String.IsNullOrEmpty(tieneiconoayuda))
                    {
                        this.iconoAyuda1.Visible = true;
                        this.iconoAyuda1._Mensaje = tieneiconoayuda;
                        this.iconoAyuda1.Location = new Point(this.check.Size.Width + this.etiqueta.Size.Width, -2);
                        // With the designer sizes (checkbox 15, label 50) the icon sits at x = 65
                        // and the width becomes 15 + 50 + 16 = 81; without help text the width is
                        // 65.
                        this.Width = this.check.Size.Width + this.etiqueta.Size.Width + 16;
                    }
                    else { this.Width = this.check.Size.Width + this.etiqueta.Size.Width; }
                    break;
                case Alineacion.DERECHA:
                    this.Height = 16;
                    this.etiqueta.Location = new Point(0, 0);
                    this.check.Location = new Point(this.etiqueta.Size.Width, 0);
                    if (!String.IsNullOrEmpty(tieneiconoayuda))
                    {
                        this.iconoAyuda1.Visible = true;
                        this.iconoAyuda1._Mensaje = this.tieneiconoayuda;
                        // The checkbox follows the label here, so the same sum of both widths
                        // places the icon just after the checkbox.
                        this.iconoAyuda1.Location = new Point(this.check.Size.Width + this.etiqueta.Size.Width, -2);
                        this.Width = this.check.Size.Width + this.etiqueta.Size.Width + 16;
                    }
                    else { this.Width = this.check.Size.Width + this.etiqueta.Size.Width; }
                    break;
                case Alineacion.CENTRADO:
                    this.etiqueta.Location = new Point(0, 0);
                    // Example: a label 50 wide gives the checkbox x = 50 / 2 - 6 = 19 and y = 16,
                    // just under the 14-pixel-high label.
                    Point x = new Point((this.etiqueta.Width / 2) - 6, 16);
                    this.check.Location = x;
                    // In this layout the width stays equal to the label width whether or not the
                    // icon is shown.
                    this.Width = this.etiqueta.Width;
                    this.Height = 36;

                    if (!String.IsNullOrEmpty(this.tieneiconoayuda))
                    {
                        this.iconoAyuda1.Visible = true;
                        this.iconoAyuda1._Mensaje = this.tieneiconoayuda;
                        // The icon goes immediately right of the checkbox and one pixel above it;
                        // with the example above that is (34, 15).
                        this.iconoAyuda1.Location = new Point(this.check.Location.X + this.check.Size.Width, this.check.Location.Y - 1);
                    }
                                        
                    break;
                // Reached only by an out-of-range Alineacion value; positions are left as they
                // were and the icon stays hidden.
                default:
                    break;
            }
        }
        #endregion

        #region EVENTOS DEL COMPONENTE
        /// <summary>
        /// redibuja itself sets Width and Height, which raises Resize and calls it again; that
        /// second pass computes the same sizes, so nothing changes and no further Resize follows.
        /// </summary>
        private void EntradaCheck_Resize(object sender, EventArgs e) { redibuja(); }
        private void check_CheckedChanged(object sender, EventArgs e) { lanzaAlCambiar(e); }
        /// <summary>
        /// Restores the label colour set in the designer before notifying listeners that focus
        /// left.
        /// </summary>
        private void EntradaCheck_Leave(object sender, EventArgs e) { this.etiqueta.ForeColor = Color.Navy; lanzaAlSalir(e); }
        private void EntradaCheck_Enter(object sender, EventArgs e) { this.etiqueta.ForeColor = Color.Red; lanzaAlEntrar(e); }
        #endregion

        #region CONTROL DESIGNER

        /// <summary>
        /// Smart-tag panel for the control: each property reads the component directly but writes
        /// through its property descriptor, then refreshes the panel so derived values, such as the
        /// uppercased title, are shown again.
        /// </summary>
        public class ControlActionList : DesignerActionList
        {
            EntradaCheck componente;
            DesignerActionUIService designerActionUISvc;
            public ControlActionList(IComponent component) : base(component)
            {
                this.componente = component as EntradaCheck;
                this.designerActionUISvc = GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
            }

            #region Datos
            public Tipo _Tipo
            {
                get { return this.componente._Tipo; }
                set
                {
                    GetPropertyByName("_Tipo").SetValue(this.componente, value);
                    this.designerActionUISvc.Refresh(Component);
                }
            }
            public String _AyudaContextual
            {
                get { return this.componente._AyudaContextual; }
                set
                {
                    GetPropertyByName("_AyudaContextual").SetValue(this.componente, value);
                    this.designerActionUISvc.Refresh(Component);
                }
            }
            #endregion

            #region Apariencia

            public String _Titulo
            {
                get { return this.componente._Titulo; }
                set
                {
                    GetPropertyByName("_Titulo").SetValue(this.componente, value);
                    this.designerActionUISvc.Refresh(Component);
                }
            }

            public String _Valor
            {
                get { return this.componente._Valor; }
                set
                {
                    GetPropertyByName("_Valor").SetValue(this.componente, value);
                    this.designerActionUISvc.Refresh(Component);
                }
            }
            public Boolean _Disponible
            {
                get { return this.componente._Disponible; }
                set
                {
                    GetPropertyByName("_Disponible").SetValue(this.componente, value);
                    this.designerActionUISvc.Refresh(Component);
                }
            }



            #endregion

            /// <summary>
            /// Throws ArgumentException when no property has this exact name, so the strings used
            /// in the setters must match the control's public property names.
            /// </summary>
            private PropertyDescriptor GetPropertyByName(string propName)
            {
                PropertyDescriptor prop = TypeDescriptor.GetProperties(this.componente)[propName];
                if (prop == null) { throw new ArgumentException("Propiedad del componente no encontrada", propName); }
                else { return prop; }
            }

            /// <summary>
            /// Property items are grouped by the category strings "Datos" and "Apariencia", which
            /// must match the header items; the position and size texts are filed under
            /// "Información" and record the values at the moment the list is built.
            /// </summary>
            public override DesignerActionItemCollection GetSortedActionItems()
            {
                DesignerActionItemCollection items = new DesignerActionItemCollection();
                items.Add(new DesignerActionHeaderItem("Datos"));
                items.Add(new DesignerActionHeaderItem("Apariencia"));

                items.Add(new DesignerActionPropertyItem("_Tipo", "Tipo:", "Datos", ""));
                items.Add(new DesignerActionPropertyItem("_Disponible", "Disponible", "Apariencia", ""));
                items.Add(new DesignerActionPropertyItem("_AyudaContextual", "Ayuda conte.:", "Apariencia", ""));
                items.Add(new DesignerActionPropertyItem("_Titulo", "Título:", "Apariencia", ""));
                items.Add(new DesignerActionPropertyItem("_Valor", "Valor", "Datos", ""));


                StringBuilder activeText = new StringBuilder("Posición: "); activeText.Append(componente.Location);
                StringBuilder propertiesText = new StringBuilder("Tamaño: "); propertiesText.Append(componente.Size);
                items.Add(new DesignerActionTextItem(Convert.ToString(activeText), "Información"));
                items.Add(new DesignerActionTextItem(Convert.ToString(propertiesText), "Información"));

                return items;

            }
        }

        [PermissionSetAttribute(SecurityAction.Demand, Name = "FullTrust")]
        public class ControlDesigner : System.Windows.Forms.Design.ControlDesigner
        {
            private DesignerActionListCollection actionList;
            /// <summary>
            /// The action list is built on first access and cached for this designer instance.
            /// </summary>
            public override DesignerActionListCollection ActionLists { get { return actionList ?? (actionList = new DesignerActionListCollection { new ControlActionList(this.Component) }); } }
        }


        /// <summary>
        /// Stored through _Tipo; nothing in this control's own code branches on it.
        /// </summary>
        public enum Tipo { MAESTRO, DETALLE }

        #endregion
    }
}
