// Stand-in for Quadrem's exception-management library, which can't be had here:
// Publish writes the exception and each additional-info pair to standard error.
using System;
using System.Collections.Specialized;

namespace Quadrem.ExceptionManagement
{
    public class ExceptionManager
    {
        public static void Publish(Exception ex, NameValueCollection additionalInfo)
        {
            Console.Error.WriteLine(ex);
            foreach (string strClave in additionalInfo)
            {
                Console.Error.WriteLine(strClave + ": " + additionalInfo[strClave]);
            }
        }
    }
}
