/*
 * Wrappers over daRequerimiento: Obtener returns the table for a beRequerimiento filter, and
 * Registrar saves one. Failures are rethrown as ManagerBusinessException by
 * BusinessLogicBase.Publish, so Obtener yields null only if the data layer returns null.
 */
using System;
using System.Data;
using BE;
using DA;

namespace BL
{
    public class blRequerimiento
    {
        public static DataTable Obtener(beRequerimiento oBE)
        {
            DataTable dtbResultado = null;
            try
            {
                dtbResultado = daRequerimiento.Obtener(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
        }

        public static void Registrar(beRequerimiento oBE)
        {
            try
            {
                daRequerimiento.Registrar(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
        }
    }
}
