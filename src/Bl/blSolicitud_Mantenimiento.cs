/*
 * Read, save and delete wrappers over daSolicitud_Mantenimiento, each taking a
 * beSolicitud_Mantenimiento and forwarding it unchanged. Any exception is logged and rethrown
 * wrapped by BusinessLogicBase.Publish.
 */
using System;
using System.Data;
using BE;
using DA;

namespace BL
{
    public class blSolicitud_Mantenimiento
    {
        public static DataTable Obtener(beSolicitud_Mantenimiento oBE)
        {
            DataTable dtbResultado = null;
            try
            {
                dtbResultado = daSolicitud_Mantenimiento.Obtener(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
        }

        public static void Registrar(beSolicitud_Mantenimiento oBE)
        {
            try
            {
                daSolicitud_Mantenimiento.Registrar(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
        }

        /// <summary>
        /// Returns nothing, unlike blTecnico.Eliminar, so the caller cannot see whether a row was
        /// removed. Only failures surface, as the exception Publish throws.
        /// </summary>
        public static void Eliminar(beSolicitud_Mantenimiento oBE)
        {
            try
            {
                daSolicitud_Mantenimiento.Eliminar(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
        }
    }
}
