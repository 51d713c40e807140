using Controles;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Controles.Componentes
{
	/// <summary>
	/// Descripción breve de EtiquetaInformacion.
	/// </summary>
	[ToolboxBitmap(typeof(Label))]
	public partial class EtiquetaInformacion : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components;

    private System.Windows.Forms.Label _Etiqueta;

		public EtiquetaInformacion()
		{
			//
			// Requerido para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );            
		}

    /// <summary>
    /// Texto de la cabecera
    /// </summary>
    [Category("_FenveVan"), Description("Texto de la cabecera"), DefaultValue("")]
    public string _Titulo
    {
        get { return this._Etiqueta.Text; }
        set { this._Etiqueta.Text = value; }
    }

    /// <summary>
    /// Color de fondo del control
    /// </summary>
    [Category("_FenveVan")]
    public Color _ColorFondo
    {
        // This is the control's own colour, not the label's; it shows only in the strip the label
        // leaves free.
        get { return this.BackColor; }
        set { this.BackColor = value; }
    }

    private void Etiqueta_Load(object sender, EventArgs e)
    {
        // The label fills the width and stops 4 pixels short of the bottom: an 80×17 control gets
        // an 80×13 label.
        this._Etiqueta.Height = this.Height - 4;
        this._Etiqueta.Width = this.Width;
    }

    private void Etiqueta_Resize(object sender, EventArgs e)
    {
        // Same sizing as on load, so the label follows every resize.
        this._Etiqueta.Height = this.Height - 4;
        this._Etiqueta.Width = this.Width;
    }
	}
}
