/*
 * Service order linking a maintenance request and a technician; Partes starts empty and holds the
 * part ids that daOrden_Servicio.RegistrarPartes writes, replacing any earlier set.
 */
using System;
using System.Collections.Generic;

namespace BE
{
    public class beOrden_Servicio
    {
        public int IDOrden_Servicio { get; set; }
        public int IDSolicitud_Mantenimiento { get; set; }
        public int IDTecnico { get; set; }
        public DateTime Fecha { get; set; }
        public List<int> Partes { get; set; } = new List<int>();
    }
}
