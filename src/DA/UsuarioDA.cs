/*
 * Data access for users: insert, delete, password change and lookups that share one select joining
 * each user to its profile name. Searches use substring LIKE matches, where Conexion turns a null
 * filter into "" that matches any non-NULL value, while login checks and password updates need
 * exact matches on login and password.
 */
using System;
using System.Data;
using BE;

namespace DA
{
    public class UsuarioDA
    {
        /// <summary>
        /// LEFT JOIN keeps users whose PerfilId matches no profile, with PerfilNombre NULL; callers
        /// append their WHERE clause to this string.
        /// </summary>
        private const string strSelect = "SELECT u.*, p.Nombre AS PerfilNombre FROM Usuario u LEFT JOIN Perfil p ON p.PerfilId = u.PerfilId";

        public static void InsertarUsuario(Usuario oUsuario)
        {
            // Positional insert in the table's column order; NULL in the first column leaves the
            // key to the database, and Estado is bound by the provider as integer 1 or 0.
            Conexion.Ejecutar("INSERT INTO Usuario VALUES (NULL, @Login, @Password, @Nombres, @Email, @PerfilId, @Estado, @Cod_RDC)",
                "@Login", oUsuario.Login, "@Password", oUsuario.Password, "@Nombres", oUsuario.Nombres,
                "@Email", oUsuario.Email, "@PerfilId", oUsuario.PerfilId, "@Estado", oUsuario.Estado, "@Cod_RDC", oUsuario.Cod_RDC);
        }

        public static void EliminarUsuario(int intUsuarioId)
        {
            Conexion.Ejecutar("DELETE FROM Usuario WHERE UsuarioId = @UsuarioId", "@UsuarioId", intUsuarioId);
        }

        public static DataTable ObtenerDetalleUsuario(int intUsuarioId)
        {
            // One user by id; the table is empty when none exists.
            return Conexion.ObtenerTabla(strSelect + " WHERE u.UsuarioId = @UsuarioId", "@UsuarioId", intUsuarioId);
        }

        public static DataTable ObtenerUsuarios(string strNombres)
        {
            // An empty or null filter lists every user whose Nombres is not NULL.
            return Conexion.ObtenerTabla(strSelect + " WHERE u.Nombres LIKE '%' || @Nombres || '%'", "@Nombres", strNombres);
        }

        public static DataTable ObtenerUsuarios(BEUsuario oBE)
        {
            // All three filters must match; NULL LIKE anything is not true, so users without an
            // Email drop out even when the Email filter is empty.
            return Conexion.ObtenerTabla(strSelect + " WHERE u.Login LIKE '%' || @Login || '%' AND u.Nombres LIKE '%' || @Nombres || '%' AND u.Email LIKE '%' || @Email || '%'",
                "@Login", oBE.Login, "@Nombres", oBE.Nombres, "@Email", oBE.Email);
        }

        public static DataTable ObtenerUsuariosXPerfilId(Guid uidPerfilId)
        {
            // Exact match on the profile Guid, compared as text.
            return Conexion.ObtenerTabla(strSelect + " WHERE u.PerfilId = @PerfilId", "@PerfilId", uidPerfilId);
        }

        public static DataTable ObtenerUsuariosRDC(int intCod_RDC)
        {
            // Exact match on Cod_RDC; users stored with 0 appear for a filter of 0.
            return Conexion.ObtenerTabla(strSelect + " WHERE u.Cod_RDC = @Cod_RDC", "@Cod_RDC", intCod_RDC);
        }

        public static DataTable ObtenerUsuariosQA(int intUsuarioId)
        {
            // QA-profile users sharing the given user's Cod_RDC; if that user doesn't exist the
            // subquery yields NULL and nothing matches.
            return Conexion.ObtenerTabla(strSelect + " WHERE p.Nombre = 'QA' AND u.Cod_RDC = (SELECT Cod_RDC FROM Usuario WHERE UsuarioId = @UsuarioId)", "@UsuarioId", intUsuarioId);
        }

        public static DataSet ValidarUsuario(string strLogin, string strPassword)
        {
            // An empty result table means the login and password pair matched no user.
            return Conexion.ObtenerDataSet(strSelect + " WHERE u.Login = @Login AND u.Password = @Password", "@Login", strLogin, "@Password", strPassword);
        }

        public static void ActualizarPassword(string strLogin, string strPasswordNuevo, string strPasswordAntiguo)
        {
            // Updates only when the current password matches; otherwise no row changes.
            Conexion.Ejecutar("UPDATE Usuario SET Password = @PasswordNuevo WHERE Login = @Login AND Password = @PasswordAntiguo",
                "@Login", strLogin, "@PasswordNuevo", strPasswordNuevo, "@PasswordAntiguo", strPasswordAntiguo);
        }

        public static DataTable RecuperarPassword(string strLogin)
        {
            // Exact login lookup returning its login, email and password columns, or an empty
            // table.
            return Conexion.ObtenerTabla("SELECT Login, Email, Password FROM Usuario WHERE Login = @Login", "@Login", strLogin);
        }
    }
}
