/*
 * A Windows Forms user control that stacks a caption label above a text box with a "..." button
 * beside it. The button, or F12 in the text box, opens an open or save file dialog and writes the
 * chosen path into the text box. Properties in the "_FenveVan" category set the file filter,
 * caption, letter casing, entry width and a column name. Width changes from the _AnchoEntrada
 * setter and from Resize both go through redibuja, which keeps the three child controls aligned.
 * The nested ControlDesigner and ControlActionList show a subset of these properties in the
 * designer's smart-tag panel.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;
using System.IO;
using static Controles.Funciones;
namespace Controles.Componentes
{
    [Designer(typeof(EntradaArchivo.ControlDesigner))]
    public partial class EntradaArchivo : UserControl
    {
        /// <summary>
        /// Tipo de conexión: MAESTRO ó DETALLE
        /// </summary>
        public enum Tipo { MAESTRO, DETALLE };
        /// <summary>
        /// Tipo de apertura
        /// </summary>
        public enum TipoApertura { ABRIR, GUARDAR };

        [Category("_FenveVan")]
        public int _IndiceBarraDetalle { get; set; }

        [Category("_FenveVan"),
        Description("Obtiene o establece la ayuda contextual del control")]
        [DefaultValue("")]
        private string ayudaContextual;

        [Description("Obtiene o establece la columna a la que está enlazada el control"),
        Category("_FenveVan"),
        DefaultValue("")]
        private string columna;
         
        /// <summary>
        /// The value is only stored. ControlActionList writes it through its property descriptor.
        /// </summary>
        public string _Columna
        {
            get
            {
                return columna;
            }
            set
            {
                columna = value;                
            }
        }

        /// <summary>
        /// Holds the extension without the dot: boton_Click adds "*." itself. For example, "png"
        /// with description "Imágenes" builds the filter "Imágenes(*.png)|*.png".
        /// </summary>
        [Category("_FenveVan"),
        Description("Obtiene o establece el tipo de archivos de la apertura"),
        DefaultValue("*")]
        private string extensionTipo;

        public string _ExtensionTipo
        {
            get
            {
                return extensionTipo;
            }
            set
            {
                extensionTipo = value;                
            }
        }

        [Category("_FenveVan")]        
        public bool _TablaVisible{ get; set; }
        [Category("_FenveVan")]
        public int _TablaAncho { get; set; }

        [Description("Obtiene o establece la descripción de archivos de la apertura"),
        Category("_FenveVan"),
        DefaultValue("Todos los archivos")]
        private string extensionDescripcion;

        public string _ExtensionDescripcion
        {
            get
            {
                return extensionDescripcion;
            }
            set
            {
                extensionDescripcion = value;                
            }
        }

        public string _AyudaContextual
        {
            get
            {
                return ayudaContextual;
            }
            // Attaches the same help text to the text box, the button and the label, so every
            // visible part of the control carries it, not just the text box.
            set
            {
                ayudaContextual = value;
                Pantalla.AsociaAyudaContextual(Caja, ayudaContextual);
                Pantalla.AsociaAyudaContextual(boton, ayudaContextual);
                Pantalla.AsociaAyudaContextual(etiqueta, ayudaContextual);
            }
        }

        /// <summary>
        /// MAESTRO or DETALLE is only stored and exposed here. Nothing in this class changes
        /// behaviour on it.
        /// </summary>
        [Description("Obtiene o establece el tipo de conexión a datos (MAESTRO o DETALLE)"),
        Category("_FenveVan"),
        DefaultValue(Tipo.MAESTRO)]
        private Tipo tipo = Tipo.MAESTRO;

        public Tipo _Tipo
        {
            get
            {
                return tipo;
            }
            set
            {
                tipo = value;
            }
        }

        /// <summary>
        /// Chooses which dialog boton_Click shows: ABRIR uses openFileDialog1, and any other value
        /// uses saveFileDialog1.
        /// </summary>
        [Description("Obtiene o establece el tipo de apertura"),
        Category("_FenveVan"),
        DefaultValue(TipoApertura.ABRIR)]
        private TipoApertura tipoApertura = TipoApertura.ABRIR;

        public TipoApertura _TipoApertura
        {
            get
            {
                return tipoApertura;
            }
            set
            {
                tipoApertura = value;
            }

        }

        /// <summary>
        /// Only the text box is enabled or disabled. The button keeps its own state, so with
        /// _Enabled false a path can still be picked through the dialog but not typed.
        /// </summary>
        [Description("Obtiene o establece la disponibilidad de la caja de texto"),
        Category("_FenveVan"),
        DefaultValue(false)]
        public bool _Enabled
        {
            get
            {
                return Caja.Enabled;
            }
            set
            {
                Caja.Enabled = value;                
            }
        }

               
        [Description("Obtiene o establece el ancho en pixels del campo"),
        Category("_FenveVan"),
        DefaultValue(0)]
        public int _AnchoEntrada
        {
            // Reads the text box width alone, without the button. Example: with the control 130
            // wide and the button 30, this returns 100.
            get
            {
                return Caja.Width;
            }
            set
            {
                // redibuja fits the text box to the control width less the button, so the control
                // is sized to hold a text box of the width asked for.
                this.Width = value + boton.Width;
                // Setting Width raises Resize, which already calls redibuja when the width really
                // changes. This call also re-aligns the children when the new width equals the
                // current one.
                redibuja();                
            }
        }

        [Description("Obtiene o establece el texto de la etiqueta superior"),
        Category("_FenveVan"),
        DefaultValue("")]
        public string _Titulo
        {
            get
            {
                return etiqueta.Text;
            }
            set
            {
                etiqueta.Text = value;                
            }
        }

        private bool mayusculas;

        [Description("Para hacer que las letras sean mayusculas"),
        Category("_FenveVan"),
        DefaultValue(false)]
        public bool _Mayusculas
        {
            get
            {
                return mayusculas;
            }
            // Setting true forces upper case. Setting false leaves CharacterCasing untouched. With
            // _Minusculas, the last property set to true decides the casing: _Mayusculas=true then
            // _Minusculas=true gives Lower.
            set
            {
                mayusculas = value;                
                if (mayusculas)
                {
                    Caja.CharacterCasing = CharacterCasing.Upper;
                }
            }
        }

        private bool minusculas;

        [Description("Para hacer que las letras sean minusculas"),
        Category("_FenveVan"),
        DefaultValue(false)]
        public bool _Minusculas
        {
            get
            {
                return minusculas;
            }
            set
            {
                minusculas = value;
                               
                // As with _Mayusculas, false does not restore Normal casing. It only records the
                // flag.
                if (minusculas)
                {
                    Caja.CharacterCasing = CharacterCasing.Lower;
                }
            }
        }

        [Description("Obtiene o establece el valor de la caja de texto"),
        Category("_FenveVan"),
        DefaultValue("")]
        public string _Valor
        {
            // The path the user typed or picked. Assigning it does not check that the file exists;
            // _ExisteArchivo does that on demand.
            get
            {
                return Caja.Text;
            }
            set
            {
                Caja.Text = value;                
            }
        }

        
        /// <summary>
        /// On a button click these fire in order: __AntesDeAbrir, then __DespuesDeCancelar only
        /// when no file was chosen, then __DespuesDeAbrir in both cases. __AlEntrar and __AlSalir
        /// follow focus on the inner text box.
        /// </summary>
        public event EventHandler __AntesDeAbrir;

        public event EventHandler __DespuesDeAbrir;

        public event EventHandler __DespuesDeCancelar;

        public event EventHandler __AlEntrar;

        public event EventHandler __AlSalir;
       
        public EntradaArchivo()
        {
            InitializeComponent();
        }

        [Description("Método para comprobar que existe el archivo")]
        public bool _ExisteArchivo()
        {
            // File.Exists returns false, rather than throwing, for an empty path, a malformed
            // path, a directory or a file the process cannot see. A relative text is resolved
            // against the current directory.
            return File.Exists(Caja.Text);
        }
       
        //===============================================================
        // Redibuja el control para ajustarlo al tamaño de los controles.
        //===============================================================
        private void redibuja()
        {
            // The height is fixed at 37 so the 16-pixel label and the 20-pixel text box below it
            // always fit. Any vertical resize is undone.
            this.Height = 37;
            // Both width branches assign the same value, so in effect any control width of 30 or
            // more gives the text box Width minus the button width. Example: 130 wide with a
            // 30-pixel button gives a 100-pixel text box.
            if (this.Width >= Caja.Width + boton.Width)
            {
                Caja.Width = this.Width - boton.Width;
            }
            else
                if (this.Width >= 30)
                {
                    Caja.Width = this.Width- boton.Width;
                }
                else
                {
                    // Below 30 the control is widened to 30. This raises Resize and re-enters
                    // redibuja, where the second pass takes a width branch.
                    this.Width = 30;
                }
            // The button is placed right after the text box, at x = Caja.Width and y 15. When the
            // text box ends up exactly 40 wide, the button keeps its previous location.
            if (Caja.Width!=40)
            {
                Point p = new Point(Caja.Width, 15);
                boton.Location = p;
            }
            // The caption label spans the whole control width, button included.
            etiqueta.Width = this.Width;
        }

        private void boton_Click(object sender, EventArgs e)
        {
            // Raised before the filter is built, so a handler can still change _ExtensionTipo,
            // _ExtensionDescripcion or _TipoApertura and have that affect this same dialog.
            LanzaAntesDeAbrir(e);
            if (_TipoApertura==TipoApertura.ABRIR)
            {
                openFileDialog1.FileName = "*." + _ExtensionTipo;
                openFileDialog1.Filter = _ExtensionDescripcion + "(*." + _ExtensionTipo + ")|*." + _ExtensionTipo;
                // FileName is reset to the same value it is compared against after the dialog
                // closes. A value that differs from it afterwards means a file was picked. The
                // ShowDialog result itself is not read.
                openFileDialog1.FileName = Funciones.CadenaVacia();
                openFileDialog1.ShowDialog();                
                if (openFileDialog1.FileName != Funciones.CadenaVacia())
                {
                    // Through _Valor, the chosen path replaces the text box content.
                    _Valor = openFileDialog1.FileName;
                }
                else
                {
                    // Only reached when FileName still equals the reset value. __DespuesDeAbrir
                    // still follows.
                    LanzaDespuesDeCancelar(e);
                }
            }
            else
            {
                // The save branch mirrors the open branch, using saveFileDialog1 with the same
                // filter built from the extension properties.
                saveFileDialog1.FileName = "*." + _ExtensionTipo;
                saveFileDialog1.Filter = _ExtensionDescripcion + "(*." + _ExtensionTipo + ")|*." + _ExtensionTipo;
                saveFileDialog1.FileName = Funciones.CadenaVacia();
                saveFileDialog1.ShowDialog();
                if (saveFileDialog1.FileName != Funciones.CadenaVacia())
                {
                    _Valor = saveFileDialog1.FileName;
                }
                else
                {
                    LanzaDespuesDeCancelar(e);
                }
            }
            // Runs after both a selection and a cancel, so handlers should read _Valor or track
            // __DespuesDeCancelar to tell the two apart.
            LanzaDespuesDeAbrir(e);
        }

        private void EntradaArchivo_Resize(object sender, EventArgs e)
        {
            redibuja();
        }

        /// <summary>
        /// Each Lanza method raises its event with the user control as sender, even when the
        /// trigger was the inner text box or button. Handlers therefore always see the
        /// EntradaArchivo. The methods are protected virtual so a subclass can intercept them.
        /// </summary>
        [Description("Evento antes de abrir el diálogo")]
        protected virtual void LanzaAntesDeAbrir(EventArgs e)
        {
            // An event with no subscribers is skipped, so raising it is harmless when nothing is
            // attached.
            if (__AntesDeAbrir != null)
                __AntesDeAbrir(this, e);
        }

        [Description("Evento después de cerrar el diálogo")]
        protected virtual void LanzaDespuesDeAbrir(EventArgs e)
        {
            if (__DespuesDeAbrir != null)
                __DespuesDeAbrir(this, e);
        }

        [Description("Evento después de cancelar y antes de pasar por __DespuesDeAbrir")]
        protected virtual void LanzaDespuesDeCancelar(EventArgs e)
        {
            if (__DespuesDeCancelar != null)
                __DespuesDeCancelar(this, e);
        }

        [Description("Evento al entrar a la caja de texto")]
        protected virtual void LanzaAlEntrar(EventArgs e)
        {
            if (__AlEntrar != null)
                __AlEntrar(this, e);
        }

        [Description("Evento al salir de la caja de texto")]
        protected virtual void LanzaAlSalir(EventArgs e)
        {
            if (__AlSalir != null)
                __AlSalir(this, e);
        }

        private void Caja_Enter(object sender, EventArgs e)
        {
            // Only focus entering the text box counts. Clicking the button, which has TabStop
            // false, does not raise __AlEntrar through this handler.
            LanzaAlEntrar(e);
        }

        private void Caja_Leave(object sender, EventArgs e)
        {
            LanzaAlSalir(e);
        }

        private void EntradaArchivo_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void Caja_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) is swallowed: KeyChar is cleared and Handled set so the text
            // box does not process it. A Tab is then sent, which moves focus to the next control
            // and so raises Caja_Leave and __AlSalir.
            if (e.KeyChar == (char)13)
            {
                e.KeyChar = Convert.ToChar(0);
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        private void Caja_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so only a bare F12 opens the dialog. Shift+F12 or
            // Ctrl+F12 do not. The KeyEventArgs is passed on to the events as plain EventArgs.
            if (e.KeyData == Keys.F12)
            {
                boton_Click(sender, e);
            }
        }

        /// <summary>
        /// Backs the smart-tag panel. Each property reads straight from the control. Setters write
        /// through the component's PropertyDescriptor rather than assigning directly, so the
        /// designer's change notifications see the edit. They then refresh the panel.
        /// </summary>
        public class ControlActionList : DesignerActionList
        {
            private readonly EntradaArchivo componente;
            private readonly DesignerActionUIService designerActionUISvc;
            public ControlActionList(IComponent component)
                : base(component)
            {
                // The `as` cast yields null for a component of another type. ControlDesigner only
                // builds this list with its own EntradaArchivo component.
                this.componente = component as EntradaArchivo;
                designerActionUISvc = GetService(typeof(DesignerActionUIService))
                  as DesignerActionUIService;
               
            }

            public string _Columna
            {
                get { return componente._Columna; }
                set
                {
                    GetPropertyByName("_Columna").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }

            }

            public string _ExtensionDescripcion
            {
                get { return componente._ExtensionDescripcion; }
                set
                {
                    GetPropertyByName("_ExtensionDescripcion").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }

            }
            public string _ExtensionTipo
            {
                get { return componente._ExtensionTipo; }
                set
                {
                    GetPropertyByName("_ExtensionTipo").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }

            }
            public string _AyudaContextual
            {
                get { return componente._AyudaContextual; }
                set
                {
                    GetPropertyByName("_AyudaContextual").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }

            }
            public Tipo _Tipo
            {
                get { return componente._Tipo; }
                set
                {
                    GetPropertyByName("_Tipo").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }

            }
            public TipoApertura _TipoApertura
            {
                get { return componente._TipoApertura; }
                set
                {
                    GetPropertyByName("_TipoApertura").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }

            public bool _Enabled
            {
                get { return componente._Enabled; }
                set
                {
                    GetPropertyByName("_Enabled").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }
            public int _AnchoEntrada
            {
                get { return componente._AnchoEntrada; }
                set
                {
                    GetPropertyByName("_AnchoEntrada").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }
            public string _Titulo
            {
                get { return componente._Titulo; }
                set
                {
                    GetPropertyByName("_Titulo").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }
            public bool _Mayusculas
            {
                get { return componente._Mayusculas; }
                set
                {
                    GetPropertyByName("_Mayusculas").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }
            public bool _Minusculas
            {
                get { return componente._Minusculas; }
                set
                {
                    GetPropertyByName("_Minusculas").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }
            public string _Valor
            {
                get { return componente._Valor; }
                set
                {
                    GetPropertyByName("_Valor").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }                       
            /// <summary>
            /// Properties are matched by their exact public name, so renaming a property of
            /// EntradaArchivo means updating the string passed here. Otherwise the setter throws
            /// ArgumentException with that name as the parameter name.
            /// </summary>
            private PropertyDescriptor GetPropertyByName(string propName)
            {
                PropertyDescriptor prop;
                prop = TypeDescriptor.GetProperties(componente)[propName];
                if (prop == null)
                    throw new ArgumentException("Propiedad del componente no encontrada", propName);
                else
                    return prop;
            }
            //Evento que carga las opciones en la cajita de componente
            public override DesignerActionItemCollection GetSortedActionItems()
            {
                //Create the list.
                DesignerActionItemCollection items =
                  new DesignerActionItemCollection();
                // A header's text is also its category. A property item appears under a header
                // only when its category string matches that header text exactly, such as "Datos".
                items.Add(new DesignerActionHeaderItem("Apariencia"));
                items.Add(new DesignerActionHeaderItem("Datos"));
                items.Add(new DesignerActionHeaderItem("Otros datos"));

                // The first argument names a property of this ControlActionList, not of the
                // control. The panel reads and writes it by that name, so both must stay in step.
                items.Add(new DesignerActionPropertyItem("_Columna",
                  "Columna BD:", "Datos",
                  "Columna de acceso a la base de datos"));

                items.Add(new DesignerActionPropertyItem("_ExtensionTipo",
                  "Extensión:", "Otros datos",
                  "Extensión de archivos"));
                items.Add(new DesignerActionPropertyItem("_ExtensionDescripcion",
                  "Descripción ext.:", "Otros datos",
                  "Descripción de la extensión"));
                items.Add(new DesignerActionPropertyItem("_AyudaContextual",
                  "Ayuda cont.:", "Otros datos", ""));
                items.Add(new DesignerActionPropertyItem("_Tipo",
                  "Tipo:", "Datos",
                  "Si es maestro o detalles"));
                items.Add(new DesignerActionPropertyItem("_TipoApertura",
                  "Apertura/Guardado:", "Otros datos", ""));
                items.Add(new DesignerActionPropertyItem("_Enabled",
                  "Disponib. entrada:", "Apariencia", ""));
                items.Add(new DesignerActionPropertyItem("_AnchoEntrada",
                  "Ancho entrada:", "Apariencia", ""));
                items.Add(new DesignerActionPropertyItem("_Titulo",
                  "Título:", "Apariencia", ""));
                items.Add(new DesignerActionPropertyItem("_Mayusculas",
                  "Mayúsculas", "Apariencia", ""));
                items.Add(new DesignerActionPropertyItem("_Minusculas",
                  "Minúsculas", "Apariencia", ""));
                items.Add(new DesignerActionPropertyItem("_Valor",
                  "Valor:", "Datos", ""));
           
                // Create the text to display the position and size info.
                StringBuilder positionText =
                  new StringBuilder("Posición: ");
                // Location and Size are captured as text when the list is built. A control at
                // (10,20) shows "Posición: {X=10,Y=20}".
                positionText.Append(componente.Location);
                StringBuilder sizeText =
                  new StringBuilder("Tamaño: ");
                sizeText.Append(componente.Size);
               
                // Add the two LabelItems.
                items.Add(new DesignerActionTextItem(
                  Convert.ToString(positionText), "Información"));
                items.Add(new DesignerActionTextItem(
                  Convert.ToString(sizeText), "Información"));
                return items;
            }
            
        }
        /// <summary>
        /// Linked to EntradaArchivo through the Designer attribute on the class. It supplies the
        /// smart-tag actions whenever the control is placed on a design surface.
        /// </summary>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        public class ControlDesigner : System.Windows.Forms.Design.ControlDesigner
        {
            private DesignerActionListCollection actionList;
            public override DesignerActionListCollection ActionLists
            {
                get
                {
                    // The collection is built on first request and then cached, so every later
                    // request reuses the same ControlActionList instance.
                    if (actionList == null)
                    {
                        actionList = new DesignerActionListCollection();
                        actionList.Add(new ControlActionList(Component));
                        
                    }
                    return actionList;
                }
            }            
        }
    }
}
