/*
 * Wrappers over daOrden_Servicio for a beOrden_Servicio and its parts: reading entities, reading
 * parts, saving an entity, saving its parts and deleting. Each method forwards its arguments
 * unchanged and sends any exception to BusinessLogicBase.Publish, which logs it and rethrows
 * ManagerBusinessException.
 */
using System;
using System.Data;
using BE;
using DA;

namespace BL
{
    public class blOrden_Servicio
    {
        public static DataTable Obtener(beOrden_Servicio oBE)
        {
            DataTable dtbResultado = null;
            try
            {
                dtbResultado = daOrden_Servicio.Obtener(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
        }

        /// <summary>
        /// intTipo is passed straight to daOrden_Servicio.ObtenerPartes; its meaning and allowed
        /// values are set there.
        /// </summary>
        public static DataTable ObtenerPartes(beOrden_Servicio oBE,int intTipo)
        {
            DataTable dtbResultado = null;
            try
            {
                dtbResultado = daOrden_Servicio.ObtenerPartes(oBE, intTipo);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
        }

        public static void Registrar(beOrden_Servicio oBE)
        {
            try
            {
                daOrden_Servicio.Registrar(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
        }

        /// <summary>
        /// This is a separate call from Registrar, and this layer wraps no transaction around the
        /// two, so a caller saving both makes two calls.
        /// </summary>
        public static void RegistrarPartes(beOrden_Servicio oBE)
        {
            try
            {
                daOrden_Servicio.RegistrarPartes(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
        }

        public static void Eliminar(beOrden_Servicio oBE)
        {
            try
            {
                daOrden_Servicio.Eliminar(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
        }
    }
}
