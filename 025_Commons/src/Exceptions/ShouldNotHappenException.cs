/*
 * Exception that carries only a message and no further state.
 */
using System;

namespace Commons.Exceptions;

public class ShouldNotHappenException : Exception
{
    public ShouldNotHappenException(string message) : base(message)
    {
    }
}
