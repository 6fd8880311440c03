/*
 * Lists models matching the brand id from beModelo and the equipment type id from beEquipo, both
 * exactly.
 */
using System.Data;
using BE;

namespace DA
{
    public class daModelo
    {
        public static DataTable Obtener(beModelo oBE, beEquipo oBEQ)
        {
            return Conexion.ObtenerTabla("SELECT * FROM Modelo WHERE IDMarca = @IDMarca AND IDTipoEquipo = @IDTipoEquipo", "@IDMarca", oBE.IDMarca, "@IDTipoEquipo", oBEQ.IDTipoEquipo);
        }
    }
}
