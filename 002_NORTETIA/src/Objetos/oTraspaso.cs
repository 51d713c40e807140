/*
 * Records a quantity of one product in one family, linked to two warehouses and a responsible
 * person, each kept as a numeric code plus display text. The date is stored as an int and turned
 * into text only when read. The full constructor fills every stored property; the empty one leaves
 * numbers at 0 and texts null.
 */
namespace NORTETIA.Objetos
{
    public class oTraspaso
    {
        public oTraspaso()
        {}

        public oTraspaso(int _id, int _fecha, int _producto, double _cantidad, int _almacen, int _almacen2, string _almacentexto, string _almacentexto2, string _productotexto, int _responsable, string _responsableTexto, int _familia, string _familiatexto)
        {
            Id = _id;
            Fecha = _fecha;
            Producto = _producto;
            Cantidad = _cantidad;
            Almacen = _almacen;
            Almacen2 = _almacen2;
            AlmacenTexto = _almacentexto;
            AlmacenTexto2 = _almacentexto2;
            ProductoTexto = _productotexto;
            Responsable = _responsable;
            ResponsableTexto = _responsableTexto;
            Familia = _familia;
            FamiliaTexto = _familiatexto;
        }

        public int Id{ get; set; }
        public int Fecha{ get; set; }
        /// <summary>
        /// Recomputed from Fecha on every read; the setter discards its value, so assigning
        /// FechaTexto never changes Fecha.
        /// </summary>
        public string FechaTexto { get { return Controles.Funciones.Valoraciones.FormatoFecha(Fecha); } set { } }
        public int Producto{ get; set;}
        public string ProductoTexto{ get; set; }
        public double Cantidad{ get; set; }
        public int Almacen{ get; set; }
        public string AlmacenTexto{ get; set; }
        public int Almacen2{ get; set; }
        public string AlmacenTexto2{ get; set; }
        public int Responsable{ get; set; }
        public string ResponsableTexto{ get; set; }
        public int Familia{ get; set; }
        public string FamiliaTexto{ get; set; }
    }
}
