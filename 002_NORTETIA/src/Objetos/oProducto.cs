/*
 * Carries one product's data as settable properties. The two-argument constructor sets only Codigo
 * and Nombre, and every other property stays at its default (0 or null) until assigned.
 */
using System;

namespace NORTETIA.Objetos
{
    public class oProducto
    {
        #region "Constructores"

        public oProducto()
        {

        }

        public oProducto(Int32 _codigo, String _nombre)
        {
            Codigo = _codigo;
            Nombre = _nombre;
        }

        #endregion

        #region "Propiedades"

        public Int32 Codigo { get; set; }
        public Int32 Familia { get; set; }
        public String FamiliaNombre { get; set; }
        public String Nombre { get; set; }
        public String Observaciones { get; set; }
        /// <summary>
        /// Stock limits come in two scopes, a total and a per-warehouse value, each kept as a
        /// separate Double.
        /// </summary>
        public Double ExistenciasMinimasTotal { get; set; }
        public Double ExistenciasMaximasTotal { get; set; }
        public Double ExistenciasMaximasAlmacen { get; set; }
        public Double ExistenciasMinimasAlmacen { get; set; }

        public String NoCuentaStock { get; set; }

        public Byte[] Imagen { get; set; }

        public Double ExistenciasTotales { get; set; }

        #endregion
    }
}
