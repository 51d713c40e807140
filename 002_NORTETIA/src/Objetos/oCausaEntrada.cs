/*
 * Holds an integer Codigo and a Nombre; the parameterless constructor leaves them 0 and null, and
 * the other assigns both without checks.
 */
namespace NORTETIA.Objetos
{
    public class oCausaEntrada
    {
        public oCausaEntrada()
        {
            
        }
        public oCausaEntrada(int _codigo, string _nombre)
        {
            this.Codigo = _codigo;
            this.Nombre = _nombre;
        }

        public int Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
