using System.Data;
using BE;

namespace DA
{
    /// <summary>
    /// Lists parts of one equipment type by exact IDTipoEquipo.
    /// </summary>
    public class daParte
    {
        public static DataTable Obtener(beParte oBE)
        {
            return Conexion.ObtenerTabla("SELECT * FROM Parte WHERE IDTipoEquipo = @IDTipoEquipo", "@IDTipoEquipo", oBE.IDTipoEquipo);
        }
    }
}
