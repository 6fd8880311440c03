using System.Data;
using BE;

namespace DA
{
    /// <summary>
    /// Reads and saves equipment tests per service order through Conexion.
    /// </summary>
    public class daPrueba
    {
        public static DataTable Obtener(bePrueba oBE, beEquipo oBEQ)
        {
            // IDEquipo comes from the beEquipo argument; IDOrden_Servicio 0 drops the order
            // filter.
            return Conexion.ObtenerTabla("SELECT * FROM Prueba WHERE IDEquipo = @IDEquipo AND (@IDOrden_Servicio = 0 OR IDOrden_Servicio = @IDOrden_Servicio)",
                "@IDEquipo", oBEQ.IDEquipo, "@IDOrden_Servicio", oBE.IDOrden_Servicio);
        }

        public static void Registrar(bePrueba oBE)
        {
            // NULLIF turns id 0 into NULL, inserting a new row; a nonzero id replaces the existing
            // one.
            Conexion.Ejecutar("INSERT OR REPLACE INTO Prueba VALUES (NULLIF(@IDPrueba, 0), @IDOrden_Servicio, @IDEquipo, @Descripcion, @Resultado)",
                "@IDPrueba", oBE.IDPrueba, "@IDOrden_Servicio", oBE.IDOrden_Servicio, "@IDEquipo", oBE.IDEquipo, "@Descripcion", oBE.Descripcion, "@Resultado", oBE.Resultado);
        }
    }
}
