using System;
using System.ComponentModel;

namespace CommonsUI;

/// <summary>
/// This interface provides an event for notify if the component is modified or not
/// </summary>
public interface INotifyModified
{
    /// <summary>
    /// Notifies the observer, if the component enables notify.
    /// </summary>
    [Description( "Notifies the observer, if the component enables notify." )]
    event EventHandler OnModify;

    /// <summary>
    /// Flag, determining whether the observer is notified aboutan change
    /// </summary>
    [Description( "Flag, determining whether the observer is notified about an change" )]
    bool NotifyEnabled { get; }
}
