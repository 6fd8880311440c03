/*
 * A Usuario subtype adding nothing; UsuarioDA.ObtenerUsuarios takes it as a search filter.
 */
namespace BE
{
    public class BEUsuario : Usuario
    {
    }
}
