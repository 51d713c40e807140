/*
 * Holds an integer Codigo and a Nombre in the same shape as oCausaEntrada, but as a separate type,
 * so one cannot be assigned to the other.
 */
namespace NORTETIA.Objetos
{
    public class oCausaSalida
    {
        public oCausaSalida()
        {
            
        }
        public oCausaSalida(int _codigo, string _nombre)
        {
            this.Codigo = _codigo;
            this.Nombre = _nombre;
        }

        public int Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
