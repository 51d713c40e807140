namespace Controles
{
    /// <summary>
    /// Opens the "please wait" window with a message before a short process and closes it after.
    /// </summary>
    public class Ventana
    {
        private Pantallas.frmVisibilidad espera;

        public void _Abrir(string mensaje)
        {
            espera = new Pantallas.frmVisibilidad();
            espera.Show();
            espera.ActualizarMensaje(mensaje);
        }

        public void _Cerrar()
        {
            espera.Close();
        }
    }
}
