/*
 * Data access for profiles and their menu assignments over Perfil, Menu and Perfil_Menu, with Guid
 * keys bound as text by Conexion. Menu reads share one base join that is narrowed to top-level
 * entries, while another query returns its complement, the menus not yet assigned.
 */
using System;
using System.Data;
using BE;

namespace DA
{
    public class PerfilDA
    {
        /// <summary>
        /// Ends in a WHERE condition so callers can append further AND clauses.
        /// </summary>
        private const string strMenusDelPerfil = "SELECT m.* FROM Menu m JOIN Perfil_Menu pm ON pm.MenuId = m.MenuId WHERE pm.PerfilId = @PerfilId";

        public static void InsertarPerfil(Perfil oPerfil)
        {
            // A key is generated only when the caller left it empty and is written back onto the
            // object, so the caller can reference the new profile afterwards.
            if (oPerfil.PerfilId == Guid.Empty)
            {
                oPerfil.PerfilId = Guid.NewGuid();
            }
            // Positional insert: the Perfil table's columns must be the id followed by the name.
            Conexion.Ejecutar("INSERT INTO Perfil VALUES (@PerfilId, @Nombre)", "@PerfilId", oPerfil.PerfilId, "@Nombre", oPerfil.Nombre);
        }

        public static int EliminarPerfil(Guid uidPerfilId)
        {
            // Deletes only when no user references the profile; returns 1 when deleted and 0 when
            // blocked or not found.
            return Conexion.Ejecutar("DELETE FROM Perfil WHERE PerfilId = @PerfilId AND NOT EXISTS (SELECT 1 FROM Usuario WHERE PerfilId = @PerfilId)", "@PerfilId", uidPerfilId);
        }

        public static DataTable ObtenerPerfiles(string strNombre)
        {
            return Conexion.ObtenerTabla("SELECT * FROM Perfil WHERE Nombre LIKE '%' || @Nombre || '%'", "@Nombre", strNombre);
        }

        public static DataSet ObtenerMenuXPerfilId(Guid uidPerfilId)
        {
            return Conexion.ObtenerDataSet(strMenusDelPerfil, "@PerfilId", uidPerfilId);
        }

        public static DataTable ObtenerMenuPrincipal(Guid uidPerfilId)
        {
            // A NULL or an empty MenuPadreId both count as a top-level menu.
            return Conexion.ObtenerTabla(strMenusDelPerfil + " AND IFNULL(m.MenuPadreId, '') = ''", "@PerfilId", uidPerfilId);
        }

        public static DataTable ObtenerMenuDisponibleXPerfilId(Guid uidPerfilId)
        {
            return Conexion.ObtenerTabla("SELECT * FROM Menu WHERE MenuId NOT IN (SELECT MenuId FROM Perfil_Menu WHERE PerfilId = @PerfilId)", "@PerfilId", uidPerfilId);
        }

        public static void InsertarPerfilUsuario(Guid uidPerfilId, Guid uidMenuId)
        {
            // OR IGNORE skips the row rather than raising when it would break a table constraint.
            Conexion.Ejecutar("INSERT OR IGNORE INTO Perfil_Menu VALUES (@PerfilId, @MenuId)", "@PerfilId", uidPerfilId, "@MenuId", uidMenuId);
        }

        public static void EliminarPerfilUsuario(Guid uidPerfilId, Guid uidMenuId)
        {
            Conexion.Ejecutar("DELETE FROM Perfil_Menu WHERE PerfilId = @PerfilId AND MenuId = @MenuId", "@PerfilId", uidPerfilId, "@MenuId", uidMenuId);
        }
    }
}
