/*
 * Serializable description of one form or grid column: its position, source column and table,
 * header and width, data type, and display flags such as alignment overrides, bold, visibility,
 * background colour and related-field markers. The three constructors fill progressively more of
 * these values. Every other member keeps its type default until its property is set.
 * ordenarPorCodigo lets a list of these objects be sorted into order by Orden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Controles.Componentes;

namespace Controles.Objetos {
    [Serializable]
    public class campoFormulario
    {       
        /// <summary>
        /// Backing fields for the properties below. None of the setters validate, so any width,
        /// order or decimal count, including a negative one, is stored as given.
        /// </summary>
        private int orden;
        private string columna;
        private string tabla;
        private bool esIndice;
        private bool esCaracter;
        private string cabecera;
        private int ancho;
        private Entrada.TipoDato tipo;
        private bool forzarCentrado;
        private bool forzarDerecha;
        private bool forzarIzquierda;
        private bool esFechaEntera;
        private int numeroDecimales;
        private bool tablanegrita;
        private bool esVisible;
        private Color colorFondoTabla;
        private bool esRelacionado;
        private bool esRelacionadoNoVisible;
        private bool esporcentaje;
        
        /// <summary>
        /// Minimal form: only order and column name are set. Header and table stay null, width
        /// stays 0, flags stay false and ColorFondoTabla stays Color.Empty.
        /// </summary>
        public  campoFormulario(int _orden, string _columna)
        {
            this.Orden = _orden;
            Columna = _columna;
            numeroDecimales = 0;
        }

        /// <summary>
        /// Adds header and width; type, table and all flags keep their defaults.
        /// </summary>
        public campoFormulario(int _orden, string _columna, string _cabecera, int _ancho)
        {
            this.Orden = _orden;
            Columna = _columna;
            Cabecera = _cabecera;
            Ancho = _ancho;
            numeroDecimales = 0;
        }
        /// <summary>
        /// Fullest form: it also sets the data type, the index and character flags, the table and
        /// the percentage flag. Alignment, visibility and colour still need their setters.
        /// </summary>
        public campoFormulario(int _orden, string _columna, string _cabecera, int _ancho, Entrada.TipoDato _tipo, bool _esindice, bool _escaracter, string _tabla, bool _esporcentaje)
        {
            this.Orden = _orden;
            Columna = _columna;
            Cabecera = _cabecera;
            Ancho = _ancho;
            Tipo = _tipo;
            EsIndice = _esindice;
            EsCaracter = _escaracter;
            this.Tabla = _tabla;            
            numeroDecimales = 0;
            EsPorcentaje = _esporcentaje;
        }

        public int Orden
        {
            get
            {
                return orden;
            }
            set 
            { 
                orden = value; 
            }
        }
        /// <summary>
        /// Starts at zero in every constructor and changes only through this setter.
        /// </summary>
        public int NumeroDecimales
        {
            get
            {
                return numeroDecimales;
            }
            set 
            { 
                numeroDecimales = value; 
            }
        }
        public string Tabla
        {
            get
            {
                return tabla;
            }
            set 
            { 
                tabla = value; 
            }
        }
        public bool EsCaracter
        {
            get
            {
                return esCaracter;
            }
            set 
            { 
                esCaracter = value; 
            }
        }

        public bool EsPorcentaje
        {
            get
            {
                return esporcentaje;
            }
            set
            {
                esporcentaje = value;
            }
        }

        /// <summary>
        /// The three alignment overrides are independent booleans; nothing in this class stops more
        /// than one of them being true at once.
        /// </summary>
        public bool ForzarCentrado
        {
            get
            {
                return forzarCentrado;
            }
            set 
            { 
                forzarCentrado = value; 
            }
        }
        public bool ForzarDerecha
        {
            get
            {
                return forzarDerecha;
            }
            set 
            { 
                forzarDerecha = value; 
            }
        }
        public bool ForzarIzquierda
        {
            get
            {
                return forzarIzquierda;
            }
            set 
            { 
                forzarIzquierda = value; 
            }
        }
        public bool EsFechaEntera
        {
            get
            {
                return esFechaEntera;
            }
            set 
            { 
                esFechaEntera = value; 
            }
        }
        public bool TablaNegrita
        {
            get
            {
                return tablanegrita;
            }
            set 
            { 
                tablanegrita = value; 
            }
        }
        /// <summary>
        /// Starts false in all three constructors and has to be set explicitly.
        /// </summary>
        public bool EsVisible
        {
            get
            {
                return esVisible;
            }
            set
            {
                esVisible = value;
            }
        }
        public Color ColorFondoTabla
        {
            get
            {
                return colorFondoTabla;
            }
            set
            {
                colorFondoTabla = value;
            }
        }
        public bool EsRelacionado
        {
            get
            {
                return esRelacionado;
            }
            set
            {
                esRelacionado = value;
            }
        }
        
        public bool EsRelacionadoNoVisible
        {
            get
            {
                return esRelacionadoNoVisible;
            }
            set
            {
                esRelacionadoNoVisible = value;
            }            
        }
        /// <summary>
        /// Holds the enumeration's zero value when a constructor without a type argument is used.
        /// </summary>
        public Entrada.TipoDato Tipo
        {
            get
            {
                return tipo;
            }
            set 
            { 
                tipo = value; 
            }
        }
        public string Columna
        {
            get
            {
                return columna;
            }
            set 
            { 
                columna = value; 
            }
        }
        public bool EsIndice
        {
            get
            {
                return esIndice;
            }
            set 
            { 
                esIndice = value; 
            }
        }
        public string Cabecera
        {
            get
            {
                return cabecera;
            }
            set 
            { 
                cabecera = value; 
            }
        }
        public int Ancho
        {
            get
            {
                return ancho;
            }
            set
            {
                ancho = value;
            }
        }

        /// <summary>
        /// Comparison for List.Sort that gives ascending Orden, so orders 3, 1, 2 sort to 1, 2, 3.
        /// It reads the fields directly and throws on a null argument. Because List.Sort is
        /// unstable, entries with equal Orden may swap places.
        /// </summary>
        public static int ordenarPorCodigo(campoFormulario P1, campoFormulario P2)
        {
            return P1.orden.CompareTo(P2.orden);
        }
    }
}
