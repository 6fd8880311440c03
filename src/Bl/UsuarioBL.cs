/*
 * Static user operations over DA.UsuarioDA. Most methods forward their arguments and return the
 * data layer's table. ValidarUsuario and ObtenerDetalleUsuario instead map the first returned row
 * into a BE Usuario and return null when no row comes back. Every catch calls
 * BusinessLogicBase.Publish, which logs and rethrows as ManagerBusinessException, so errors never
 * show up as a null result.
 */
using System;
using System.Data;
using BE;

namespace BL
{
    public class UsuarioBO
    {

        public static void InsertarUsuario(Usuario oUsuario)
        {
            try
            {
                DA.UsuarioDA.InsertarUsuario(oUsuario);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
        }

        /// <summary>
        /// Returns nothing, so the caller learns of a failure only through the exception Publish
        /// throws.
        /// </summary>
        public static void EliminarUsuario(int intUsuarioId)
        {
            try
            {
                DA.UsuarioDA.EliminarUsuario(intUsuarioId);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
        }

        /// <summary>
        /// This overload searches by a name string; the other ObtenerUsuarios overload takes a
        /// BE.BEUsuario.
        /// </summary>
        public static DataTable ObtenerUsuarios(string strNombres)
        {

            DataTable dtbResultado = null;
            try
            {
                dtbResultado = DA.UsuarioDA.ObtenerUsuarios(strNombres);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
            
        }

        public static DataTable ObtenerUsuariosXPerfilId(Guid uidPerfilId)
        {
            DataTable dtbResultado = null;
            try
            {
                dtbResultado = DA.UsuarioDA.ObtenerUsuariosXPerfilId(uidPerfilId);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;

        }

        /// <summary>
        /// Returns a Usuario only when the DataSet has a first table with at least one row, and
        /// null otherwise. Only that first row is mapped, so any further rows are ignored.
        /// </summary>
        public static Usuario ValidarUsuario(string strLogin, string strPassword)
        {
            Usuario oUsuario = null;
            try
            {
                DataSet dtsResultado = DA.UsuarioDA.ValidarUsuario(strLogin, strPassword);
                // Both counts are checked, so an empty DataSet and an empty table each give null
                // instead of an index error.
                if (dtsResultado.Tables.Count > 0 && dtsResultado.Tables[0].Rows.Count > 0)
                {
                    DataRow dtrRegistro = dtsResultado.Tables[0].Rows[0];
                    oUsuario = new Usuario();
                    // Each column is read through ToString, so a DBNull becomes an empty string.
                    // That is harmless for the text fields, but Convert.ToInt32 and new Guid then
                    // throw FormatException, which Publish rethrows wrapped.
                    oUsuario.UsuarioId = Convert.ToInt32(dtrRegistro["UsuarioId"].ToString());
                    oUsuario.Login = dtrRegistro["Login"].ToString();
                    oUsuario.Nombres = dtrRegistro["Nombres"].ToString();
                    oUsuario.Email = dtrRegistro["Email"].ToString();
                    oUsuario.PerfilId = new Guid(dtrRegistro["PerfilId"].ToString());
                    oUsuario.PerfilNombre = dtrRegistro["PerfilNombre"].ToString();
                    // Estado becomes true only when the column text is exactly "1"; any other
                    // text, including the empty string from a DBNull, gives false.
                    if (dtrRegistro["Estado"].ToString() == "1")
                        oUsuario.Estado = true;
                    else
                        oUsuario.Estado = false;
                }
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return oUsuario;
        }

        /// <summary>
        /// The new and old passwords both go to UsuarioDA unchanged; whether the old one must match
        /// is decided there.
        /// </summary>
        public static void ActualizarPassword(string strLogin, string strPasswordNuevo, string strPasswordAntiguo)
        {
            try
            {
                DA.UsuarioDA.ActualizarPassword(strLogin, strPasswordNuevo, strPasswordAntiguo);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
        }

        public static DataTable RecuperarPassword(string strLogin)
        {
            DataTable dtbResultado = null;
            try
            {
                dtbResultado = DA.UsuarioDA.RecuperarPassword(strLogin);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
        }

        /// <summary>
        /// Maps the first row the way ValidarUsuario does, but from a single DataTable, and leaves
        /// PerfilNombre at its default. Returns null when the table has no rows.
        /// </summary>
        public static Usuario ObtenerDetalleUsuario(int intUsuarioId)
        {
            Usuario oUsuario = null;
            try
            {
                DataTable dtbUsuario = DA.UsuarioDA.ObtenerDetalleUsuario(intUsuarioId);
                // Only Rows.Count is checked, so a null table from UsuarioDA would throw inside
                // the try and be rethrown through Publish.
                if (dtbUsuario.Rows.Count > 0)
                {
                    DataRow dtrRegistro = dtbUsuario.Rows[0];
                    oUsuario = new Usuario();
                    oUsuario.UsuarioId = Convert.ToInt32(dtrRegistro["UsuarioId"].ToString());
                    oUsuario.Nombres = dtrRegistro["Nombres"].ToString();
                    oUsuario.Login = dtrRegistro["Login"].ToString();
                    oUsuario.Email = dtrRegistro["Email"].ToString();
                    oUsuario.PerfilId = new Guid(dtrRegistro["PerfilId"].ToString());
                    if (dtrRegistro["Estado"].ToString() == "1")
                        oUsuario.Estado = true;
                    else
                        oUsuario.Estado = false;
                }
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return oUsuario;
        }


        public static DataTable ObtenerUsuariosRDC(int Cod_RDC)
        {
            DataTable dtbResultado = null;
            try
            {

                dtbResultado = DA.UsuarioDA.ObtenerUsuariosRDC(Cod_RDC);

            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
        }

        /// <summary>
        /// Takes an int user id rather than a profile Guid, and returns UsuarioDA's table
        /// unchanged.
        /// </summary>
        public static DataTable ObtenerUsuariosQA(int intUsuarioId)
        {
            DataTable dtbResultado = null;
            try
            {
                dtbResultado = DA.UsuarioDA.ObtenerUsuariosQA(intUsuarioId);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
        }

        /// <summary>
        /// The whole BE.BEUsuario goes to UsuarioDA, which decides which of its fields filter the
        /// result.
        /// </summary>
        public static DataTable ObtenerUsuarios(BE.BEUsuario oBE)
        {
            DataTable dtbResultado = null;
            try
            {
                dtbResultado = DA.UsuarioDA.ObtenerUsuarios(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
            return dtbResultado;
        }
    }
}
