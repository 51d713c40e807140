/*
 * Plain data holders with settable properties and no behaviour: one with string code, name and
 * family code, one with an integer code and name, and one with an id and text in up to four
 * languages.
 */
namespace NORTETIA.Objetos
{
    public class oSubFamilia
    {
        public oSubFamilia() { }
        /// <summary>
        /// The family is stored as a plain string, and nothing here checks that it matches any
        /// existing record.
        /// </summary>
        public oSubFamilia(string _codigo, string _nombre, string _familia)
        {
            Codigo = _codigo;
            Nombre = _nombre;
            Familia = _familia;
        }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Familia { get; set; }
    }

    public class oAlmacen
    {
        public oAlmacen() {}
        public oAlmacen(int _codigo, string _nombre)
        {
            Codigo = _codigo;
            Nombre = _nombre;
        }
        public int Codigo { get; set; }
        public string Nombre { get; set; }
    }
    public class oMensaje
    {
        public oMensaje() { }
        /// <summary>
        /// This overload leaves Frances and Italiano null, so readers of those properties must
        /// handle null.
        /// </summary>
        public oMensaje(int _id, string _espanol, string _ingles)
        {
            Id =_id;
            Espanol = _espanol;
            Ingles = _ingles;
        }
        public oMensaje(int _id, string _espanol, string _ingles, string _frances, string _italiano)
        {
            Id = _id;
            Espanol = _espanol;
            Ingles = _ingles;
            Frances = _frances;
            Italiano = _italiano;
        }
        public int Id { get; set; }
        public string Espanol { get; set; }
        public string Ingles { get; set; }
        public string Frances { get; set; }
        public string Italiano { get; set; }
}
}
