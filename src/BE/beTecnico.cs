/*
 * Technician record; IDTecnico 0 makes daTecnico insert a new row.
 */
namespace BE
{
    public class beTecnico
    {
        public int IDTecnico { get; set; }
        public string Nombres { get; set; }
    }
}
