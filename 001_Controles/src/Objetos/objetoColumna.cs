/*
 * Serializable description of a grid column: its source table, column name, header text and width.
 */
using System;
using System.Windows.Forms;
using Controles.Componentes;

namespace Controles.Objetos
{
    [Serializable]
    public class objetoColumna
    {
        public objetoColumna(string _tabla, string _columna, string _cabecera, int _anchura)
        {
            this.Tabla=_tabla;
            this.Columna = _columna;
            this.Cabecera = _cabecera;
            this.Anchura = _anchura;
        }

        public string Tabla { get; set; }
        public string Columna { get; set; }
        public string Cabecera { get; set; }
        public int Anchura { get; set; }
        /// <summary>
        /// The constructor does not set this, so it stays null until assigned.
        /// </summary>
        public string Tipo { get; set; }
    }
}
