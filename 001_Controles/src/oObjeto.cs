namespace Controles
{
    /// <summary>
    /// Par código/nombre de los datos manuales de EntradaConsulta
    /// </summary>
    public class oObjeto
    {
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
