using System;

namespace NORTETIA.Objetos
{
    /*Clase Neutro. Para operaciones en las que no es relevante si es una compra o una venta. Se usa, por ejemplo, para realizar cálculos sobre cantidades netas*/
    public class oNeutro
    {
        //Habitual y obligatorio para serializar
        public oNeutro()
        {
        }

                /*Constructor Neutro. */
                public oNeutro(string _codigo, string _nombre, string _fecha, string _tipojuego, double _cantidad, string _tipo, int _fechanumero)
        {
            // The parameter order differs from the property order: _tipojuego comes before
            // _cantidad and _tipo, and _fechanumero comes last.
            Codigo = _codigo; Nombre = _nombre; Fecha = _fecha; Tipo = _tipo; Cantidad = _cantidad;Tipojuego=_tipojuego; FechaNumero = _fechanumero;
        }
	
        /*Código del jugador*/
        public string Codigo { get; set; }

        /*Nombre del jugador*/
        public string Nombre { get; set; }

        /*Fecha del transpaso en formato 1ª: dd/mm/aa 2ª: aaaammdd (numérica)*/
        public string Fecha { get; set; }

        /*Fecha en formato numérico*/
        public int FechaNumero { get; set; }

        /*Tipo de movimiento del jugador IN u OUT*/
        public string Tipo { get; set; }

        /*Cantidad transpasada*/
        public double Cantidad { get; set; }

        /*Tipo del juego de esa venta o compra*/
        public string Tipojuego { get; set; }

        /*Ord*/
        public static int OrdenaPorFechaDescendente(oNeutro o1, oNeutro o2)
        {
            // Descending order comes from swapping the operands. FechaNumero is compared rather
            // than the Fecha text because a numeric date in aaaammdd form sorts in true date
            // order, while dd/mm/aa text would not.
            return o2.FechaNumero.CompareTo(o1.FechaNumero);
        }

        //Descendente
        public static int OrdenaPorTipoDescendente(oNeutro o1, oNeutro o2)
        {
            // Ordinal comparison is case-sensitive and ignores culture. String.Compare places a
            // null Tipojuego before any non-null value.
            return String.Compare(o2.Tipojuego, o1.Tipojuego, StringComparison.Ordinal);
        }

        /*Ord Ascend*/
        public static int OrdenaPorFechaAscendente(oNeutro o1, oNeutro o2)
        {
            // This is the ascending counterpart of OrdenaPorFechaDescendente.
            return o1.FechaNumero.CompareTo(o2.FechaNumero);
        }

        //Ascendente
        public static int OrdenaPorTipoAscendente(oNeutro o1, oNeutro o2)
        {
            return String.Compare(o1.Tipojuego, o2.Tipojuego, StringComparison.Ordinal);
        }
    }
}
