/*
 * Quantity of one spare part requested for a service order; IDRequerimiento 0 inserts.
 */
namespace BE
{
    public class beRequerimiento
    {
        public int IDRequerimiento { get; set; }
        public int IDOrden_Servicio { get; set; }
        public int IDRepuesto_Pieza { get; set; }
        public int Cantidad { get; set; }
    }
}
