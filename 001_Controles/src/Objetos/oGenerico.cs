/*
 * Plain data holder for an id, name, date text, amount, expense type and image bytes.
 */
using System;

namespace Controles.Objetos
{
    public class oGenerico
    {
        public oGenerico()
        {
        }

        /// <summary>
        /// Sets only Id and Nombre; the other properties keep their defaults.
        /// </summary>
        public oGenerico(Int32 _id, String _nombre)
        {
            Id = _id;
            Nombre = _nombre;
        }

        public Int32 Id { get; set; }

        public String Nombre { get; set; }

        public String Fecha { get; set; }

        public Double Cantidad { get; set; }

        public String TipoGasto { get; set; }

        public Byte[] Imagen { get; set; }
    }
}
