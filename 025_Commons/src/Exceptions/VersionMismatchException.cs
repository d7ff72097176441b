/*
 * Derives from ManagedException, so every instance logs a warning on construction through the
 * matching base constructor.
 */
using System;

namespace Commons.Exceptions;

public class VersionMismatchException : ManagedException
{
    public VersionMismatchException()
    {
    }

    public VersionMismatchException(string message) : base(message)
    {
    }

    public VersionMismatchException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
