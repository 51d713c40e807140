/*
 * Restores a backup by copying the file chosen in ArchivoDestino over the current database file,
 * after the user confirms, and then restarts the application. The constructor swaps the designer's
 * fixed texts for dictionary translations, and Escape closes the form after a second confirmation.
 */
using System;
using System.Windows.Forms;
using Controles;
using Controles.Componentes;
using IDIOMAS;
namespace Controles.CopiasSeguridad
{
	public partial class frmRestauracionCopias : Form
	{
		#region Constructores
		public frmRestauracionCopias()
		{
			// Must run first, because it creates the controls whose titles are overwritten below.
			InitializeComponent();
			//****************************** IDIOMAS
			ArchivoOrigen._Titulo=Diccionario.ArchivoDestino+":";
			ArchivoDestino._Titulo=Diccionario.OrigenDeLaCopia+":";
			ArchivoDestino._ExtensionDescripcion=Diccionario.ArchivoDat;
			boton1._TextoBoton=Diccionario.RestaurarCopiaDeSeguridad.ToUpper();
			etiqueta1._Titulo=Diccionario.DatosDeLaRestauracion;
			Text=Diccionario.RestaurarCopiaDeSeguridad;
		}
		#endregion
		#region Eventos
		private void boton1___AlPulsar(object sender, EventArgs e)
		{
			var baseDatos="";
			baseDatos=VariablesGlobales.ArchivoBaseDatos;
			if (Funciones.Pantalla.MuestraMensajeSiNo(Diccionario.EstaSeguroDeQuererRestaurarLaCopiaSobreSuBaseDeDatos + " '" + baseDatos + "'?. " + Diccionario.TengaEnCuentaQueSobreescribiraLaBaseDeDatosActual))
			{
				// ArchivoDestino holds the source path; the target is built from the application
				// directory, e.g. base "EMPRESA" gives ...\DATOS\EMPRESA.DAT.
				var rutaOrigen=ArchivoDestino._Valor;
				var rutaDestino=Funciones.Archivos.DirectorioAplicacion()+"\\DATOS\\"+baseDatos+".DAT";
				// If the copy returns false, no message is shown here and the form stays open.
				if(Funciones.Archivos.CopiarArchivo(rutaOrigen,rutaDestino))
				{
					Funciones.Pantalla.MuestraMensaje(Diccionario.RestauracionRealizadaCorrectamenteLaAplicacionSeReiniciara);
					Close();
					Application.Restart();
				}
			}
			else 
			{
				Funciones.Pantalla.MuestraMensaje(Diccionario.RestauracionCanceladaPorElUsuario);
				Close();
			}
		}
		void frmRestauracionCopias_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyData==Keys.Escape)
			{
				if(Funciones.Pantalla.MuestraMensajeSiNo(Diccionario.DeseaCerrarLaPantalla))Close();
			}
		}
		#endregion
	}
}
