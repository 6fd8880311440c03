/*
 * Passes an int id to daTipoEquipo.Obtener and returns its table; any exception is logged and
 * rethrown wrapped by BusinessLogicBase.Publish.
 */
using System;
using System.Data;
using BE;
using DA;

namespace BL
{
    public class blTipoEquipo
    {
        public static DataTable Obtener(int intIDTipoEquipo)
        {
            DataTable dtbResultado = null;
            try
            {
                dtbResultado = daTipoEquipo.Obtener(intIDTipoEquipo);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
        }
    }
}
