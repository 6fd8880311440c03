/*
 * Checklist entry per service order and equipment item; IDCheckList 0 makes daCheckList insert a
 * new row.
 */
namespace BE
{
    public class beCheckList
    {
        public int IDCheckList { get; set; }
        public int IDOrden_Servicio { get; set; }
        public int IDEquipo { get; set; }
        public string Descripcion { get; set; }
        public string Estado { get; set; }
    }
}
