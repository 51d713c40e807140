/*
 * Pairs a brand code with its name; the empty constructor leaves both values null.
 */
namespace NORTETIA.Objetos
{
    public class oMarca
    {
        public oMarca() { }
        public oMarca(string _codigo, string _nombre)
        {
            Codigo = _codigo;
            Nombre = _nombre;
        }

        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
