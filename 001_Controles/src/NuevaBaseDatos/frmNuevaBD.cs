/*
 * Shows a fixed-size dialog for describing a new database: a name of up to three uppercase
 * characters, a Firebird file location picked through a save-type file entry, and an IP address or
 * host. The constructor replaces the designer captions with text from IDIOMAS.Diccionario. The
 * Load handler disables the host field when EsLocal is set. The cancel button closes the form at
 * once, while Escape closes it only after a yes/no confirmation.
 */
using Controles;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Controles.Componentes;

namespace Controles.NuevaBaseDatos
{
	/// <summary>
	/// Descripción breve de frmNuevaBD.
	/// </summary>
	public partial class frmNuevaBD : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

    private Controles.Componentes.Etiqueta etiqueta1;
    private Controles.Datos datos1;
    private Componentes.Entrada DireccionIP;
    private Controles.Componentes.Boton boton1;
		
    /// <summary>
    /// Read only in the Load handler, so the caller must set it before the form is shown.
    /// </summary>
    public bool EsLocal = false;
    private Controles.Componentes.Entrada Abreviatura;
    private Controles.Componentes.EntradaArchivo entradaArchivo1;
    private Label label1;
    private Controles.Componentes.Boton boton2;

		public frmNuevaBD() : base()
		{
			//
			// Requerido para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
			
      // These assignments must come after InitializeComponent, or the designer's fixed captions
      // would overwrite the dictionary text.
      entradaArchivo1._ExtensionDescripcion = IDIOMAS.Diccionario.ArchivosFirebird;      
      entradaArchivo1._Titulo          = IDIOMAS.Diccionario.UbicacionFisicaDelArchivo + ":";
      Abreviatura._Titulo              = IDIOMAS.Diccionario.Nombre;          
      boton1._TextoBoton               = IDIOMAS.Diccionario.Guardar;          
      DireccionIP._Titulo              = IDIOMAS.Diccionario.DireccionIpHost + ":";
      etiqueta1._Titulo                = IDIOMAS.Diccionario.DatosDeLaBaseDeDatos;          
      label1.Text                      = IDIOMAS.Diccionario.IntroduzcaElNombreQueIdentifiqueLaBaseDeDatos;      
      boton2._TextoBoton               = IDIOMAS.Diccionario.Cancelar;          
      Text                             = IDIOMAS.Diccionario.NuevaBd;          
		}

    private void frmBasicoDatos_Load(object sender, EventArgs e)
    {
        if(this.EsLocal)
            this.DireccionIP.Enabled = false;
    }

    private void boton1___AlPulsar(object sender, EventArgs e)
    {
      Boolean Guardar = true;
      // An empty name, compared against Funciones.CadenaVacia(), shows a message asking for a
      // name.
      if (this.Abreviatura._Valor == Funciones.CadenaVacia())
      {
        Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.DebeEscribirUnNombreParaLaBaseDeDatos);
        Guardar = false;
      }
    }

    private void boton2___AlPulsar(object sender, EventArgs e)
    {
        this.Close();
    }

    private void frmNuevaBD_KeyDown(object sender, KeyEventArgs e)
    {
      // Because of the short-circuit &&, the confirmation dialog appears only for Escape and not
      // for other keys.
      if (e.KeyData == Keys.Escape && Funciones.Pantalla.MuestraMensajeSiNo(IDIOMAS.Diccionario.DeseaCerrarLaPantalla))
      {
        this.Close();
      }
    }
	}
}
