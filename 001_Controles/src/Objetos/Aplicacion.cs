/*
 * Holds an application's short and long names, version and list of Modulo as a serializable
 * object. Each property reads or writes its backing field directly, with no checks.
 */
using System;
using System.Collections.Generic;

namespace Controles.Objetos
{
    /// <summary>
    /// Binary serialization requires every field type to be serializable, and that includes Modulo
    /// inside the list.
    /// </summary>
    [Serializable()]
    public class Aplicacion
    {
        private List<Modulo> modulos;
        private string nombreCorto;
        private string nombreLargo;
        private string version;
        public string NombreCorto
        {
            get { return nombreCorto; }
            set { nombreCorto = value; }
        }
        public string Version
        {
            get { return version; }
            set { version = value; }
        }
        public string NombreLargo
        {
            get { return nombreLargo; }
            set { nombreLargo = value; }
        }

        /// <summary>
        /// The getter returns the stored list itself, so callers who change it change this object,
        /// and it stays null until assigned.
        /// </summary>
        public List<Modulo> Modulos
        {
            get { return modulos; }
            set { modulos = value; }
        }
    }

}
