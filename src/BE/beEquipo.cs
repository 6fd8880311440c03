/*
 * Equipment item; IDEquipo 0 makes daEquipo insert a new row and return its id.
 */
namespace BE
{
    public class beEquipo
    {
        public int IDEquipo { get; set; }
        public int IDTipoEquipo { get; set; }
        public int IDModelo { get; set; }
        public string Serie { get; set; }
    }
}
