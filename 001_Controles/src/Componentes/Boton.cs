/*
 * Wraps one inner Button in a UserControl that exposes a text, an icon choice and context help.
 * Each setter stores the value and pushes it straight onto the inner button. A click on the inner
 * button is raised again as __AlPulsar with the Boton as sender. Resize keeps the inner button
 * filling the whole control. Two nested classes serve the Visual Studio designer: ControlDesigner
 * supplies one ControlActionList, whose smart-tag panel edits the same three properties through
 * property descriptors and lists the control's position and size.
 */
using Controles.Componentes;
namespace Controles.Componentes
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Text;
    using System.Windows.Forms;
    [DefaultEvent("__AlPulsar"), Designer(typeof (Boton.ControlDesigner))]
    public partial class Boton : UserControl
    {
        #region Declaraciones
        /// <summary>
        /// Refers to the same ImageList as imageList1 once the constructor has run, so callers can
        /// reach the icons the Tipo values index into.
        /// </summary>
        public ImageList ListaImagenes;
        #endregion

        public Boton()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because imageList1 is only created there;
            // before it the field would hold null.
            ListaImagenes = imageList1;
        }

        #region Propiedades
        /// <summary>
        /// Texto del botón.
        /// </summary>
        [DefaultValue(""), Category("_FenveVan"), Description("Texto del botón")]
        public string _TextoBoton
        {
            get
            {
                return this.textoBoton;
            }
            set
            {
                // The getter returns this field, not button1.Text, so any change made directly to
                // the inner button's text is not reflected here.
                this.textoBoton = value;
                button1.Text = this.textoBoton;
            }
        }

        /// <summary>
        /// Member order must match imageList1 exactly, because the setter of _TipoBoton maps each
        /// member to the image index equal to its position. For example, PROCESO is 0 ("kded.png")
        /// and CANCELAR is 4 ("button_cancel.png"). Adding a member needs a matching image at that
        /// index and a new case.
        /// </summary>
        public enum Tipo
        {
            PROCESO,
            BORRADO,
            GUARDAR,
            ACEPTAR,
            CANCELAR,
            EDITAR,
            COPIARPEGAR,
            CORTARPEGAR,
            VER,
            ZIP,
            PDF,
            BMP,
            INTERNET,
            CALCULADORA,
            DOC,
            BASURA,
            CORREO,
            IMPRESORA,
            DISCODURO,
            CASA,
            BOMBILLA,
            INFORMACION,
            RELOJ,
            CALENDARIO,
            CARPETILLA,
            USUARIOS,
            PLANIFICACION,
            APAGAR,
            MONITOR,
            CAJA,
            CARPETA,
            LAPIZ,
            RAR,
            TXT,
            USB
        }

        /// <summary>
        /// The stated default PROCESO equals the field's initial value and the designer's initial
        /// ImageKey "kded.png" (index 0), so an untouched button shows the same icon either way.
        /// </summary>
        [DefaultValue(Tipo.PROCESO), Category("_FenveVan"), Description("Tipo de icono del botón")]
        public Tipo _TipoBoton
        {
            get
            {
                return this.tipoBoton;
            }
            set
            {
                this.tipoBoton = value;
                // Every case sets ImageIndex to the member's own position; a value cast from an
                // int outside the enum matches no case, is still stored, and leaves the previous
                // image in place.
                switch (this.tipoBoton)
                {
                    // Assigning ImageIndex makes the inner Button drop the ImageKey "kded.png"
                    // that InitializeComponent set, so from here on the index decides the icon.
                    case Tipo.PROCESO:
                    {
                        button1.ImageIndex = 0;
                        break;
                    }

                    case Tipo.BORRADO:
                    {
                        button1.ImageIndex = 1;
                        break;
                    }

                    case Tipo.GUARDAR:
                    {
                        button1.ImageIndex = 2;
                        break;
                    }

                    case Tipo.ACEPTAR:
                    {
                        button1.ImageIndex = 3;
                        break;
                    }

                    case Tipo.CANCELAR:
                    {
                        button1.ImageIndex = 4;
                        break;
                    }

                    case Tipo.EDITAR:
                    {
                        button1.ImageIndex = 5;
                        break;
                    }

                    case Tipo.COPIARPEGAR:
                    {
                        button1.ImageIndex = 6;
                        break;
                    }

                    case Tipo.CORTARPEGAR:
                    {
                        button1.ImageIndex = 7;
                        break;
                    }

                    case Tipo.VER:
                    {
                        button1.ImageIndex = 8;
                        break;
                    }

                    case Tipo.ZIP:
                    {
                        button1.ImageIndex = 9;
                        break;
                    }

                    case Tipo.PDF:
                    {
                        button1.ImageIndex = 10;
                        break;
                    }

                    case Tipo.BMP:
                    {
                        button1.ImageIndex = 11;
                        break;
                    }

                    case Tipo.INTERNET:
                    {
                        button1.ImageIndex = 12;
                        break;
                    }

                    case Tipo.CALCULADORA:
                    {
                        button1.ImageIndex = 13;
                        break;
                    }

                    case Tipo.DOC:
                    {
                        button1.ImageIndex = 14;
                        break;
                    }

                    case Tipo.BASURA:
                    {
                        button1.ImageIndex = 15;
                        break;
                    }

                    case Tipo.CORREO:
                    {
                        button1.ImageIndex = 16;
                        break;
                    }

                    case Tipo.IMPRESORA:
                    {
                        button1.ImageIndex = 17;
                        break;
                    }

                    case Tipo.DISCODURO:
                    {
                        button1.ImageIndex = 18;
                        break;
                    }

                    case Tipo.CASA:
                    {
                        button1.ImageIndex = 19;
                        break;
                    }

                    case Tipo.BOMBILLA:
                    {
                        button1.ImageIndex = 20;
                        break;
                    }

                    case Tipo.INFORMACION:
                    {
                        button1.ImageIndex = 21;
                        break;
                    }

                    case Tipo.RELOJ:
                    {
                        button1.ImageIndex = 22;
                        break;
                    }

                    case Tipo.CALENDARIO:
                    {
                        button1.ImageIndex = 23;
                        break;
                    }

                    case Tipo.CARPETILLA:
                    {
                        button1.ImageIndex = 24;
                        break;
                    }

                    case Tipo.USUARIOS:
                    {
                        button1.ImageIndex = 25;
                        break;
                    }

                    case Tipo.PLANIFICACION:
                    {
                        button1.ImageIndex = 26;
                        break;
                    }

                    case Tipo.APAGAR:
                    {
                        button1.ImageIndex = 27;
                        break;
                    }

                    case Tipo.MONITOR:
                    {
                        button1.ImageIndex = 28;
                        break;
                    }

                    case Tipo.CAJA:
                    {
                        button1.ImageIndex = 29;
                        break;
                    }

                    case Tipo.CARPETA:
                    {
                        button1.ImageIndex = 30;
                        break;
                    }

                    case Tipo.LAPIZ:
                    {
                        button1.ImageIndex = 31;
                        break;
                    }

                    case Tipo.RAR:
                    {
                        button1.ImageIndex = 32;
                        break;
                    }

                    case Tipo.TXT:
                    {
                        button1.ImageIndex = 33;
                        break;
                    }

                    case Tipo.USB:
                    {
                        button1.ImageIndex = 34;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Obtiene o establece la ayuda contextual del control.
        /// </summary>
        [DefaultValue(""), Category("_FenveVan"), Description("Obtiene o establece la ayuda contextual del control")]
        private string ayudaContextual;

        /// <summary>
        /// The help is attached to button1 rather than to the Boton itself, since the inner button
        /// covers the whole control and receives the mouse and focus.
        /// </summary>
        public string _AyudaContextual
        {
            get
            {
                return this.ayudaContextual;
            }
            set
            {
                this.ayudaContextual = value;
                Controles.Funciones.Pantalla.AsociaAyudaContextual(button1, this.ayudaContextual);
            }
        }
        #endregion

        /// <summary>
        /// Backing fields for the properties above; textoBoton stays null and tipoBoton stays
        /// PROCESO until their setters are first called.
        /// </summary>
        private string textoBoton;
        private Tipo tipoBoton;

        #region Evento perso
        /// <summary>
        /// Se produce al pulsar sobre el ratón
        /// </summary>
        [Description("Se produce al pulsar sobre el ratón")]
        public event EventHandler __AlPulsar;

        /// <summary>
        /// Goes through the inner button, so a programmatic click follows the same path as a real
        /// one: button1_Click, then __AlPulsar.
        /// </summary>
        public void PerformClick()
        {
            button1.PerformClick();
        }

        /// <summary>
        /// With no subscribers nothing happens. The sender passed is this Boton, not button1, so
        /// handlers such as the about window's close handler receive the control they subscribed
        /// to.
        /// </summary>
        protected virtual void lanzaAlPulsar(EventArgs e)
        {
            if (this.__AlPulsar != null)
            {
                this.__AlPulsar(this, e);
            }
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            lanzaAlPulsar(e);
        }

        /// <summary>
        /// Keeps the inner button the same size as the control; for instance, when a form sets this
        /// control to 218 by 57, the inner button also becomes 218 by 57.
        /// </summary>
        private void Boton_Resize(object sender, EventArgs e)
        {
            button1.Height = this.Height;
            button1.Width = this.Width;
        }

        #region Clase ControlActionList
        /// <summary>
        /// Para la personalización de las propiedades en el modo de diseño
        /// </summary>
        public class ControlActionList : DesignerActionList
        {
            #region Declaraciones
            /// <summary>
            /// Obtained once in the constructor; if the host supplies no DesignerActionUIService
            /// the cast gives null.
            /// </summary>
            private readonly DesignerActionUIService designerActionUISvc = null;
            /// <summary>
            /// Holds the edited component cast to Boton; any other component type leaves it null.
            /// </summary>
            private readonly Boton txtCoc = null;
            #endregion

            #region Constructor
            /// <summary>
            /// Constructor
            /// </summary>
            public ControlActionList(IComponent component)
                : base(component)
            {
                this.txtCoc = component as Boton;
                this.designerActionUISvc = GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
            }
            #endregion

            #region Getters y setters

            public string _TextoBoton
            {
                get
                {
                    return this.txtCoc._TextoBoton;
                }
                set
                {
                    // Writing through the PropertyDescriptor rather than the property itself lets
                    // the designer record the change; Refresh then makes the panel read the values
                    // again.
                    GetPropertyByName("_TextoBoton").SetValue(this.txtCoc, value);
                    this.designerActionUISvc.Refresh(Component);
                }
            }

            public string _AyudaContextual
            {
                get
                {
                    return this.txtCoc._AyudaContextual;
                }
                set
                {
                    GetPropertyByName("_AyudaContextual").SetValue(this.txtCoc, value);
                    this.designerActionUISvc.Refresh(Component);
                }
            }

            public Boton.Tipo _TipoBoton
            {
                get
                {
                    return this.txtCoc._TipoBoton;
                }
                set
                {
                    GetPropertyByName("_TipoBoton").SetValue(this.txtCoc, value);
                    this.designerActionUISvc.Refresh(Component);
                }
            }
            #endregion

            #region Management Methods
            /// <summary>
            /// Looks the property up by its name on the edited Boton; an unknown or misspelled name
            /// throws ArgumentException carrying that name.
            /// </summary>
            private PropertyDescriptor GetPropertyByName(string propName)
            {
                PropertyDescriptor prop;
                prop = TypeDescriptor.GetProperties(txtCoc)[propName];
                if (null == prop)
                {
                    throw new ArgumentException("Propiedad del TxtCoc no encontrado!", propName);
                }
                else
                {
                    return prop;
                }
            }

            /// <summary>
            /// Builds the panel in this order: two headers, three editable properties under
            /// "Apariencia", and two read-only lines under "Información". The text lines capture
            /// position and size when the list is built. For example, a control at (2, 331) sized
            /// 218 by 57 shows "Posición: {X=2,Y=331}" and "Tamaño: {Width=218, Height=57}".
            /// </summary>
            public override DesignerActionItemCollection GetSortedActionItems()
            {
                DesignerActionItemCollection propDesc = new DesignerActionItemCollection();

                propDesc.Add(new DesignerActionHeaderItem("Apariencia"));
                propDesc.Add(new DesignerActionHeaderItem("Información"));

                propDesc.Add(new DesignerActionPropertyItem("_TextoBoton", "Texto:", "Apariencia", "Texto del botón"));

                propDesc.Add(new DesignerActionPropertyItem("_TipoBoton", "Tipo:", "Apariencia", "Tipo de icono del botón"));

                propDesc.Add(new DesignerActionPropertyItem("_AyudaContextual", "Ayuda cont.:", "Apariencia", "Obtiene o establece la ayuda contextual del control"));

                StringBuilder sPos = new StringBuilder("Posición: ");
                sPos.Append(txtCoc.Location);
                
                StringBuilder sTam = new StringBuilder("Tamaño: ");
                sTam.Append(this.txtCoc.Size);

                // Convert.ToString on a StringBuilder returns its accumulated text.
                propDesc.Add(new DesignerActionTextItem(Convert.ToString(sPos), "Información"));
                propDesc.Add(new DesignerActionTextItem(Convert.ToString(sTam), "Información"));
                return propDesc;
            }
            #endregion
        }
        #endregion

        #region Clase ControlDesigner
        /// <summary>
        /// ControlDesigner para el control Boton [CS_Almacenes]
        /// </summary>
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
        public class ControlDesigner : System.Windows.Forms.Design.ControlDesigner
        {
            #region Métodos
            private System.ComponentModel.Design.DesignerActionListCollection actionList;
            
            public override System.ComponentModel.Design.DesignerActionListCollection ActionLists
            {
                get
                {
                    // Created on the first read and cached, so every later read returns the same
                    // collection with the same ControlActionList.
                    return this.actionList ?? (this.actionList = new System.ComponentModel.Design.DesignerActionListCollection() { new ControlActionList(Component) });
                }
            }
            #endregion
        }
        #endregion
    }
}
