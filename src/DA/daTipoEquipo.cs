/*
 * Returns one equipment type by id, or every type when the id is 0.
 */
using System.Data;

namespace DA
{
    public class daTipoEquipo
    {
        public static DataTable Obtener(int intIDTipoEquipo)
        {
            return Conexion.ObtenerTabla("SELECT * FROM TipoEquipo WHERE @IDTipoEquipo = 0 OR IDTipoEquipo = @IDTipoEquipo", "@IDTipoEquipo", intIDTipoEquipo);
        }
    }
}
