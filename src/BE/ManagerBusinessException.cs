/*
 * Wraps any exception, reusing its message and keeping it as the inner exception.
 */
using System;

namespace BE
{
    public class ManagerBusinessException : Exception
    {
        public ManagerBusinessException(Exception ex) : base(ex.Message, ex)
        {
        }
    }
}
