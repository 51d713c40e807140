namespace Controles.Objetos
{
    /// <summary>
    /// Registro que se inserta al crear la base de datos. Bloqueado "*" marca el registro como reservado
    /// </summary>
    public class DatoDefecto
    {
        public DatoDefecto(int _codigo, string _nombre, string _tabla, string _bloqueado)
        {
            Codigo = _codigo;
            Nombre = _nombre;
            Tabla = _tabla;
            Bloqueado = _bloqueado;
        }

        public int Codigo { get; set; }
        public string Nombre { get; set; }
        public string Tabla { get; set; }
        public string Bloqueado { get; set; }
    }
}
