/*
 * Holds one client's identity, contact and address data as plain read-write properties with no
 * checks or formatting.
 */
namespace NORTETIA.Objetos
{
    public class oCliente
    {
        /// <summary>
        /// Leaves Id at 0 and every string null, for callers that set the properties one by one.
        /// </summary>
        public oCliente() { }
        /// <summary>
        /// Callers must keep this parameter order, because all parameters after id are strings and
        /// swapping two of them still compiles.
        /// </summary>
        public oCliente( int id,
                         string nombre,
                         string nif,
                         string telefonos,
                         string fax,
                         string contacto,
                         string correoelectronico,
                         string domicilio,
                         string postal,
                         string poblacion,
                         string provincia,
                         string observaciones )
        {
            Id = id;
            Nombre = nombre;
            Nif = nif;
            Telefonos = telefonos;
            Fax = fax;
            Contacto = contacto;
            CorreoElectronico = correoelectronico;
            Domicilio = domicilio;
            Postal = postal;
            Poblacion = poblacion;
            Provincia = provincia;
            Observaciones = observaciones;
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
