/*
 * Spare part for one equipment type and brand; IDRepuesto_Pieza 0 inserts a new row.
 */
namespace BE
{
    public class beRepuesto_Pieza
    {
        public int IDRepuesto_Pieza { get; set; }
        public int IDTipoEquipo { get; set; }
        public int IDMarca { get; set; }
        public string Nombre { get; set; }
    }
}
