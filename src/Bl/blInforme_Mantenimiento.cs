/*
 * Wrappers over daInforme_Mantenimiento: Obtener reads by entity and date range, and Registrar
 * saves one entity. Exceptions are logged and rethrown wrapped by BusinessLogicBase.Publish.
 */
using System.Data;
using BE;
using DA;
using System;

namespace BL
{
    public class blInforme_Mantenimiento
    {
        /// <summary>
        /// Both dates pass through unchanged; whether the range is inclusive is decided by the data
        /// layer.
        /// </summary>
        public static DataTable Obtener(beInforme_Mantenimiento oBE, DateTime datFechaInicio, DateTime datFechaFin)
        {
            DataTable dtbResultado = null;
            try
            {
                dtbResultado = daInforme_Mantenimiento.Obtener(oBE, datFechaInicio, datFechaFin);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
        }

        public static void Registrar(beInforme_Mantenimiento oBE)
        {
            try
            {
                daInforme_Mantenimiento.Registrar(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
        }
    }
}
