/*
 * Wrappers over daTecnico to read, save and delete by a beTecnico; exceptions are logged and
 * rethrown wrapped by BusinessLogicBase.Publish.
 */
using System;
using System.Data;
using BE;
using DA;

namespace BL
{
    public class blTecnico
    {
        public static DataTable Obtener(beTecnico oBE)
        {
            DataTable dtbResultado = null;
            try
            {
                dtbResultado = daTecnico.Obtener(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
        }

        public static void Registrar(beTecnico oBE)
        {
            try
            {
                daTecnico.Registrar(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
        }

        /// <summary>
        /// Returns daTecnico.Eliminar's integer unchanged; when the call fails, the caller gets the
        /// exception from Publish rather than a value.
        /// </summary>
        public static int Eliminar(beTecnico oBE)
        {
            try
            {
                return daTecnico.Eliminar(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
                return -1;
            }
        }
    }
}
