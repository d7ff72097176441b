/*
 * Exceptions that log themselves as warnings as soon as they are constructed, whether or not they
 * are thrown; the wrapping constructor merges the inner message into its own and also logs the
 * inner stack trace.
 */
using NLog;
using System;

namespace Commons.Exceptions;

public class ManagedException : Exception
{
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    public ManagedException()
    {
        Logger.Warn(this, Message);
    }

    public ManagedException(Exception ex) : base(ex.Message)
    {
        Logger.Warn(this, Message);
    }

    public ManagedException(string message) : base(message)
    {
        Logger.Warn(this, message);
    }

    public ManagedException(string message, Exception innerException) : base(
        message + ":" + innerException.Message,
        innerException)
    {
        Logger.Warn(this, message + "," + innerException.Message + "," + innerException.StackTrace);
    }
}
