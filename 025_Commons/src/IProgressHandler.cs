/*
 * Accepts handlers for an int maximum count, progress events and string error messages.
 */
using System;

namespace Commons
{
    public interface IProgressHandler
    {
        void ForwardEventHandlers(EventHandler<GenericEventArgs<int>> maxCountHandler, EventHandler<ProgressEventArgs> progresshandler, EventHandler<GenericEventArgs<string>> errorHandler);
    }
}
