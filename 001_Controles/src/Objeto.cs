/*
 * Plain holder for an integer id and a name, both settable.
 */
namespace Controles
{
    public class Objeto
    {
        public int _Id { get; set; }
        public string _Nombre { get; set; }
    }
}
