/*
 * Holds a profile's Guid key and name, the shape PerfilDA inserts.
 */
using System;

namespace BE
{
    public class Perfil
    {
        public Guid PerfilId { get; set; }
        public string Nombre { get; set; }
    }
}
