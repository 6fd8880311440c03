/*
 * Central SQLite access: each call opens a new connection from CadenaConexion, replays the
 * embedded schema script, binds name/value parameter pairs and runs one delegate that reads a
 * DataSet, a changed-row count or a scalar. No connection or transaction is kept between calls, so
 * successive calls from a caller run as separate operations.
 */
using System;
using System.Data;
using System.IO;
using Microsoft.Data.Sqlite;

namespace DA
{
    public class Conexion
    {
        /// <summary>
        /// Relative path, so the file resolves against the working directory; it is read on every
        /// call, so reassigning it redirects later calls.
        /// </summary>
        public static string CadenaConexion = "Data Source=Mantenimiento.db";

        /// <summary>
        /// Loaded once during type initialization; if the resource is absent the stream is null,
        /// the reader constructor throws and the class cannot be used.
        /// </summary>
        private static readonly string strEsquema = new StreamReader(typeof(Conexion).Assembly.GetManifestResourceStream("DA.Mantenimiento.sql")).ReadToEnd();

        private static T Abrir<T>(string strSql, object[] arrParametros, Func<SqliteCommand, T> fnEjecutar)
        {
            using (SqliteConnection oConexion = new SqliteConnection(CadenaConexion))
            {
                oConexion.Open();
                SqliteCommand oComando = oConexion.CreateCommand();
                // The schema script runs on every open, before the caller's statement, so it must
                // succeed against a database that already exists.
                oComando.CommandText = strEsquema;
                oComando.ExecuteNonQuery();
                oComando.CommandText = strSql;
                // Arguments come as name, value pairs: ("@Id", 5) binds @Id = 5; an odd count
                // throws when the missing value is read.
                for (int i = 0; i < arrParametros.Length; i += 2)
                {
                    // Null becomes "", which lets substring LIKE filters match everything; Guid
                    // values are bound as their string text, so Guid keys are stored and compared
                    // as text.
                    object oValor = arrParametros[i + 1] ?? "";
                    oComando.Parameters.AddWithValue((string)arrParametros[i], oValor is Guid ? oValor.ToString() : oValor);
                }
                return fnEjecutar(oComando);
            }
        }

        public static DataSet ObtenerDataSet(string strSql, params object[] arrParametros)
        {
            DataSet dtsResultado = new DataSet();
            // Load can infer keys and null rules from the reader's schema; turning constraints off
            // keeps rows that break them from throwing.
            dtsResultado.EnforceConstraints = false;
            return Abrir(strSql, arrParametros, oComando =>
            {
                // Reads every row into a table named "Tabla" while the connection is still open.
                dtsResultado.Load(oComando.ExecuteReader(), LoadOption.OverwriteChanges, "Tabla");
                return dtsResultado;
            });
        }

        public static DataTable ObtenerTabla(string strSql, params object[] arrParametros)
        {
            return ObtenerDataSet(strSql, arrParametros).Tables[0];
        }

        public static int Ejecutar(string strSql, params object[] arrParametros)
        {
            // Returns the changed-row count, which PerfilDA.EliminarPerfil and daTecnico.Eliminar
            // pass up to show whether a delete happened.
            return Abrir(strSql, arrParametros, oComando => oComando.ExecuteNonQuery());
        }

        public static object ObtenerValor(string strSql, params object[] arrParametros)
        {
            // Returns the first column of the first row of the first statement that yields rows,
            // which lets daEquipo read an id from a trailing SELECT.
            return Abrir(strSql, arrParametros, oComando => oComando.ExecuteScalar());
        }
    }
}
