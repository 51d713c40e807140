/*
 * Holds a record with an integer Id and eleven string properties, filled either one by one after
 * the parameterless constructor or all at once by the twelve-argument one.
 */
namespace NORTETIA.Objetos
{
    public class oProveedor
    {

        public oProveedor()
        {
        }
        /// <summary>
        /// Assigns each argument to the property of the same name; every argument after id is a
        /// string, so swapping two of them still compiles and quietly stores the values in the
        /// wrong properties.
        /// </summary>
        public oProveedor(int id, string nombre, string nif, string telefonos, string fax, string contacto,
                          string correoelectronico, string domicilio, string postal, string poblacion,
                          string provincia, string observaciones)
        {
            this.Id = id;
            this.Nombre = nombre;
            this.Nif = nif;
            this.Telefonos = telefonos;
            this.Fax = fax;
            this.Contacto = contacto;
            this.CorreoElectronico = correoelectronico;
            this.Domicilio = domicilio;
            this.Postal = postal;
            this.Poblacion = poblacion;
            this.Provincia = provincia;
            this.Observaciones = observaciones;
        }

        public int Id { get; set; }
        public string Nombre { get; set; }
        public string Nif { get; set; }
        public string Telefonos { get; set; }
        public string Fax { get; set; }
        public string Contacto { get; set; }
        public string CorreoElectronico { get; set; }
        public string Domicilio { get; set; }
        public string Postal { get; set; }
        public string Poblacion { get; set; }
        public string Provincia { get; set; }
        public string Observaciones { get; set; }
    }
}
