/*
 * Test run on an equipment item within a service order; IDPrueba 0 inserts a new row.
 */
namespace BE
{
    public class bePrueba
    {
        public int IDPrueba { get; set; }
        public int IDOrden_Servicio { get; set; }
        public int IDEquipo { get; set; }
        public string Descripcion { get; set; }
        public string Resultado { get; set; }
    }
}
