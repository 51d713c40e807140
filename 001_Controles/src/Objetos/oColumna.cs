/*
 * Serializable row of up to ten string cells, Columna1 to Columna10. Ten constructors take one to
 * ten values and fill that many leading cells in order. The remaining cells stay null, so any code
 * that reads fixed positions has to allow for missing trailing values.
 */
using System;
using System.Windows.Forms;
using Controles.Componentes;

namespace Controles.Objetos
{
    [Serializable]
    public class oColumna
    {
        /// <summary>
        /// Full form; every cell is set, and a cell is null if its argument is null.
        /// </summary>
        public oColumna(string _c1, string _c2, string _c3, string _c4, string _c5, string _c6, string _c7, string _c8, string _c9, string _c10)
        {
            this.Columna1 = _c1;this.Columna2 = _c2;this.Columna3 = _c3;this.Columna4 = _c4;this.Columna5 = _c5;this.Columna6 = _c6;this.Columna7 = _c7;this.Columna8 = _c8;this.Columna9 = _c9;this.Columna10 = _c10;
        }
        /// <summary>
        /// Nine values; Columna10 stays null.
        /// </summary>
        public oColumna(string _c1, string _c2, string _c3, string _c4, string _c5, string _c6, string _c7, string _c8, string _c9)
        {
            this.Columna1 = _c1; this.Columna2 = _c2; this.Columna3 = _c3; this.Columna4 = _c4; this.Columna5 = _c5; this.Columna6 = _c6; this.Columna7 = _c7; this.Columna8 = _c8; this.Columna9 = _c9;
        }
        public oColumna(string _c1, string _c2, string _c3, string _c4, string _c5, string _c6, string _c7, string _c8)
        {
            this.Columna1 = _c1; this.Columna2 = _c2; this.Columna3 = _c3; this.Columna4 = _c4; this.Columna5 = _c5; this.Columna6 = _c6; this.Columna7 = _c7; this.Columna8 = _c8;
        }
        public oColumna(string _c1, string _c2, string _c3, string _c4, string _c5, string _c6, string _c7)
        {
            this.Columna1 = _c1; this.Columna2 = _c2; this.Columna3 = _c3; this.Columna4 = _c4; this.Columna5 = _c5; this.Columna6 = _c6; this.Columna7 = _c7;
        }
        public oColumna(string _c1, string _c2, string _c3, string _c4, string _c5, string _c6)
        {
            this.Columna1 = _c1; this.Columna2 = _c2; this.Columna3 = _c3; this.Columna4 = _c4; this.Columna5 = _c5; this.Columna6 = _c6;
        }        
        public oColumna(string _c1, string _c2, string _c3, string _c4, string _c5)
        {
            this.Columna1 = _c1; this.Columna2 = _c2; this.Columna3 = _c3; this.Columna4 = _c4; this.Columna5 = _c5;
        }
        public oColumna(string _c1, string _c2, string _c3, string _c4)
        {
            this.Columna1 = _c1; this.Columna2 = _c2; this.Columna3 = _c3; this.Columna4 = _c4;
        }        
        /// <summary>
        /// Example: new oColumna("A", "B", "C") sets Columna1 to Columna3 and leaves Columna4 to
        /// Columna10 null.
        /// </summary>
        public oColumna(string _c1, string _c2, string _c3)
        {
            this.Columna1 = _c1; this.Columna2 = _c2; this.Columna3 = _c3;
        }
        public oColumna(string _c1, string _c2)
        {
            this.Columna1 = _c1; this.Columna2 = _c2;
        }
        /// <summary>
        /// Single-value form; only Columna1 is set.
        /// </summary>
        public oColumna(string _c1)
        {
            this.Columna1 = _c1;
        }

        /// <summary>
        /// Cells can also be set after construction, including positions beyond the constructor's
        /// count. The type has no parameterless constructor, so XmlSerializer cannot create
        /// instances of it.
        /// </summary>
        public string Columna1 { get; set; }
        public string Columna2 { get; set; }
        public string Columna3 { get; set; }
        public string Columna4 { get; set; }
        public string Columna5 { get; set; }
        public string Columna6 { get; set; }
        public string Columna7 { get; set; }
        public string Columna8 { get; set; }
        public string Columna9 { get; set; }
        public string Columna10 { get; set; }
    }
}
