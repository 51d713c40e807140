/*
 * Holds three strings and an integer passed to the constructor, each exposed through a plain
 * read-write property. The Serializable attribute lets serializers that honour it store the
 * private fields.
 */
using System;

namespace Controles.Objetos
{
    [System.SerializableAttribute()]
    public class NodoMenuRapido
    {
        private string tituloMenu;
        private string tituloVentana;
        private string ficha;
        private int tipo;
        /// <summary>
        /// Arguments are stored as given through the setters, with no null checks and no range
        /// check on Tipo.
        /// </summary>
        public NodoMenuRapido(string _tituloMenu, string _tituloVentana, string _ficha, int _tipo)
        {
            Tipo = _tipo;
            TituloMenu = _tituloMenu;
            TituloVentana = _tituloVentana;
            Ficha = _ficha;
        }

        public string TituloMenu
        {
            get { return tituloMenu; }
            set { tituloMenu = value; }
        }
        public string TituloVentana
        {
            get { return tituloVentana; }
            set { tituloVentana = value; }
        }
        public string Ficha
        {
            get { return ficha; }
            set { ficha = value; }
        }
        public int Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }
    }
}
