/*
 * Plain exception holding only a message, with no extra state or logging.
 */
using System;
using NLog;

namespace Commons.Exceptions
{
    public class ShouldNotHappenException : Exception
    {
        public ShouldNotHappenException(string message) : base(message) { }
    }
}
