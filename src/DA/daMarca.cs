/*
 * Lists brands whose Nombre contains the filter; a null or empty filter lists every brand with a
 * non-NULL Nombre.
 */
using System.Data;
using BE;

namespace DA
{
    public class daMarca
    {
        public static DataTable Obtener(beMarca oBE)
        {
            return Conexion.ObtenerTabla("SELECT * FROM Marca WHERE Nombre LIKE '%' || @Nombre || '%'", "@Nombre", oBE.Nombre);
        }
    }
}
