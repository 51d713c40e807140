namespace Controles.Catalogo
{
    /// <summary>
    /// Icons for Pantalla.CargaImagen codes 501-750: code c is Lista.Images[c - 501]. Their art is
    /// missing, so Catalogo1's blank list stands in for it.
    /// </summary>
    public class Catalogo3 : Catalogo1
    {
    }
}
