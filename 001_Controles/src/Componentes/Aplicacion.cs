/*
 * Shows a 32x32 bordered image and stores five settings strings: data file, user, application
 * name, version and connection string. They can be edited in the Properties grid under the
 * "_FenveVan" category and also in a designer smart-tag panel. The Designer attribute links the
 * control to the nested ControlDesigner, whose ActionLists builds one ControlActionList on first
 * access. That list reads values straight from the control, writes them through PropertyDescriptor
 * and then refreshes the panel. GetSortedActionItems arranges the settings under two headers and
 * adds read-only text for the control's current position and size.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Drawing;

namespace Controles.Componentes 
{
    /// <summary>
    /// The Designer attribute makes the forms designer create the nested ControlDesigner for this
    /// control, which is what adds the smart-tag panel.
    /// </summary>
    [Designer(typeof(Aplicacion.ControlDesigner))]
    public class Aplicacion : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBox1;
        private string archivoDatos;
        private string usuario;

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
            pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            SuspendLayout();
            pictureBox1.Image = Controles.Properties.Resources.advancedsettings;
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(32, 32);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Info;
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(pictureBox1);
            Name = "Aplicacion";
            Size = new Size(32, 32);
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ResumeLayout(false);
        }

        public Aplicacion()
        {
            InitializeComponent();
        }


        #region public properties

        [Category("_FenveVan")]
        [Description("Archivo de la base de datos")]
        [DefaultValue("")]
        public string _ArchivoDatos
        {
            // A null backing field is filled from Funciones.CadenaVacia() on the first read and
            // stored, so later reads reuse that value. Assigning null resets it to be filled
            // again.
            get { return (this.archivoDatos ?? (this.archivoDatos = Funciones.CadenaVacia())); }
            set { this.archivoDatos = value; }
        }

        [Category("_FenveVan")]
        [Description("Nombre del usuario que accede a la aplicación")]
        [DefaultValue("")]
        public string _Usuario
        {
            get { return (this.usuario ?? (this.usuario = Funciones.CadenaVacia())); }
            set { this.usuario = value; }
        }

        /// <summary>
        /// DefaultValue only tells the designer which value to treat as default when resetting or
        /// serializing. It does not initialize these auto-properties, so they start out null.
        /// </summary>
        [Category("_FenveVan")]
        [Description("Nombre de la aplicación")]
        [DefaultValue("")]
        public string _NombreAplicacion
        {
            get;
            set;
        }

        [Category("_FenveVan")]
        [Description("Versión de la aplicación")]
        [DefaultValue("")]
        public string _VersionAplicacion
        {
            get;
            set;
        }

        [Category("_FenveVan")]
        [Description("Cadena de conexión de la base de datos")]
        [DefaultValue("")]
        public string _CadenaConexion
        {
            get;
            set;
        }

        #endregion


        #region Control Designer

        /// <summary>
        /// Exposes mirror properties that the smart-tag panel binds to by name, so each name used
        /// in GetSortedActionItems must match a property here.
        /// </summary>
        public class ControlActionList : DesignerActionList
        {
            private readonly Aplicacion componente;
            private readonly DesignerActionUIService designerActionUISvc;

            public ControlActionList(IComponent component)
                : base(component)
            {
                // componente is null if the designer passes something other than an Aplicacion,
                // and designerActionUISvc is null if the host offers no such service.
                componente = component as Aplicacion;
                designerActionUISvc = GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
            }

            public string _ArchivoDatos
            {
                get { return componente._ArchivoDatos; }
                set
                {
                    // Writing through the PropertyDescriptor instead of assigning directly lets
                    // the designer see the change, with change events, undo and serialization to
                    // the form's code. Refresh then redraws the panel with the new value.
                    GetPropertyByName("_ArchivoDatos").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }

            public string _Usuario
            {
                get { return componente._Usuario; }
                set
                {
                    GetPropertyByName("_Usuario").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }

            public string _NombreAplicacion
            {
                get { return componente._NombreAplicacion; }
                set
                {
                    GetPropertyByName("_NombreAplicacion").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }

            public string _VersionAplicacion
            {
                get { return componente._VersionAplicacion; }
                set
                {
                    GetPropertyByName("_VersionAplicacion").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }

            public string _CadenaConexion
            {
                get { return componente._CadenaConexion; }
                set
                {
                    GetPropertyByName("_CadenaConexion").SetValue(componente, value);
                    designerActionUISvc.Refresh(Component);
                }
            }


            /// <summary>
            /// Looks the property up on the live component. A name that does not exist throws
            /// ArgumentException, with the requested name as the parameter name.
            /// </summary>
            private PropertyDescriptor GetPropertyByName(String propName)
            {
                PropertyDescriptor myPropertyDescriptor = TypeDescriptor.GetProperties(componente)[propName];
                if (myPropertyDescriptor == null)
                {
                    throw new ArgumentException("Propiedad del componente no encontrada", propName);
                }
                else
                {
                    return myPropertyDescriptor;
                }
            }

            /// <summary>
            /// The third argument of each property item puts it under the header with that name.
            /// The two text items use the category "Información", which has no header item.
            /// </summary>
            public override DesignerActionItemCollection GetSortedActionItems()
            {
                DesignerActionItemCollection collection = new DesignerActionItemCollection
                {
                    new DesignerActionHeaderItem("Base de datos"),
                    new DesignerActionHeaderItem("Otros datos"),
                    new DesignerActionPropertyItem("_CadenaConexion", "Cadena conexión:", "Base de datos", "Cadena de conexión de la base de datos"),
                    new DesignerActionPropertyItem("_ArchivoDatos", "Archivo bd:","Base de datos", "Archivo de la base de datos"),
                    new DesignerActionPropertyItem("_Usuario", "Usuario:","Otros datos", "Nombre del usuario que accede a la aplicación"),
                    new DesignerActionPropertyItem("_NombreAplicacion", "Nombre aplicación:","Otros datos", "Nombre de la aplicación"),
                    new DesignerActionPropertyItem("_VersionAplicacion", "Versión aplicación:","Otros datos", "Versión de la aplicación")
                };
                // Rebuilt every time the panel asks for its items, so it always shows the current
                // values. For example, Location (0,0) gives "Posición: {X=0,Y=0}" and Size 32x32
                // gives "Tamaño: {Width=32, Height=32}".
                StringBuilder posicion = new StringBuilder("Posición: ");
                posicion.Append(componente.Location);
                StringBuilder tamano = new StringBuilder("Tamaño: ");
                tamano.Append(componente.Size);
                collection.Add(new DesignerActionTextItem(Convert.ToString(posicion), "Información"));
                collection.Add(new DesignerActionTextItem(Convert.ToString(tamano), "Información"));

                return collection;
            }
        }

        /// <summary>
        /// Under code access security, the Demand makes every caller in the stack need full trust
        /// to use this designer.
        /// </summary>
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
        public class ControlDesigner : System.Windows.Forms.Design.ControlDesigner
        {
            /// <summary>
            /// Created on the first read of ActionLists and cached, so the panel keeps the same
            /// list instance afterwards.
            /// </summary>
            private DesignerActionListCollection actionList;

            public override DesignerActionListCollection ActionLists
            {
                get
                {
                    return this.actionList ?? (this.actionList = new DesignerActionListCollection
                    {
                        new ControlActionList(this.Component)
                    });
                }
            }
        }

        #endregion
    }
}
