/*
 * Wrappers over daInforme_Tecnico with the same shape as blInforme_Mantenimiento: Obtener filters
 * by entity and date range, and Registrar saves one entity. Failures are rethrown wrapped by
 * BusinessLogicBase.Publish.
 */
using System;
using System.Data;
using BE;
using DA;

namespace BL
{
    public class blInforme_Tecnico
    {
        /// <summary>
        /// The two dates reach daInforme_Tecnico exactly as given.
        /// </summary>
        public static DataTable Obtener(beInforme_Tecnico oBE, DateTime datFechaInicio, DateTime datFechaFin)
        {
            DataTable dtbResultado = null;
            try
            {
                dtbResultado = daInforme_Tecnico.Obtener(oBE, datFechaInicio, datFechaFin);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
        }

        public static void Registrar(beInforme_Tecnico oBE)
        {
            try
            {
                daInforme_Tecnico.Registrar(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
        }
    }
}
