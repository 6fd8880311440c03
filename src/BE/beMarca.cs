/*
 * Brand record; daMarca matches Nombre as a substring.
 */
namespace BE
{
    public class beMarca
    {
        public int IDMarca { get; set; }
        public string Nombre { get; set; }
    }
}
