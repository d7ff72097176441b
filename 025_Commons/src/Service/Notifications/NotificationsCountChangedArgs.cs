/*
 * Event data for a change in the number of notifications, carrying the new Count.
 */
using System;

namespace Commons.Service.Notifications
{
    public class NotificationsCountChangedArgs : EventArgs
    {
        public int Count { get; set; }
    }
}
