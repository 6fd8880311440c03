/*
 * Logs a caught exception with a login and a UTC timestamp through the exception manager, then
 * rethrows it wrapped in ManagerBusinessException, so every business-layer catch block ends here.
 */
using System;
using BE;


namespace BL
{
    public class BusinessLogicBase : MarshalByRefObject
    {
        public static void Publish(Exception ex)
        {
            Publish(ex, string.Empty);
        }
        /// <summary>
        /// Never returns normally. The login is empty when called through the one-argument
        /// overload, and the GMT text follows the current culture's long date and time formats.
        /// </summary>
        protected static void Publish(Exception ex, string strLogin)
        {
            System.Collections.Specialized.NameValueCollection additionalInfo = new System.Collections.Specialized.NameValueCollection();
            additionalInfo.Add("Login", strLogin);
            additionalInfo.Add("GMT", DateTime.UtcNow.ToLongDateString() + " " + DateTime.UtcNow.ToLongTimeString());
            Quadrem.ExceptionManagement.ExceptionManager.Publish(ex, additionalInfo);
            throw new ManagerBusinessException(ex);
        }
    }
}
