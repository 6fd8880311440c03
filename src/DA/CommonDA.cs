/*
 * Runs shared lookups through Conexion: a uniqueness check for profile names and user logins, plus
 * reads of exchange rates and of departments, provinces and districts, each narrowed by its
 * parent's Guid.
 */
using System;
using System.Data;

namespace DA
{
    public class CommonDA
    {
        public static bool ValidarNombre(Guid uidId, int intUsuarioId, string strNombre, string strTipo)
        {
            // Any strTipo other than "Perfil" checks Usuario logins. Each query skips the record
            // being edited, so a record keeps its own name: login "jperez" stored with UsuarioId 5
            // counts 0 for id 5 (true) and 1 for id 0 (false).
            string strSql = strTipo == "Perfil"
                ? "SELECT COUNT(*) FROM Perfil WHERE Nombre = @Nombre AND PerfilId <> @Id"
                : "SELECT COUNT(*) FROM Usuario WHERE Login = @Nombre AND UsuarioId <> @UsuarioId";
            // All three parameters are bound every time; each query uses only the ones it names,
            // and a count of 0 means the name is free.
            return Convert.ToInt32(Conexion.ObtenerValor(strSql, "@Nombre", strNombre, "@Id", uidId, "@UsuarioId", intUsuarioId)) == 0;
        }

        public static DataTable ObtenerTodosTipoCambios(string strCriterio)
        {
            // || concatenates in SQLite, so a null or empty criterion (null becomes "" in
            // Conexion) matches every row whose Moneda is not NULL, newest first.
            return Conexion.ObtenerTabla("SELECT * FROM TipoCambio WHERE Moneda LIKE '%' || @Criterio || '%' ORDER BY Fecha DESC", "@Criterio", strCriterio);
        }

        public static DataTable ObtenerDepartamentos()
        {
            return Conexion.ObtenerTabla("SELECT * FROM Departamento ORDER BY Nombre");
        }

        public static DataTable ObtenerProvincias(Guid uidDepartamentoId)
        {
            return Conexion.ObtenerTabla("SELECT * FROM Provincia WHERE DepartamentoId = @DepartamentoId ORDER BY Nombre", "@DepartamentoId", uidDepartamentoId);
        }

        public static DataTable ObtenerDistritos(Guid uidProvinciaId)
        {
            return Conexion.ObtenerTabla("SELECT * FROM Distrito WHERE ProvinciaId = @ProvinciaId ORDER BY Nombre", "@ProvinciaId", uidProvinciaId);
        }
    }
}
