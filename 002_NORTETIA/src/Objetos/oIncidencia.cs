/*
 * Pairs a string Codigo and a Nombre with a System.Drawing.Image; the constructor stores the image
 * reference as given and never copies or disposes it.
 */
namespace NORTETIA.Objetos
{
    using System.Drawing;

    public class oIncidencia
    {
        public oIncidencia()
        {
            
        }

        public oIncidencia(string _codigo, string _nombre, Image _imagen)
        {
            this.Codigo = _codigo;
            this.Nombre = _nombre;
            this.Imagen = _imagen;
        }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public Image Imagen { get; set; }
    }
}
