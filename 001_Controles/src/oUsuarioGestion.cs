/// <summary>
/// Holds a user name, password and administrator flag as strings, all set by the constructor and
/// changeable afterwards.
/// </summary>
public class oUsuarioGestion
{

//constructor con los tres campos
        public oUsuarioGestion(string _usuario, string _contrasena, string _administrador)
        {
            Usuario = _usuario;
            Contrasena = _contrasena;
            Administrador = _administrador;
        }

        public string Usuario { get; set; }
        public string Contrasena  { get; set; }
        public string Administrador  { get; set; }

}
