/*
 * Shared wiring for forms. AplicaEstilos hooks the common Escape handler, binds and loads an
 * optional data component, then shows the form without blocking. formulario_KeyDown asks for
 * confirmation and then either closes the form or, for frmPrincipal, exits the whole application.
 */
using System.Windows.Forms;

namespace Controles
{
    public class Eventos
    {
        public static void AplicaEstilos(Form formulario, Datos componenteDatos)
        {            
            // Lets the form receive KeyDown before the focused control does, so Escape works
            // whatever control has focus.
            formulario.KeyPreview = true;

            formulario.KeyDown +=new KeyEventHandler(formulario_KeyDown);

            if (componenteDatos != null)
            {
                componenteDatos._Formulario = formulario;
                if (formulario.Name == "frmGenerico") formulario.Icon = Funciones.Pantalla.ConvierteImagenAIcono(Funciones.Pantalla.CargaImagen(-2), 32, true);
                componenteDatos._Usuario = VariablesGlobales.Usuario;
                componenteDatos._cargadatos();
            }
            formulario.Show();
        }
        public static void formulario_KeyDown(object sender, KeyEventArgs e)
        {
            // The cast throws if this handler is attached to anything other than a Form. KeyData
            // carries modifier keys too, so Shift+Escape does not match the Escape case.
            Form formulario = (Form)sender;
            string mensajeCierre;

            Keys tecla = e.KeyData;            
            switch (tecla)
            {
                case Keys.Escape:
                    {
                        mensajeCierre = IDIOMAS.Diccionario.DeseaCerrarLaPantalla;

                        if (formulario.Name == "frmPrincipal") mensajeCierre = IDIOMAS.Diccionario.DeseaCerrarLaAplicacion;

                        if (Funciones.Pantalla.MuestraMensajeSiNo(mensajeCierre))
                        {
                            if (formulario.Name == "frmPrincipal") System.Windows.Forms.Application.Exit();
                            else formulario.Close();
                        }
                    }
                    break;
                default:
                    break;
            }

        }
    }
}
