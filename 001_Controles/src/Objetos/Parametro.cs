namespace Controles.Objetos
{
    /// <summary>
    /// Valor inicial de un campo de PARAMETROS
    /// </summary>
    public class Parametro
    {
        public string Campo { get; set; }
        public string Valor { get; set; }
    }
}
