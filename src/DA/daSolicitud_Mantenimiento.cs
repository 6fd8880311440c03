/*
 * Lists, saves and deletes maintenance requests for equipment items.
 */
using System.Data;
using BE;

namespace DA
{
    public class daSolicitud_Mantenimiento
    {
        public static DataTable Obtener(beSolicitud_Mantenimiento oBE)
        {
            // IDEquipo 0 lists every request; otherwise only that item's, which Program reads to
            // find a new request's id.
            return Conexion.ObtenerTabla("SELECT * FROM Solicitud_Mantenimiento WHERE @IDEquipo = 0 OR IDEquipo = @IDEquipo", "@IDEquipo", oBE.IDEquipo);
        }

        public static void Registrar(beSolicitud_Mantenimiento oBE)
        {
            // Id 0 becomes NULL through NULLIF and inserts a new row; no id is returned, so
            // callers read it back with Obtener.
            Conexion.Ejecutar("INSERT OR REPLACE INTO Solicitud_Mantenimiento VALUES (NULLIF(@IDSolicitud_Mantenimiento, 0), @IDEquipo, @Fecha, @Descripcion)",
                "@IDSolicitud_Mantenimiento", oBE.IDSolicitud_Mantenimiento, "@IDEquipo", oBE.IDEquipo, "@Fecha", oBE.Fecha, "@Descripcion", oBE.Descripcion);
        }

        public static void Eliminar(beSolicitud_Mantenimiento oBE)
        {
            // Deletes by exact id; an absent id changes nothing.
            Conexion.Ejecutar("DELETE FROM Solicitud_Mantenimiento WHERE IDSolicitud_Mantenimiento = @IDSolicitud_Mantenimiento", "@IDSolicitud_Mantenimiento", oBE.IDSolicitud_Mantenimiento);
        }
    }
}
