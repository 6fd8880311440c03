/*
 * Searches and saves spare parts by name, equipment type and brand.
 */
using System.Data;
using BE;

namespace DA
{
    public class daRepuesto_Pieza
    {
        public static DataTable Obtener(beRepuesto_Pieza oBEr, beEquipo oBEe, beMarca oBEm)
        {
            // The name is a substring filter, but the type and brand ids come from the beEquipo
            // and beMarca arguments and must match exactly, so 0 matches only rows stored with 0.
            return Conexion.ObtenerTabla("SELECT * FROM Repuesto_Pieza WHERE Nombre LIKE '%' || @Nombre || '%' AND IDTipoEquipo = @IDTipoEquipo AND IDMarca = @IDMarca",
                "@Nombre", oBEr.Nombre, "@IDTipoEquipo", oBEe.IDTipoEquipo, "@IDMarca", oBEm.IDMarca);
        }

        public static void Registrar(beRepuesto_Pieza oBE)
        {
            // Id 0 becomes NULL through NULLIF and inserts a new row; a nonzero id replaces that
            // row.
            Conexion.Ejecutar("INSERT OR REPLACE INTO Repuesto_Pieza VALUES (NULLIF(@IDRepuesto_Pieza, 0), @IDTipoEquipo, @IDMarca, @Nombre)",
                "@IDRepuesto_Pieza", oBE.IDRepuesto_Pieza, "@IDTipoEquipo", oBE.IDTipoEquipo, "@IDMarca", oBE.IDMarca, "@Nombre", oBE.Nombre);
        }
    }
}
