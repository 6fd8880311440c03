/*
 * Reads and saves maintenance reports, filtering reads by a day range and optionally by service
 * order.
 */
using System;
using System.Data;
using BE;

namespace DA
{
    public class daInforme_Mantenimiento
    {
        public static DataTable Obtener(beInforme_Mantenimiento oBE, DateTime datFechaInicio, DateTime datFechaFin)
        {
            // date() drops the time of day, so both bounds count whole days: a start at 10:00 and
            // an end at 08:00 on a later day still include everything on both days.
            // IDOrden_Servicio 0 drops the order filter.
            return Conexion.ObtenerTabla("SELECT * FROM Informe_Mantenimiento WHERE date(Fecha) BETWEEN date(@FechaInicio) AND date(@FechaFin) AND (@IDOrden_Servicio = 0 OR IDOrden_Servicio = @IDOrden_Servicio)",
                "@FechaInicio", datFechaInicio, "@FechaFin", datFechaFin, "@IDOrden_Servicio", oBE.IDOrden_Servicio);
        }

        public static void Registrar(beInforme_Mantenimiento oBE)
        {
            // NULLIF turns id 0 into NULL so a new row is inserted; a nonzero id replaces that
            // row.
            Conexion.Ejecutar("INSERT OR REPLACE INTO Informe_Mantenimiento VALUES (NULLIF(@IDInforme_Mantenimiento, 0), @IDOrden_Servicio, @Fecha, @Descripcion)",
                "@IDInforme_Mantenimiento", oBE.IDInforme_Mantenimiento, "@IDOrden_Servicio", oBE.IDOrden_Servicio, "@Fecha", oBE.Fecha, "@Descripcion", oBE.Descripcion);
        }
    }
}
