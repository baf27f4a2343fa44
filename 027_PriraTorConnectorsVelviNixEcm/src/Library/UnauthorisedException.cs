/*
 * Exception that carries only a message, with no inner exception.
 */
using System;

namespace PriraTor.Connectors.VelviNix.Ecm.Library
{
    public class UnauthorisedException : Exception
    {
        public UnauthorisedException(string message) : base(message)
        {
        }
    }
}
