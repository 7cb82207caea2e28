/*
 * Exception type that passes its message and inner exception straight to Exception.
 */
using System;

namespace QuareTix.EvneVan
{
    public class WebServiceException : Exception
    {
        public WebServiceException(string Message, Exception innerException) : base(Message, innerException) { }
    }
}
