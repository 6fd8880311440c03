/*
 * Carries a user's account fields; UsuarioDA inserts NULL for UsuarioId so the key is left to the
 * database, and reads PerfilNombre from the joined Perfil table.
 */
using System;

namespace BE
{
    public class Usuario
    {
        public int UsuarioId { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public string Nombres { get; set; }
        public string Email { get; set; }
        public Guid PerfilId { get; set; }
        public string PerfilNombre { get; set; }
        public bool Estado { get; set; }
        public int Cod_RDC { get; set; }
    }
}
