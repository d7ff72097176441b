/*
 * Base types for builders that report progress: a subclass implements Build and raises max-count,
 * progress and error notifications through the three handler fields inherited from
 * ProgressHandler.
 */
using System;

namespace Commons
{
    public abstract class SimpleTrackeableBuilder<TOut> : ProgressHandler  
    {
        public abstract TOut Build();
    }

    public class ProgressHandler : IProgressHandler
    {
        #region Implementation of IProgressHandler

        /// <summary>
        /// The handlers are public delegate fields rather than events, so any holder can invoke or
        /// replace them. They stay null until a handler is attached.
        /// </summary>
        public EventHandler<GenericEventArgs<int>> NotifyMaxCountHandler;

        public EventHandler<ProgressEventArgs> NotifyProgressHandler;

        public EventHandler<GenericEventArgs<string>> NotifyErrorHandler;

        public void ForwardEventHandlers(
            EventHandler<GenericEventArgs<int>> maxCountHandler,
            EventHandler<ProgressEventArgs> progresshandler,
            EventHandler<GenericEventArgs<string>> errorHandler
        )
        {
            // Null arguments are skipped. Passing the same handler twice subscribes it twice, so
            // it fires twice per notification.
            if (maxCountHandler != null)
                NotifyMaxCountHandler += maxCountHandler;
            if (progresshandler != null)
                NotifyProgressHandler += progresshandler;
            if (errorHandler != null)
                NotifyErrorHandler += errorHandler;
        }

        #endregion
    }
    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs()
        { }

        public ProgressEventArgs(string text, int? progress)
        {
            Text = text;
            Progress = progress;
        }

        public string Text { get; set; }

        public int? Progress { get; set; }
    }
}
