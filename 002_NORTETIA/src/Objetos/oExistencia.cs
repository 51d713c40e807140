/*
 * Holds the stock of one product in one warehouse, with its family, product and warehouse names,
 * an optional image and minimum and maximum stock levels both overall and per warehouse. The
 * static methods each take two instances and return a negative, zero or positive int, matching
 * Comparison<oExistencia>, so any of them can be passed to List<oExistencia>.Sort. Each field has
 * an ascending and a descending variant; the descending one swaps the arguments rather than
 * negating the result.
 */
using System;
using System.Drawing;

namespace NORTETIA.Objetos
{
    public class oExistencia
    {
        public oExistencia()
        {}

        /// <summary>
        /// The numeric product and warehouse codes are not parameters here, so Producto, Id and
        /// Almacen stay 0 until set, and sorting by those codes sees equal keys.
        /// </summary>
        public oExistencia(string _almacen, string _codigo, string _producto, double _existencias, int _codfamilia, string _familia)
        {
            Codigo = _codigo;
            AlmacenTexto = _almacen;
            ProductoTexto = _producto;
            Existencias = _existencias;
            Familia = _codfamilia;
            FamiliaTexto = _familia;
        }

        /// <summary>
        /// Id is not stored on its own: it reads and writes Producto, so setting Id to 5 makes
        /// Producto 5.
        /// </summary>
        public int Id { get { return Producto; } set { Producto = value; } }
        public string Codigo { get; set; }
        public int Almacen { get; set; }
        /// <summary>
        /// Image from System.Drawing; null unless assigned, since neither constructor sets it.
        /// </summary>
        public Image Imagen { get; set; }
        public int Producto { get; set; }
        public string ProductoTexto { get; set; }
        public double Existencias { get; set; }
        public string AlmacenTexto { get; set; }
        public int Familia { get; set; }
        public string FamiliaTexto { get; set; }
        /// <summary>
        /// None of the four limit properties is set by a constructor, so they start at 0.
        /// </summary>
        public Double ExistenciasMinimasTotal { get; set; }
        public Double ExistenciasMaximasTotal { get; set; }
        public Double ExistenciasMaximasAlmacen { get; set; }
        public Double ExistenciasMinimasAlmacen { get; set; }

        /// <summary>
        /// For Producto 3 and 7, this returns 7.CompareTo(3), which is positive, so 7 is placed
        /// before 3.
        /// </summary>
        public static int OrdenaPorCodigoProductoDescendente(oExistencia o1, oExistencia o2)
        {
            return o2.Producto.CompareTo(o1.Producto);
        }
        public static int OrdenaPorCodigoProductoAscendente(oExistencia o1, oExistencia o2)
        {
            return o1.Producto.CompareTo(o2.Producto);
        }
        /// <summary>
        /// Ordinal comparison goes by character code and is case sensitive, so ascending puts
        /// "Zeta" before "alfa"; a null name sorts before any non-null name.
        /// </summary>
        public static int OrdenaPorNombreProductoDescendente(oExistencia o1, oExistencia o2)
        {
            return string.Compare(o2.ProductoTexto, o1.ProductoTexto, StringComparison.Ordinal);
        }
        public static int OrdenaPorNombreProductoAscendente(oExistencia o1, oExistencia o2)
        {
            return string.Compare(o1.ProductoTexto, o2.ProductoTexto, StringComparison.Ordinal);
        }
        public static int OrdenaPorCodigoAlmacenDescendente(oExistencia o1, oExistencia o2)
        {
            return o2.Almacen.CompareTo(o1.Almacen);
        }
        public static int OrdenaPorCodigoAlmacenAscendente(oExistencia o1, oExistencia o2)
        {
            return o1.Almacen.CompareTo(o2.Almacen);
        }
        public static int OrdenaPorNombreAlmacenDescendente(oExistencia o1, oExistencia o2)
        {
            return string.Compare(o2.AlmacenTexto, o1.AlmacenTexto, StringComparison.Ordinal);
        }
        public static int OrdenaPorNombreAlmacenAscendente(oExistencia o1, oExistencia o2)
        {
            return string.Compare(o1.AlmacenTexto, o2.AlmacenTexto, StringComparison.Ordinal);
        }
        /// <summary>
        /// Double.CompareTo treats NaN as smaller than every number, so in ascending order NaN
        /// stock values come first.
        /// </summary>
        public static int OrdenaPorCantidadDescendente(oExistencia o1, oExistencia o2)
        {
            return o2.Existencias.CompareTo(o1.Existencias);
        }
        public static int OrdenaPorCantidadAscendente(oExistencia o1, oExistencia o2)
        {
            return o1.Existencias.CompareTo(o2.Existencias);
        }
        public static int OrdenaPorCodigoFamiliaDescendente(oExistencia o1, oExistencia o2)
        {
            return o2.Familia.CompareTo(o1.Familia);
        }
        public static int OrdenaPorCodigoFamiliaAscendente(oExistencia o1, oExistencia o2)
        {
            return o1.Familia.CompareTo(o2.Familia);
        }
        public static int OrdenaPorNombreFamiliaDescendente(oExistencia o1, oExistencia o2)
        {
            return string.Compare(o2.FamiliaTexto, o1.FamiliaTexto, StringComparison.Ordinal);
        }
        public static int OrdenaPorNombreFamiliaAscendente(oExistencia o1, oExistencia o2)
        {
            return string.Compare(o1.FamiliaTexto, o2.FamiliaTexto, StringComparison.Ordinal);
        }

    }
}
