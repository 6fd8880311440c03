/*
 * Static wrappers over DA.PerfilDA for profiles and their menus: inserting, deleting and searching
 * profiles, reading a profile's menus, main menu and available menus, and adding or removing one
 * profile and menu pairing. No method adds logic of its own. Each one forwards its arguments, and
 * on any exception it calls BusinessLogicBase.Publish, which logs the exception and rethrows it as
 * ManagerBusinessException.
 */
using BE;
using System;
using System.Data;

namespace BL
{
    public class PerfilBO
    {
        public static void InsertarPerfil(Perfil oPerfil)
        {
            try
            {
                DA.PerfilDA.InsertarPerfil(oPerfil);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
        }

        /// <summary>
        /// Returns PerfilDA.EliminarPerfil's integer unchanged; a failure reaches the caller as the
        /// exception Publish throws, not as a value.
        /// </summary>
        public static int EliminarPerfil(Guid uidPerfilId)
        {
            try
            {
                return DA.PerfilDA.EliminarPerfil(uidPerfilId);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
                return -1;
            }
        }

        /// <summary>
        /// strNombre is passed unchanged; how it filters profiles is decided in PerfilDA.
        /// </summary>
        public static DataTable ObtenerPerfiles(string strNombre)
        {
            DataTable dtbResultado = null;
            try
            {
                dtbResultado = DA.PerfilDA.ObtenerPerfiles(strNombre);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
        }

        /// <summary>
        /// Returns the whole DataSet from PerfilDA rather than a single table, leaving the caller
        /// to pick among its tables.
        /// </summary>
        public static DataSet ObtenerMenuXPerfilId(Guid uidPerfilId)
        {
            DataSet dtsResultado = null;
            try
            {
                dtsResultado = DA.PerfilDA.ObtenerMenuXPerfilId(uidPerfilId);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtsResultado;
        }

        public static DataTable ObtenerMenuPrincipal(Guid uidPerfilId)
        {
            DataTable dtbResultado = null;
            try
            {
                dtbResultado = DA.PerfilDA.ObtenerMenuPrincipal(uidPerfilId);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
        }

        public static DataTable ObtenerMenuDisponibleXPerfilId(Guid uidPerfilId)
        {
            DataTable dtbResultado = null;
            try
            {
                dtbResultado = DA.PerfilDA.ObtenerMenuDisponibleXPerfilId(uidPerfilId);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
        }

        /// <summary>
        /// Passes the profile Guid and the menu Guid to PerfilDA.InsertarPerfilUsuario as a pair;
        /// EliminarPerfilUsuario takes the same pair.
        /// </summary>
        public static void InsertarPerfilUsuario(Guid uidPerfilId, Guid uidMenuId)
        {
            try
            {
                DA.PerfilDA.InsertarPerfilUsuario(uidPerfilId, uidMenuId);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
        }

        /// <summary>
        /// Same argument pair as InsertarPerfilUsuario; the data layer decides how a missing or
        /// duplicate pair is handled.
        /// </summary>
        public static void EliminarPerfilUsuario(Guid uidPerfilId, Guid uidMenuId)
        {
            try
            {
                DA.PerfilDA.EliminarPerfilUsuario(uidPerfilId, uidMenuId);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
        }
    }
}
