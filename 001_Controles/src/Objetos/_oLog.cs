/*
 * Holds one log entry, with the date and the time kept as separate strings rather than a DateTime.
 */
namespace Controles.Objetos
{
    public class _oLog
    {
        public string Usuario { get; set; }
        public string Fecha { get; set; }
        public string Hora { get; set; }
        public string Tabla { get; set; }
        public string Operacion { get; set; }
    }
}
