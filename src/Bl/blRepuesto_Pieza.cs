/*
 * Wrappers over daRepuesto_Pieza. Obtener filters by three entities at once (a beRepuesto_Pieza, a
 * beEquipo and a beMarca), and Registrar saves one beRepuesto_Pieza. Any exception is logged and
 * rethrown wrapped through BusinessLogicBase.Publish.
 */
using System;
using System.Data;
using BE;
using DA;

namespace BL
{
    public class blRepuesto_Pieza
    {
        public static DataTable Obtener(beRepuesto_Pieza oBEr, beEquipo oBEe, beMarca oBEm)
        {
            DataTable dtbResultado = null;
            try
            {
                dtbResultado = daRepuesto_Pieza.Obtener(oBEr, oBEe, oBEm);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
        }

        public static void Registrar(beRepuesto_Pieza oBE)
        {
            try
            {
                daRepuesto_Pieza.Registrar(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
        }
    }
}
