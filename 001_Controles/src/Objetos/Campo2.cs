using System;

namespace Controles.Objetos
{
    /// <summary>
    /// Campo de una tabla de la estructura: el tipo con que lo declara la aplicación (Codigo, Texto...)
    /// y el tipo de dato con que se guarda en SQLite (ENTERO, TEXTO...)
    /// </summary>
    [Serializable()]
    public class Campo2
    {
        private readonly Tipo tipo;

        public enum Tipo { Codigo, Fecha, Texto, Observaciones, Logico, Numero, Imagen, ENTERO, REAL, TEXTO, FECHA, CARACTER, MEMO, IMAGEN }

        public Campo2(string _nombre, bool _esClave, Tipo _tipo, int _tamano)
        {
            Nombre = _nombre;
            Indice = _esClave;
            tipo = _tipo;
            Tamano = _tamano;
        }

        public string Nombre { get; set; }
        public bool Indice { get; set; }
        public int Tamano { get; set; }

        public Tipo TipoDato
        {
            get
            {
                switch (tipo)
                {
                    case Tipo.Codigo: return Tipo.ENTERO;
                    case Tipo.Numero: return Tipo.REAL;
                    case Tipo.Texto: return Tipo.TEXTO;
                    case Tipo.Fecha: return Tipo.FECHA;
                    case Tipo.Logico: return Tipo.CARACTER;
                    case Tipo.Observaciones: return Tipo.MEMO;
                    case Tipo.Imagen: return Tipo.IMAGEN;
                    default: return tipo;
                }
            }
        }
    }
}
