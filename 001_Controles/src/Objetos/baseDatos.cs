using System;
using System.Collections.Generic;

namespace Controles.Objetos
{
    /// <summary>
    /// Serializable so the whole structure, tables included, can be serialized as one object.
    /// </summary>
    [Serializable()]
    //Objeto Base de datos que guarda un nombre, la version de la BD y la lista de tablas 
    public class BaseDatos
    {
        private Int32 versionbd;
        private String nombre;
        private List<Tabla> tablas;
        /// <summary>
        /// Tablas starts as an empty list, so AñadirTabla works without setup. The setter can still
        /// replace the list.
        /// </summary>
        public BaseDatos()
        {
            Tablas = new List<Tabla>();
        }

        //Guarda el nombre de la base de datos 
        public String Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }

        //Guarda la versión de la base de datos 
        public Int32 VersionBd
        {
            // Compared at startup with VERSIONBD in PARAMETROS to decide whether the schema pass
            // runs.
            get { return versionbd; }
            set { versionbd = value; }
        }

        //Guarda una Lista de tablas que tendrá la base de datos 
        public List<Tabla> Tablas
        {
            get { return tablas; }
            set { tablas = value; }
        }

        public void AñadirTabla(Tabla _tabla)
        {
            Tablas.Add(_tabla);
        }
    }
}
