/*
 * Passes a beParte to daParte.Obtener and returns its table; any exception is logged and rethrown
 * wrapped by BusinessLogicBase.Publish.
 */
using System;
using System.Data;
using BE;
using DA;

namespace BL
{
    public class blParte
    {
        public static DataTable Obtener(beParte oBE)
        {
            DataTable dtbResultado = null;
            try
            {
                dtbResultado = daParte.Obtener(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
        }
    }
}
