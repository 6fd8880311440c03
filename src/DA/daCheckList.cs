/*
 * Reads and saves checklist rows through Conexion.
 */
using System.Data;
using BE;

namespace DA
{
    public class daCheckList
    {
        /// <summary>
        /// IDEquipo comes from the beEquipo argument, not oBE; an IDOrden_Servicio of 0 drops the
        /// order filter.
        /// </summary>
        public static DataTable Obtener(beCheckList oBE, beEquipo oBEQ)
        {
            return Conexion.ObtenerTabla("SELECT * FROM CheckList WHERE IDEquipo = @IDEquipo AND (@IDOrden_Servicio = 0 OR IDOrden_Servicio = @IDOrden_Servicio)",
                "@IDEquipo", oBEQ.IDEquipo, "@IDOrden_Servicio", oBE.IDOrden_Servicio);
        }

        public static void Registrar(beCheckList oBE)
        {
            // NULLIF turns id 0 into NULL so a new row is inserted without an explicit key; a
            // nonzero id replaces the row with that key.
            Conexion.Ejecutar("INSERT OR REPLACE INTO CheckList VALUES (NULLIF(@IDCheckList, 0), @IDOrden_Servicio, @IDEquipo, @Descripcion, @Estado)",
                "@IDCheckList", oBE.IDCheckList, "@IDOrden_Servicio", oBE.IDOrden_Servicio, "@IDEquipo", oBE.IDEquipo, "@Descripcion", oBE.Descripcion, "@Estado", oBE.Estado);
        }
    }
}
