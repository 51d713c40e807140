/*
 * Carries one movement record, with integer codes and display texts side by side, a double
 * quantity, an image and a numeric date, and adds static comparison methods for sorting such
 * records. Each method has the (o1, o2) to int shape of Comparison<oMovimiento>, so it can be
 * passed to List<T>.Sort. In each ascending and descending pair only the operand order differs,
 * and the descending version compares o2 against o1. Texts are compared ordinally, and codes and
 * Cantidad with CompareTo.
 */
namespace NORTETIA.Objetos
{
    using System;
    using System.Drawing;

    public class oMovimiento
    {
        public oMovimiento()
        {

        }

        /// <summary>
        /// Sets AlmacenTexto and ProductoTexto but not Almacen or Producto, so those codes stay 0
        /// and every record built here ties when sorted by them; Proveedor and Cliente get codes
        /// but their texts stay null, as do CodMovimiento, Imagen, ClienteOProveedorTexto and the
        /// Responsable and Familia fields.
        /// </summary>
        public oMovimiento(string _almacen, string _producto, double _cantidad, string _fecha, int _fechaNumero,
                           int _proveedor, int _cliente)
        {
            this.AlmacenTexto = _almacen;
            this.ProductoTexto = _producto;
            this.Cantidad = _cantidad;
            this.FechaTexto = _fecha;
            this.Fecha = _fechaNumero;
            this.Proveedor = _proveedor;
            this.Cliente = _cliente;
        }

        public string CodMovimiento { get; set; }
        public int Producto { get; set; }
        public string ProductoTexto { get; set; }
        /// <summary>
        /// Fecha is the only key both date sorters use; FechaTexto is stored apart and never
        /// compared, so a list sorted by date only looks ordered if the two agree.
        /// </summary>
        public int Fecha { get; set; }
        public string FechaTexto { get; set; }
        public int Proveedor { get; set; }
        public string ProveedorTexto { get; set; }
        public int Cliente { get; set; }
        public string ClienteTexto { get; set; }
        /// <summary>
        /// Not derived from ClienteTexto or ProveedorTexto anywhere here, and no sorter reads it.
        /// </summary>
        public string ClienteOProveedorTexto { get; set; }
        public double Cantidad { get; set; }
        public Image Imagen { get; set; }
        public int Almacen { get; set; }
        public string AlmacenTexto { get; set; }
        public int Responsable { get; set; }
        public string ResponsableTexto { get; set; }
        public int Familia { get; set; }
        public string FamiliaTexto { get; set; }

        #region Ordenadores
        
        /// <summary>
        /// Descending order comes from swapping the operands: with o1.Fecha 5 and o2.Fecha 9,
        /// 9.CompareTo(5) is positive, so o1 sorts after o2 and the record with 9 comes first.
        /// </summary>
        public static int OrdenaPorFechaDescendente(oMovimiento o1, oMovimiento o2)
        {
            return o2.Fecha.CompareTo(o1.Fecha);
        }

        public static int OrdenaPorFechaAscendente(oMovimiento o1, oMovimiento o2)
        {
            return o1.Fecha.CompareTo(o2.Fecha);
        }

        public static int OrdenaPorCodigoProductoDescendente(oMovimiento o1, oMovimiento o2)
        {
            return o2.Producto.CompareTo(o1.Producto);
        }

        public static int OrdenaPorCodigoProductoAscendente(oMovimiento o1, oMovimiento o2)
        {
            return o1.Producto.CompareTo(o2.Producto);
        }

        /// <summary>
        /// CompareOrdinal ranks null below any non-null string, so in this descending order records
        /// with a null ProductoTexto end up last.
        /// </summary>
        public static int OrdenaPorNombreProductoDescendente(oMovimiento o1, oMovimiento o2)
        {
            return String.CompareOrdinal(o2.ProductoTexto, o1.ProductoTexto);
        }

        /// <summary>
        /// Ordinal comparison goes by UTF-16 code units, so it is case- and accent-sensitive:
        /// "Zeta" sorts before "agua" because 'Z' (90) is below 'a' (97).
        /// </summary>
        public static int OrdenaPorNombreProductoAscendente(oMovimiento o1, oMovimiento o2)
        {
            return String.CompareOrdinal(o1.ProductoTexto, o2.ProductoTexto);
        }

        public static int OrdenaPorCodigoAlmacenDescendente(oMovimiento o1, oMovimiento o2)
        {
            return o2.Almacen.CompareTo(o1.Almacen);
        }

        public static int OrdenaPorCodigoAlmacenAscendente(oMovimiento o1, oMovimiento o2)
        {
            return o1.Almacen.CompareTo(o2.Almacen);
        }

