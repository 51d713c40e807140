/*
 * Serializable description of a table: its name, its record count and its Campo2 fields.
 */
using System.Collections.Generic;

namespace Controles.Objetos
{
    [System.Serializable]
    public class Tabla
    {
        /// <summary>
        /// Leaves Campos null, so AñadirCampo throws until Campos is assigned.
        /// </summary>
        public Tabla() { }
        public Tabla (string _nombre)
        {
            this.Nombre = _nombre;
            this.Campos = new List<Campo2>();
        }

        public string Nombre { get; set; }
        public int NumeroRegistros { get; set; }
        public List<Campo2> Campos { get; set; }

        public void AñadirCampo(Campo2 _campo)
        {
            this.Campos.Add(_campo);
        }
    }
}
