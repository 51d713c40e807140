namespace Controles.Catalogo
{
    /// <summary>
    /// Icons for Pantalla.CargaImagen codes 751-1000: code c is Lista.Images[c - 751]. Their art is
    /// missing, so Catalogo1's blank list stands in for it.
    /// </summary>
    public class Catalogo4 : Catalogo1
    {
    }
}
