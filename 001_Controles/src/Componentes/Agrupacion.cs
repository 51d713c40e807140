/*
 * Provides a group box whose title always goes through Funciones.AMayusculas, on both set and get.
 * The box raises __AlSalir whenever focus leaves it. The nested ControlDesigner gives the control
 * a designer smart tag, built by ControlActionList. ControlActionList lets the title be edited
 * there and shows the box's position and size. Edits made through the smart tag go through the
 * property descriptor, so they reach the real _Titulo property and the panel is then redrawn.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;

namespace Controles.Componentes
{
	/// <summary>
	/// This attribute ties the control to the nested ControlDesigner, which is where the smart tag
	/// comes from.
	/// </summary>
	[Designer(typeof(Agrupacion.ControlDesigner))]
	public class Agrupacion : System.Windows.Forms.GroupBox
	{
		private System.ComponentModel.IContainer components;
 
        [Category("_FenveVan")]
        [DefaultValue("Sin título")]
        [Description("Texto del título de la agrupación")]
        public string _Titulo
        {
            get 
            { 
                // Text is normalised again on read, so text assigned straight to Text also comes
                // back through Funciones.AMayusculas.
                return Funciones.AMayusculas(this.Text);

            }
            set 
            { 
                // A null title becomes Funciones.CadenaVacia, and any other value is stored after
                // passing through Funciones.AMayusculas.
                this.Text = (value != null) ? Funciones.AMayusculas(value) : Funciones.CadenaVacia();
            }
        }

		#region Eventos 

			[Description("Se produce al salir de la agrupación" )]
			public event EventHandler	__AlSalir ;

			/// <summary>
			/// The null check skips the call when no handler is attached, which avoids a
			/// NullReferenceException; being protected virtual, subclasses can override how the
			/// event is raised.
			/// </summary>
			protected virtual void lanzaAlSalir( EventArgs e	)	
			{
				if ( __AlSalir != null ) __AlSalir( this, e ) ;
			}
 
			/// <summary>
			/// This handler is attached to Leave in InitializeComponent, so __AlSalir fires each
			/// time focus leaves the group box.
			/// </summary>
			private void Agrupacion_Leave(object sender, System.EventArgs e)
			{
				lanzaAlSalir(e);
			}

		#endregion

        #region Diseñador
 
        public Agrupacion()
        {
            InitializeComponent();
        }
 
        protected override void Dispose( bool disposing )
        {
            if( disposing )
                if (components != null) 
                    components.Dispose();
            base.Dispose( disposing );
        }
 
        private void InitializeComponent()
        {
			this.SuspendLayout();
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.Color.Navy;
			this.Leave += new System.EventHandler(this.Agrupacion_Leave);
			this.ResumeLayout(false);
		}
		#endregion

        #region Ayuda Contextual
 			
            [PermissionSet(SecurityAction.Demand, Name="FullTrust")]
            public class ControlDesigner : System.Windows.Forms.Design.ControlDesigner
            {
                //This is the var that will hold our smart tag lists
                DesignerActionListCollection actionList;
 
                /// <summary>
                /// The list is built on first access and cached, so every later request returns the
                /// same collection.
                /// </summary>
                public override DesignerActionListCollection ActionLists 
                {
                    get
                    {
                        //We need to add a new list to the collection
                        if (null == actionList) 
                        {
                            actionList = new DesignerActionListCollection();
                            //Add the new list providing the class with our extended component
                            //(e.g. our custom control)
                            actionList.Add(new ControlActionList(this.Component));
                        }
 
                        //Return our new smart tag
                        return actionList;
                    }
                }
            }
 
		//This is the class that will override our custom control's smart tag
		public class ControlActionList : DesignerActionList
		{
			private readonly DesignerActionUIService designerActionUISvc;
			private readonly Agrupacion txtCoc;

			/// <summary>
			/// The as cast leaves txtCoc null if the component is not an Agrupacion.
			/// </summary>
			public ControlActionList(IComponent component) : base(component)
			{
				this.txtCoc = component as Agrupacion;
				designerActionUISvc = GetService(typeof( DesignerActionUIService)) as DesignerActionUIService;
			}

			public string _Titulo
			{
				get
				{
					return txtCoc._Titulo;
				}
				set
				{
					// Writing through the PropertyDescriptor lets the designer record the change,
					// unlike a direct assignment; Refresh then redraws the smart tag panel with
					// the new value.
					GetPropertyByName("_Titulo").SetValue(txtCoc, value);
					designerActionUISvc.Refresh(Component);
				}
			}

			/// <summary>
			/// An unknown property name raises ArgumentException rather than returning null.
			/// </summary>
			private PropertyDescriptor GetPropertyByName(String propName)
			{
				PropertyDescriptor prop = TypeDescriptor.GetProperties(txtCoc)[propName];
				if (null == prop)
					throw new ArgumentException("Propiedad del TxtCoc no encontrado!", propName);
				else
					return prop;
			}

			//This method defines the ordering of our smart tag.  There should be no reason to edit this method
			public override DesignerActionItemCollection GetSortedActionItems()
			{
				// Headers appear in the order added, and each item is placed under the header
				// whose name it gives as its category.
				DesignerActionItemCollection items = new DesignerActionItemCollection();
                
				items.Add(new DesignerActionHeaderItem("Apariencia"));
            
				items.Add(new DesignerActionHeaderItem("Información"));
            
				items.Add(new DesignerActionPropertyItem("_Titulo",
					"Título:", "Apariencia",
					"Título de la agrupación")); 
            
				// Point.ToString produces text such as "Posición: {X=4,Y=5}", and Size gives
				// "Tamaño: {Width=320, Height=17}".
				StringBuilder pos = new StringBuilder("Posición: ");
				pos.Append(txtCoc.Location);

				StringBuilder tam = new StringBuilder("Tamaño: ");
				tam.Append(txtCoc.Size);

				// These texts are captured when the list is built and only change when the items
				// are requested again.
				items.Add(new DesignerActionTextItem(Convert.ToString(pos), "Información"));
				items.Add(new DesignerActionTextItem(Convert.ToString(tam), "Información"));
                
				return items;
			}
		}
        #endregion

        }
}
