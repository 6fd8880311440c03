/*
 * Searches, saves and deletes equipment rows; saving returns the row's id.
 */
using System;
using System.Data;
using BE;

namespace DA
{
    public class daEquipo
    {
        public static DataTable Obtener(beEquipo oBE)
        {
            // Substring match on Serie; a null or empty Serie lists every row whose Serie is not
            // NULL.
            return Conexion.ObtenerTabla("SELECT * FROM Equipo WHERE Serie LIKE '%' || @Serie || '%'", "@Serie", oBE.Serie);
        }

        public static int Registrar(beEquipo oBE)
        {
            // Insert and id read share one command and connection, so last_insert_rowid() is this
            // insert's rowid: IDEquipo 0 becomes NULL and, say, rowid 7 comes back.
            return Convert.ToInt32(Conexion.ObtenerValor("INSERT OR REPLACE INTO Equipo VALUES (NULLIF(@IDEquipo, 0), @IDTipoEquipo, @IDModelo, @Serie); SELECT last_insert_rowid()",
                "@IDEquipo", oBE.IDEquipo, "@IDTipoEquipo", oBE.IDTipoEquipo, "@IDModelo", oBE.IDModelo, "@Serie", oBE.Serie));
        }

        public static void Eliminar(beEquipo oBE)
        {
            Conexion.Ejecutar("DELETE FROM Equipo WHERE IDEquipo = @IDEquipo", "@IDEquipo", oBE.IDEquipo);
        }
    }
}
