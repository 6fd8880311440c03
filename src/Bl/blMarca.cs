/*
 * Passes a beMarca to daMarca.Obtener and returns its table; any exception is logged and rethrown
 * wrapped by BusinessLogicBase.Publish.
 */
using System;
using System.Data;
using DA;
using BE;

namespace BL
{
    public class blMarca
    {
        public static DataTable Obtener(beMarca oBE)
        {
            DataTable dtbResultado = null;
            try
            {
                dtbResultado = daMarca.Obtener(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
        }
    }
}
