/*
 * Holds public delegates for maximum-count, progress and error notifications, which callers both
 * subscribe to and raise.
 */
using System;

namespace Commons
{
	public class ProgressHandler : IProgressHandler
	{
		public EventHandler<GenericEventArgs<int>>    NotifyMaxCountHandler;
		public EventHandler<ProgressEventArgs>        NotifyProgressHandler;
		public EventHandler<GenericEventArgs<string>> NotifyErrorHandler;

		public void ForwardEventHandlers(
			EventHandler<GenericEventArgs<int>>    maxCountHandler, 
			EventHandler<ProgressEventArgs>        progresshandler,
			EventHandler<GenericEventArgs<string>> errorHandler
		)
		{
			// Null handlers are skipped. Each call subscribes again, so forwarding the same
			// handler twice makes it run twice.
			if (maxCountHandler != null) NotifyMaxCountHandler += maxCountHandler;
			if (progresshandler != null) NotifyProgressHandler += progresshandler;
			if (errorHandler    != null) NotifyErrorHandler    += errorHandler;
		}
	}
}
