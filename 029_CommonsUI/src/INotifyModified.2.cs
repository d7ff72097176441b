/*
 * Declares a modification event together with a flag saying whether notifications are enabled.
 */
using System;

namespace CommonsUI
{
    public interface INotifyModified
    {
        event EventHandler OnModify;
        bool NotifyEnabled { get; }
    }
}
