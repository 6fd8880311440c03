/*
 * Data access for service orders and their chosen parts in Orden_Servicio_Parte. Orders are saved
 * by upsert, parts are rewritten as a whole set through a separate call, and deleting an order
 * removes its part links first within the same command.
 */
using System.Data;
using BE;

namespace DA
{
    public class daOrden_Servicio
    {
        public static DataTable Obtener(beOrden_Servicio oBE)
        {
            // IDSolicitud_Mantenimiento 0 lists every order.
            return Conexion.ObtenerTabla("SELECT * FROM Orden_Servicio WHERE @IDSolicitud_Mantenimiento = 0 OR IDSolicitud_Mantenimiento = @IDSolicitud_Mantenimiento",
                "@IDSolicitud_Mantenimiento", oBE.IDSolicitud_Mantenimiento);
        }

        public static DataTable ObtenerPartes(beOrden_Servicio oBE, int intTipo)
        {
            // Lists each part of the equipment type with Seleccionado 1 when it is linked to this
            // order and 0 otherwise.
            return Conexion.ObtenerTabla("SELECT p.*, EXISTS (SELECT 1 FROM Orden_Servicio_Parte o WHERE o.IDOrden_Servicio = @IDOrden_Servicio AND o.IDParte = p.IDParte) AS Seleccionado FROM Parte p WHERE p.IDTipoEquipo = @IDTipoEquipo",
                "@IDOrden_Servicio", oBE.IDOrden_Servicio, "@IDTipoEquipo", intTipo);
        }

        public static void Registrar(beOrden_Servicio oBE)
        {
            // Partes is not written here and no id is returned, so parts for a new order need
            // RegistrarPartes once its id is known.
            Conexion.Ejecutar("INSERT OR REPLACE INTO Orden_Servicio VALUES (NULLIF(@IDOrden_Servicio, 0), @IDSolicitud_Mantenimiento, @IDTecnico, @Fecha)",
                "@IDOrden_Servicio", oBE.IDOrden_Servicio, "@IDSolicitud_Mantenimiento", oBE.IDSolicitud_Mantenimiento, "@IDTecnico", oBE.IDTecnico, "@Fecha", oBE.Fecha);
        }

        public static void RegistrarPartes(beOrden_Servicio oBE)
        {
            // Clears the order's links and inserts one row per id, so Partes replaces the previous
            // set and an empty list clears it; each Ejecutar runs on its own connection.
            Conexion.Ejecutar("DELETE FROM Orden_Servicio_Parte WHERE IDOrden_Servicio = @IDOrden_Servicio", "@IDOrden_Servicio", oBE.IDOrden_Servicio);
            foreach (int intIDParte in oBE.Partes)
            {
                Conexion.Ejecutar("INSERT INTO Orden_Servicio_Parte VALUES (@IDOrden_Servicio, @IDParte)", "@IDOrden_Servicio", oBE.IDOrden_Servicio, "@IDParte", intIDParte);
            }
        }

        public static void Eliminar(beOrden_Servicio oBE)
        {
            // Two statements in one command: the link rows are deleted first, then the order row.
            Conexion.Ejecutar("DELETE FROM Orden_Servicio_Parte WHERE IDOrden_Servicio = @IDOrden_Servicio; DELETE FROM Orden_Servicio WHERE IDOrden_Servicio = @IDOrden_Servicio",
                "@IDOrden_Servicio", oBE.IDOrden_Servicio);
        }
    }
}
