/*
 * Describes a report and the columns it lists. A caller builds an oListado and then fills its
 * Columnas with oColumnaListado entries.
 */
using System;
using System.Collections.Generic;

namespace Controles.Objetos
{
    /// <summary>
    /// Definición de un listado: los objetos que lee, el archivo rdlc que se escribe y sus columnas
    /// </summary>
    public class oListado
    {
        /// <summary>
        /// Forwards with Apaisado set to false.
        /// </summary>
        public oListado(int _codigo, string _titulo, Type _objeto, string _nombreArchivo, string _clave)
            : this(_codigo, _titulo, _objeto, _nombreArchivo, _clave, false)
        {
        }

        public oListado(int _codigo, string _titulo, Type _objeto, string _nombreArchivo, string _clave, bool _apaisado)
        {
            Codigo = _codigo;
            Titulo = _titulo;
            Objeto = _objeto;
            NombreArchivo = _nombreArchivo;
            Apaisado = _apaisado;
            // Columnas starts as an empty list, so columns can be added straight away without a
            // null check.
            Columnas = new List<oColumnaListado>();
        }

        public int Codigo { get; set; }
        public string Titulo { get; set; }
        public Type Objeto { get; set; }
        public string NombreArchivo { get; set; }
        /// <summary>
        /// No constructor sets NombreClase, so it stays null until a caller assigns it.
        /// </summary>
        public string NombreClase { get; set; }
        public bool Apaisado { get; set; }
        public List<oColumnaListado> Columnas { get; set; }
    }

    public class oColumnaListado
    {
        /// <summary>
        /// Forwards with String.Empty as Clave, so a column built this way never has a null Clave.
        /// </summary>
        public oColumnaListado(string _nombre, string _titulo, double _ancho)
            : this(_nombre, _titulo, _ancho, String.Empty)
        {
        }

        public oColumnaListado(string _nombre, string _titulo, double _ancho, string _clave)
        {
            Nombre = _nombre;
            Titulo = _titulo;
            Ancho = _ancho;
            Clave = _clave;
        }

        public string Nombre { get; set; }
        public string Titulo { get; set; }
        /// <summary>
        /// Ancho is stored as given; nothing here checks its range.
        /// </summary>
        public double Ancho { get; set; }
        public string Clave { get; set; }
    }
}
