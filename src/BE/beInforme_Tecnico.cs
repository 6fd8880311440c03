/*
 * Technical diagnosis for a service order; IDInforme_Tecnico 0 inserts a new row.
 */
using System;

namespace BE
{
    public class beInforme_Tecnico
    {
        public int IDInforme_Tecnico { get; set; }
        public int IDOrden_Servicio { get; set; }
        public DateTime Fecha { get; set; }
        public string Diagnostico { get; set; }
    }
}
