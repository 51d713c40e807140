/*
 * Pairs a numeric code with a name; the empty constructor leaves Codigo 0, Nombre null.
 */
namespace NORTETIA.Objetos
{
    public class oResponsable
    {
        public oResponsable()
        {}

        public oResponsable(int _codigo, string _nombre)
        {
            Codigo = _codigo;
            Nombre = _nombre;
        }

        public int Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
