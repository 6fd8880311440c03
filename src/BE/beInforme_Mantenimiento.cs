/*
 * Maintenance report for a service order; IDInforme_Mantenimiento 0 inserts a new row when
 * registered.
 */
using System;

namespace BE
{
    public class beInforme_Mantenimiento
    {
        public int IDInforme_Mantenimiento { get; set; }
        public int IDOrden_Servicio { get; set; }
        public DateTime Fecha { get; set; }
        public string Descripcion { get; set; }
    }
}
