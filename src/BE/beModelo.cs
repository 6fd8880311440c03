/*
 * Model of a brand and equipment type; daModelo filters on both ids.
 */
namespace BE
{
    public class beModelo
    {
        public int IDModelo { get; set; }
        public int IDMarca { get; set; }
        public int IDTipoEquipo { get; set; }
        public string Nombre { get; set; }
    }
}
