/*
 * Supplies a Label that draws in a small italic, dark grey font and carries an extra string
 * property, _Texto, which is kept apart from the Label's own Text. A nested ControlDesigner gives
 * the Windows Forms designer one ControlActionList, and that list builds the smart-tag panel: an
 * editable _Texto entry and read-only lines showing the control's position and size. Edits made in
 * the panel go back through the component's property descriptor, and then the panel is asked to
 * refresh so it shows the new value.
 */
using System;
using System.Windows.Forms.Design;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Security.Permissions;

namespace Controles.Componentes
{
    [Designer(typeof(Ayuda.ControlDesigner))]
    public class Ayuda : System.Windows.Forms.Label
    {
        private IContainer components = null;
        private string texto;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = SystemColors.ControlDarkDark;
            this.ResumeLayout(false);
        }

        public Ayuda()
        {
            InitializeComponent();
        }

        #region information
        [Category("_FenveVan")]
        [Description("Texto del control")]
        [DefaultValue("")]
        public string _Texto
        {
            // A null value is replaced on read by the result of Funciones.CadenaVacia(), which is
            // also stored, so the getter never returns null, even right after null was assigned.
            get { return texto ?? (texto = Funciones.CadenaVacia()); }
            set { texto = value; }
        }
        #endregion

        public class ControlActionList : DesignerActionList
        {
            private readonly Ayuda componente;
            private readonly DesignerActionUIService designerActionUISvc = null;

            public ControlActionList(IComponent component) : base(component)
            {
                this.componente = component as Ayuda;
                this.designerActionUISvc = GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
            }

            #region information
            public string _Texto
            {
                get
                { return componente._Texto; }
                set
                {
                    // The value is set through the PropertyDescriptor rather than by assigning
                    // componente._Texto directly, so the change passes through the designer's
                    // property handling instead of bypassing it. The Refresh call then rebuilds
                    // the panel with the new value.
                    GetPropertyByName("_Texto").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }
            #endregion
            private PropertyDescriptor GetPropertyByName(String propName)
            {
                PropertyDescriptor prop = TypeDescriptor.GetProperties(componente)[propName];
                if (prop == null) throw new ArgumentException("Propiedad del componente no encontrada", propName);
                return prop;
            }

            /// <summary>
            /// Runs when the panel is shown or refreshed, and Location and Size are read at that
            /// moment. The two Información lines are therefore snapshots formatted by
            /// Point.ToString and Size.ToString, for example Posición: {X=10,Y=20}.
            /// </summary>
            public override DesignerActionItemCollection GetSortedActionItems()
            {
                DesignerActionItemCollection items = new DesignerActionItemCollection();
                items.Add(new DesignerActionHeaderItem("Apariencia"));
                items.Add(new DesignerActionPropertyItem("_Texto", "Texto:", "Apariencia", "Texto del componente"));

                StringBuilder sb = new StringBuilder("Posición: ");
                sb.Append(componente.Location);

                StringBuilder sb2 = new StringBuilder("Tamaño: ");
                sb2.Append(componente.Size);
                
                items.Add(new DesignerActionTextItem(System.Convert.ToString(sb), "Información"));
                items.Add(new DesignerActionTextItem(System.Convert.ToString(sb2), "Información"));

                return items;
            }
        }

        [PermissionSetAttribute(SecurityAction.Demand, Name = "FullTrust")]
        public class ControlDesigner : System.Windows.Forms.Design.ControlDesigner
        {
            private DesignerActionListCollection actionList = null;

            public override DesignerActionListCollection ActionLists
            {
                // The list is created on first access and reused afterwards, so the designer
                // always gets the same single action list for this component.
                get { return actionList ?? (actionList = new DesignerActionListCollection { new ControlActionList(Component) }); }
            }
        }
    }
}