        public static int OrdenaPorNombreAlmacenDescendente(oMovimiento o1, oMovimiento o2)
        {
            return String.CompareOrdinal(o2.AlmacenTexto, o1.AlmacenTexto);
        }

        public static int OrdenaPorNombreAlmacenAscendente(oMovimiento o1, oMovimiento o2)
        {
            return String.CompareOrdinal(o1.AlmacenTexto, o2.AlmacenTexto);
        }

        /// <summary>
        /// Double.CompareTo ranks NaN below every number and equal to another NaN, so a NaN
        /// Cantidad sorts last here and first in the ascending version.
        /// </summary>
        public static int OrdenaPorCantidadDescendente(oMovimiento o1, oMovimiento o2)
        {
            return o2.Cantidad.CompareTo(o1.Cantidad);
        }

        public static int OrdenaPorCantidadAscendente(oMovimiento o1, oMovimiento o2)
        {
            return o1.Cantidad.CompareTo(o2.Cantidad);
        }

        public static int OrdenaPorCodigoProveedorDescendente(oMovimiento o1, oMovimiento o2)
        {
            return o2.Proveedor.CompareTo(o1.Proveedor);
        }

        public static int OrdenaPorCodigoProveedorAscendente(oMovimiento o1, oMovimiento o2)
        {
            return o1.Proveedor.CompareTo(o2.Proveedor);
        }

        public static int OrdenaPorNombreProveedorDescendente(oMovimiento o1, oMovimiento o2)
        {
            return String.CompareOrdinal(o2.ProveedorTexto, o1.ProveedorTexto);
        }

        public static int OrdenaPorNombreProveedorAscendente(oMovimiento o1, oMovimiento o2)
        {
            return String.CompareOrdinal(o1.ProveedorTexto, o2.ProveedorTexto);
        }

        public static int OrdenaPorCodigoClienteDescendente(oMovimiento o1, oMovimiento o2)
        {
            return o2.Cliente.CompareTo(o1.Cliente);
        }

        public static int OrdenaPorCodigoClienteAscendente(oMovimiento o1, oMovimiento o2)
        {
            return o1.Cliente.CompareTo(o2.Cliente);
        }

        public static int OrdenaPorNombreClienteDescendente(oMovimiento o1, oMovimiento o2)
        {
            return String.CompareOrdinal(o2.ClienteTexto, o1.ClienteTexto);
        }

        public static int OrdenaPorNombreClienteAscendente(oMovimiento o1, oMovimiento o2)
        {
            return String.CompareOrdinal(o1.ClienteTexto, o2.ClienteTexto);
        }

        public static int OrdenaPorCodigoResponsableDescendente(oMovimiento o1, oMovimiento o2)
        {
            return o2.Responsable.CompareTo(o1.Responsable);
        }

        public static int OrdenaPorCodigoResponsableAscendente(oMovimiento o1, oMovimiento o2)
        {
            return o1.Responsable.CompareTo(o2.Responsable);
        }

        public static int OrdenaPorNombreResponsableDescendente(oMovimiento o1, oMovimiento o2)
        {
            return String.CompareOrdinal(o2.ResponsableTexto, o1.ResponsableTexto);
        }

        public static int OrdenaPorNombreResponsableAscendente(oMovimiento o1, oMovimiento o2)
        {
            return String.CompareOrdinal(o1.ResponsableTexto, o2.ResponsableTexto);
        }
        /// <summary>
        /// The constructor never sets Familia or FamiliaTexto, so unless they are assigned
        /// afterwards every record compares equal in these four sorters (0 or null on both sides).
        /// </summary>
        public static int OrdenaPorCodigoFamiliaDescendente(oMovimiento o1, oMovimiento o2)
        {
            return o2.Familia.CompareTo(o1.Familia);
        }

        public static int OrdenaPorCodigoFamiliaAscendente(oMovimiento o1, oMovimiento o2)
        {
            return o1.Familia.CompareTo(o2.Familia);
        }

        public static int OrdenaPorNombreFamiliaDescendente(oMovimiento o1, oMovimiento o2)
        {
            return String.CompareOrdinal(o2.FamiliaTexto, o1.FamiliaTexto);
        }

        public static int OrdenaPorNombreFamiliaAscendente(oMovimiento o1, oMovimiento o2)
        {
            // Every sorter reads a property of both arguments, so the list being sorted must not
            // contain null elements.
            return String.CompareOrdinal(o1.FamiliaTexto, o2.FamiliaTexto);
        }

        #endregion
    }
}
