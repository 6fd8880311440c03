/*
 * Maintenance request for an equipment item; IDSolicitud_Mantenimiento 0 inserts a new row when
 * registered.
 */
using System;

namespace BE
{
    public class beSolicitud_Mantenimiento
    {
        public int IDSolicitud_Mantenimiento { get; set; }
        public int IDEquipo { get; set; }
        public DateTime Fecha { get; set; }
        public string Descripcion { get; set; }
    }
}
