/*
 * Reads and saves technical reports, filtering reads by a day range and optionally by service
 * order.
 */
using System;
using System.Data;
using BE;

namespace DA
{
    public class daInforme_Tecnico
    {
        public static DataTable Obtener(beInforme_Tecnico oBE, DateTime datFechaInicio, DateTime datFechaFin)
        {
            // date() compares whole days, so rows at any time on the start or end day are
            // included; IDOrden_Servicio 0 drops the order filter.
            return Conexion.ObtenerTabla("SELECT * FROM Informe_Tecnico WHERE date(Fecha) BETWEEN date(@FechaInicio) AND date(@FechaFin) AND (@IDOrden_Servicio = 0 OR IDOrden_Servicio = @IDOrden_Servicio)",
                "@FechaInicio", datFechaInicio, "@FechaFin", datFechaFin, "@IDOrden_Servicio", oBE.IDOrden_Servicio);
        }

        public static void Registrar(beInforme_Tecnico oBE)
        {
            // Id 0 becomes NULL through NULLIF, inserting a new row; a nonzero id replaces that
            // row.
            Conexion.Ejecutar("INSERT OR REPLACE INTO Informe_Tecnico VALUES (NULLIF(@IDInforme_Tecnico, 0), @IDOrden_Servicio, @Fecha, @Diagnostico)",
                "@IDInforme_Tecnico", oBE.IDInforme_Tecnico, "@IDOrden_Servicio", oBE.IDOrden_Servicio, "@Fecha", oBE.Fecha, "@Diagnostico", oBE.Diagnostico);
        }
    }
}
