using System.Drawing;

namespace Controles.Componentes
{
    /// <summary>
    /// Imágenes de ventana por tipo (Funciones.Pantalla.DevuelveImagen). Ningún llamador nombra aún
    /// un tipo, así que el enumerado está vacío y se devuelve una imagen en blanco.
    /// </summary>
    public class Imagen
    {
        public enum Tipo
        {
        }

        public Image DevuelveImagen(Tipo tipo)
        {
            return new Bitmap(32, 32);
        }
    }
}
