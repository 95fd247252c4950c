/*
 * Exception that the controller uses to wrap request failures and server error replies, with the
 * three standard constructors passed through.
 */
using System;

namespace Selrovo.SelrovoConnection
{
    public class SelrovoConnectionException : Exception
    {
        public SelrovoConnectionException()
        {
        }

        public SelrovoConnectionException(string message)
            : base(message)
        {
        }

        public SelrovoConnectionException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
