/*
 * Pairs a field name with its value, both as strings, given at construction and still writable
 * afterwards.
 */
namespace Controles.Objetos
{
    public class oLecturaTemporal
    {
        public oLecturaTemporal(string _nombreCampo, string _valorCampo)
        {
            NombreCampo = _nombreCampo;
            ValorCampo = _valorCampo;
        }

        public string NombreCampo { get; set; }
        public string ValorCampo { get; set; }
    }
}
