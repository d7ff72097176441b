/*
 * Thrown by the message store interceptors when the proxy runs offline: the request has been
 * written to its file and is not sent. ElmProxy catches it and returns null.
 */
using System;
using System.Runtime.Serialization;

namespace Brirelio.Elm.Transmitter
{
    [Serializable]
    public class OfflineException : Exception
    {
        public OfflineException(string message) : base(message)
        {
        }

        protected OfflineException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
