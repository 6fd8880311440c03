/*
 * Each test gets a new empty temporary database through the static connection string, so tests run
 * one at a time; Unica asserts exactly one row.
 */
using System.Data;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BL.Tests
{
    public class PruebaBase
    {
        public PruebaBase()
        {
            DA.Conexion.CadenaConexion = "Data Source=" + Path.GetTempFileName();
        }

        protected static DataRow Unica(DataTable dtbResultado)
        {
            return (DataRow)Assert.Single(dtbResultado.Rows);
        }
    }
}
