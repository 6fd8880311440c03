/*
 * Wrappers over daEquipo for reading, registering and deleting by a beEquipo; each sends any
 * exception to BusinessLogicBase.Publish, which logs it and rethrows it wrapped.
 */
using System;
using System.Data;
using BE;
using DA;

namespace BL
{
    public class blEquipo
    {
        public static DataTable Obtener(beEquipo oBE)
        {
            DataTable dtbResultado = null;
            try
            {
                dtbResultado = daEquipo.Obtener(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
        }

        /// <summary>
        /// Unlike Obtener and Eliminar, this is an instance method, so the caller needs a blEquipo
        /// object. It returns daEquipo.Registrar's integer unchanged.
        /// </summary>
        public int Registrar(beEquipo oBE)
        {
            try
            {
                return daEquipo.Registrar(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
                return -1;
            }
        }

        public static void Eliminar(beEquipo oBE)
        {
            try
            {
                daEquipo.Eliminar(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
        }
    }
}
