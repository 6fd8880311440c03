/*
 * Static pass-throughs to DA.CommonDA for a name check and several lookup tables: exchange rates
 * by criterion, departments, provinces by a department Guid and districts by a province Guid. Each
 * method returns the data layer's result unchanged. Any exception goes to
 * BusinessLogicBase.Publish, which rethrows it wrapped, so a null or false result comes from the
 * data layer and never signals a failed call.
 */
using System;
using System.Data;

namespace BL
{
    public class CommonBO
    {
        /// <summary>
        /// booResultado starts false, but because Publish rethrows, the method only ever returns
        /// what CommonDA.ValidarNombre reports.
        /// </summary>
        public static bool ValidarNombre(Guid uidId, int intUsuarioId, string strNombre, string strTipo)
        {
            bool booResultado = false;
            try
            {
                booResultado = DA.CommonDA.ValidarNombre(uidId, intUsuarioId, strNombre, strTipo);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return booResultado;
        }

        /// <summary>
        /// strCriterio is passed unchanged; what it filters on is decided in CommonDA.
        /// </summary>
        public static DataTable ObtenerTodosTipoCambios(string strCriterio)
        {
            DataTable dtbResultado = null;
            try
            {
                dtbResultado = DA.CommonDA.ObtenerTodosTipoCambios(strCriterio);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
        }

        public static DataTable ObtenerDepartamentos()
        {
            DataTable dtbResultado = null;
            try
            {
                dtbResultado = DA.CommonDA.ObtenerDepartamentos();
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
        }

        public static DataTable ObtenerProvincias(Guid uidDepartamentoId)
        {
            DataTable dtbResultado = null;
            try
            {
                dtbResultado = DA.CommonDA.ObtenerProvincias(uidDepartamentoId);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
        }

        public static DataTable ObtenerDistritos(Guid uidProvinciaId)
        {
            DataTable dtbResultado = null;
            try
            {
                dtbResultado = DA.CommonDA.ObtenerDistritos(uidProvinciaId);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
        }
    }
}
