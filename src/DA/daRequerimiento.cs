/*
 * Reads and saves spare-part requirements per service order.
 */
using System.Data;
using BE;

namespace DA
{
    public class daRequerimiento
    {
        public static DataTable Obtener(beRequerimiento oBE)
        {
            // Exact order id with no shortcut for 0, so 0 matches only rows stored with 0.
            return Conexion.ObtenerTabla("SELECT * FROM Requerimiento WHERE IDOrden_Servicio = @IDOrden_Servicio", "@IDOrden_Servicio", oBE.IDOrden_Servicio);
        }

        public static void Registrar(beRequerimiento oBE)
        {
            // NULLIF turns id 0 into NULL, inserting a new row; a nonzero id replaces it.
            Conexion.Ejecutar("INSERT OR REPLACE INTO Requerimiento VALUES (NULLIF(@IDRequerimiento, 0), @IDOrden_Servicio, @IDRepuesto_Pieza, @Cantidad)",
                "@IDRequerimiento", oBE.IDRequerimiento, "@IDOrden_Servicio", oBE.IDOrden_Servicio, "@IDRepuesto_Pieza", oBE.IDRepuesto_Pieza, "@Cantidad", oBE.Cantidad);
        }
    }
}
