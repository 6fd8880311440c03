/*
 * Searches, saves and deletes technicians through Conexion.
 */
using System.Data;
using BE;

namespace DA
{
    public class daTecnico
    {
        public static DataTable Obtener(beTecnico oBE)
        {
            // Substring match on Nombres, so "Rojas" finds "Luis Rojas".
            return Conexion.ObtenerTabla("SELECT * FROM Tecnico WHERE Nombres LIKE '%' || @Nombres || '%'", "@Nombres", oBE.Nombres);
        }

        public static void Registrar(beTecnico oBE)
        {
            // NULLIF turns id 0 into NULL, inserting a new row; a nonzero id replaces it.
            Conexion.Ejecutar("INSERT OR REPLACE INTO Tecnico VALUES (NULLIF(@IDTecnico, 0), @Nombres)", "@IDTecnico", oBE.IDTecnico, "@Nombres", oBE.Nombres);
        }

        public static int Eliminar(beTecnico oBE)
        {
            // Deletes only when no service order references the technician; returns 1 when
            // deleted, 0 when blocked or not found.
            return Conexion.Ejecutar("DELETE FROM Tecnico WHERE IDTecnico = @IDTecnico AND NOT EXISTS (SELECT 1 FROM Orden_Servicio WHERE IDTecnico = @IDTecnico)", "@IDTecnico", oBE.IDTecnico);
        }
    }
}
