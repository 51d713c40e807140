/*
 * Plain data object pairing a code with a name, filled by constructor or by properties.
 */
namespace NORTETIA.Objetos
{
    public class oFamilia
    {
        /// <summary>
        /// Leaves Codigo and Nombre null until they are set.
        /// </summary>
        public oFamilia() { }

        public oFamilia (string _codigo, string _nombre) {
            this.Codigo = _codigo;
            this.Nombre = _nombre;
        }
        

        public string Codigo { get; set; }
        public string Nombre { get; set; }

    }
}
