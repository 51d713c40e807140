/*
 * Holds one menu entry as plain settable properties. The shorter constructor calls the full one,
 * which does all the assignments.
 */
using System;

namespace Controles.Objetos
{
    /// <summary>
    /// Entrada del menú principal. Nivel es el código del nodo padre (0 en el primer nivel)
    /// </summary>
    [Serializable()]
    public class NodoMenu
    {
        /// <summary>
        /// Forwards with a null ToolTip, for entries that have none.
        /// </summary>
        public NodoMenu(int _codigo, int _nivel, string _tituloMenu, string _tituloVentana, string _ficha, bool _disponible, int _tipo)
            : this(_codigo, _nivel, _tituloMenu, _tituloVentana, _ficha, _disponible, _tipo, null)
        {
        }

        public NodoMenu(int _codigo, int _nivel, string _tituloMenu, string _tituloVentana, string _ficha, bool _disponible, int _tipo, string _toolTip)
        {
            Codigo = _codigo;
            Nivel = _nivel;
            TituloMenu = _tituloMenu;
            TituloVentana = _tituloVentana;
            Ficha = _ficha;
            Disponible = _disponible;
            Tipo = _tipo;
            ToolTip = _toolTip;
        }

        public int Codigo { get; set; }
        public int Nivel { get; set; }
        public string TituloMenu { get; set; }
        public string TituloVentana { get; set; }
        public string Ficha { get; set; }
        public bool Disponible { get; set; }
        public int Tipo { get; set; }
        public string ToolTip { get; set; }
        /// <summary>
        /// Neither constructor sets TieneEvento, so every new node starts with it false until a
        /// caller assigns it.
        /// </summary>
        public bool TieneEvento { get; set; }
    }
}
