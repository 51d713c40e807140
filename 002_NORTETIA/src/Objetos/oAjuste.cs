/*
 * Holds one adjustment record as a plain data object. It carries numeric keys for product,
 * warehouse, responsible person and family, each paired with a display text, plus a quantity and
 * an integer date. The date text is worked out from the integer date each time it is read.
 */
using System;

namespace NORTETIA.Objetos
{
    public class oAjuste
    {
        public oAjuste()
        {

        }

        /// <summary>
        /// Copies each argument straight into its property, with no checks that a text matches its
        /// key.
        /// </summary>
        public oAjuste(int _id, int _fecha, int _producto, double _cantidad, int _almacen, string _almacentexto, string _productotexto, int _responsable, string _responsabletexto, int _familia, string _familiatexto)
        {
            this.Id = _id;
            this.Fecha = _fecha;
            this.Producto = _producto;
            this.Cantidad = _cantidad;
            this.Almacen = _almacen;
            this.AlmacenTexto = _almacentexto;
            this.ProductoTexto = _productotexto;
            this.Responsable = _responsable;
            this.ResponsableTexto = _responsabletexto;
            this.Familia = _familia;
            this.FamiliaTexto = _familiatexto;
        }

        public Int32 Id { get; set; }
        public Int32 Fecha { get; set; }
        public string FechaTexto
        {
            get
            {
                // Computed on every read, so it follows later changes to Fecha.
                return Controles.Funciones.Valoraciones.FormatoFecha(Fecha);
            }
            set
            {
                // Assigning a value has no effect, because reads always come from Fecha.
                ;
            }
        }
        public Int32 Producto { get; set; }
        public string ProductoTexto { get; set; }
        public Double Cantidad { get; set; }
        public Int32 Almacen { get; set; }
        public string AlmacenTexto { get; set; }
        public Int32 Responsable { get; set; }
        public string ResponsableTexto { get; set; }
        public Int32 Familia { get; set; }
        public string FamiliaTexto { get; set; }

    }
}
