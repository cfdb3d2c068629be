/*
 * Plain holder for a user name, password and administrator value, each kept as a string and set
 * through the constructor or properties.
 */
using Controles;

public class oUsuarioGestion
{
    string usuario;
    string contrasena;
    string administrador;
    public oUsuarioGestion(string _usuario, string _contrasena, string _administrador)
    {
        Usuario = _usuario;
        Contrasena = _contrasena;
        Administrador = _administrador;
    }
    public string Usuario { get => usuario; set => usuario = value; }
    public string Contrasena { get => contrasena; set => contrasena = value; }
    public string Administrador { get => administrador; set => administrador = value; }
}
