/*
 * Carries one exit record as plain properties with no logic beyond the date text. Each coded
 * reference (product, warehouse, cause, client, responsible, family) is paired with a text
 * property for its display name. The date is held as an integer, and FechaTexto formats it on
 * every read.
 */
using System;

namespace NORTETIA.Objetos
{
    public class oSalida
    {
        #region "Constructores"
        public oSalida()
        {
        }

        /// <summary>
        /// Copies each argument into the property of the same name; the assignment order does not
        /// matter. FechaTexto takes no argument because it is computed from Fecha.
        /// </summary>
        public oSalida(Int32 _id, Int32 _fecha, Int32 _producto, Double _cantidad, Int32 _almacen, Int32 _causa,
            String _almacentexto, String _productotexto, String _causatexto, String _observaciones,
            Int32 _ajuste, Int32 _traspaso, Int32 _cliente, String _clientetexto, Int32 _responsable, String _responsabletexto,
            Int32 _familia, String _familiatexto )
        {
            Id = _id;
            Fecha = _fecha;
            Producto = _producto;
            Cantidad = _cantidad;
            Almacen = _almacen;
            Causa = _causa;
            AlmacenTexto = _almacentexto;
            ProductoTexto = _productotexto;
            CausaTexto = _causatexto;
            Ajuste = _ajuste;
            Traspaso = _traspaso;
            Observaciones = _observaciones;
            Cliente = _cliente;
            ClienteTexto = _clientetexto;
            Responsable = _responsable;
            ResponsableTexto = _responsabletexto;
            Familia = _familia;
            FamiliaTexto = _familiatexto;
        }
        #endregion

        #region "Propiedades"
        public Int32 Id { get; set; }
        /// <summary>
        /// The date as an integer; only FechaTexto turns it into text.
        /// </summary>
        public Int32 Fecha { get; set; }
        /// <summary>
        /// In effect this is read-only: the getter formats Fecha through Valoraciones.FormatoFecha
        /// on each read, and the empty setter drops any value assigned, so the text always follows
        /// Fecha.
        /// </summary>
        public String FechaTexto
        {
            get
            {
                return Controles.Funciones.Valoraciones.FormatoFecha(Fecha);
            }
            set
            {
            }

        }

        public Int32 Producto { get; set; }
        public String ProductoTexto { get; set; }
        public Double Cantidad { get; set; }
        public Int32 Almacen { get; set; }
        public String AlmacenTexto { get; set; }
        public Int32 Cliente { get; set; }
        public String ClienteTexto { get; set; }
        public Int32 Causa { get; set; }
        public String CausaTexto { get; set; }
        public String Observaciones { get; set; }
        /// <summary>
        /// Ajuste and Traspaso are plain integers with no text pair, unlike the other coded fields.
        /// </summary>
        public Int32 Ajuste { get; set; }
        public Int32 Traspaso { get; set; }
        public Int32 Responsable { get; set; }
        public String ResponsableTexto { get; set; }
        public Int32 Familia { get; set; }
        public String FamiliaTexto { get; set; }

        #endregion
    }
}
