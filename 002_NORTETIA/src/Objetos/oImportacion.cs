namespace NORTETIA.Objetos
{
    /// <summary>
    /// Clase para importar un producto
    /// </summary>
    public class oImportacion
    {
        #region Constructores
        /// <summary>
        /// Leaves every property at its default: Codigo 0, Nombre null, Existencias 0 and Existe
        /// false. Callers must set them before comparing the row with the catalogue.
        /// </summary>
        public oImportacion()
        {
        }
        /// <summary>
        /// Crea un producto a partir de sus datos
        /// </summary>
        public oImportacion(int _codigo, string _nombre, double _existencias, bool _existe)
        {
            // Values are stored exactly as passed, with no checks. Existencias is a double, so
            // fractional or negative quantities are kept.
            Codigo = _codigo;
            Nombre = _nombre;
            Existencias = _existencias;
            Existe = _existe;
        }
        #endregion
        #region Propiedades
        /// <summary>
        /// Código del producto
        /// </summary>
        public int Codigo
        { get; set; }
        /// <summary>
        /// Nombre del producto
        /// </summary>
        public string Nombre
        { get; set; }
        /// <summary>
        /// Existencias del producto
        /// </summary>
        public double Existencias
        { get; set; }
        /// <summary>
        /// Si el producto existe o no
        /// </summary>
        public bool Existe
        { get; set; } 
        #endregion
    }
}
