/*
 * Static wrappers over daCheckList. Obtener reads a table filtered by a beCheckList together with
 * a beEquipo, and Registrar saves one beCheckList. Errors go through BusinessLogicBase.Publish,
 * which logs them and rethrows them wrapped.
 */
using System;
using System.Data;
using BE;
using DA;

namespace BL
{
    public class blCheckList
    {
        public static DataTable Obtener(beCheckList oBE, beEquipo oBEQ)
        {
            DataTable dtbResultado = null;
            try
            {
                dtbResultado = daCheckList.Obtener(oBE, oBEQ);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
        }

        public static void Registrar(beCheckList oBE)
        {
            try
            {
                daCheckList.Registrar(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
        }
    }
}
