/*
 * Part belonging to an equipment type; daParte lists parts by IDTipoEquipo.
 */
namespace BE
{
    public class beParte
    {
        public int IDParte { get; set; }
        public int IDTipoEquipo { get; set; }
        public string Nombre { get; set; }
    }
}
