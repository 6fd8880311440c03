/*
 * Reads a table from daModelo.Obtener filtered by a beModelo and a beEquipo together; any
 * exception is logged and rethrown wrapped by BusinessLogicBase.Publish.
 */
using System;
using System.Data;
using BE;
using DA;

namespace BL
{
    public class blModelo
    {
        public static DataTable Obtener(beModelo oBE, beEquipo oBEQ)
        {
            DataTable dtbResultado = null;
            try
            {
                dtbResultado = daModelo.Obtener(oBE, oBEQ);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
        }
    }
}
