namespace Controles.Catalogo
{
    /// <summary>
    /// Icons for Pantalla.CargaImagen codes 251-500: code c is Lista.Images[c - 251]. Their art is
    /// missing, so Catalogo1's blank list stands in for it.
    /// </summary>
    public class Catalogo2 : Catalogo1
    {
    }
}
