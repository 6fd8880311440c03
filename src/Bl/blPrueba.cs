/*
 * Wrappers over daPrueba: Obtener reads a table filtered by a bePrueba together with a beEquipo,
 * and Registrar saves one bePrueba. Any exception is logged and rethrown wrapped through
 * BusinessLogicBase.Publish.
 */
using System;
using System.Data;
using BE;
using DA;

namespace BL
{
    public class blPrueba
    {
        public static DataTable Obtener(bePrueba oBE, beEquipo oBEQ)
        {
            DataTable dtbResultado = null;
            try
            {
                dtbResultado = daPrueba.Obtener(oBE,oBEQ);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
        }

        public static void Registrar(bePrueba oBE)
        {
            try
            {
                daPrueba.Registrar(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
        }
    }
}
