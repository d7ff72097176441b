using Commons.Service.Notifications;

namespace Commons.API.Service
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    /// <summary>
    /// Describes a service for notifications.
    /// </summary>
    public interface INotificationsService
    {
        /// <summary>
        /// Gets the unresolved notifications.
        /// </summary>
        /// <value>
        /// The notifications.
        /// </value>
        IReadOnlyCollection<Notification> Notifications { get; }

        /// <summary>
        /// This event is triggered each time the Count property on the contained notification collection is modified.
        /// </summary>
        event EventHandler<NotificationsCountChangedArgs> NotificationsCountChanged;

        /// <summary>
        /// Adds a notification to the list of recent notifications.
        /// </summary>
        /// <param name="tag">The unique identifier for the notification</param>
        /// <param name="text">The text that will be displayed for the notification</param>
        void AddNotification(int tag, string text);

        /// <summary>
        /// Adds a notification to the list of recent notifications.
        /// </summary>
        /// <param name="tag">The unique identifier for the notification</param>
        /// <param name="text">The text that will be displayed for the notification</param>
        /// <param name="image">The image that will be displayed for the notification</param>
        void AddNotification(int tag, string text, Image image);

        /// <summary>
        /// Adds a notification to the list of recent notifications.
        /// </summary>
        /// <param name="tag">The unique identifier for the notification</param>
        /// <param name="text">The text that will be displayed for the notification</param>
        /// <param name="actiontext">The action text that will be displayed for the notification</param>
        /// <param name="action">First action triggered from the notification</param>
        /// <param name="image">The image that will be displayed for the notification</param>
        void AddNotification(int tag, string text, string actiontext, Action action, Image image);

        /// <summary>
        /// Removes the notification.
        /// </summary>
        /// <param name="tag">The tag.</param>
        void RemoveNotification(int tag);

        /// <summary>
        /// Removes all notifications from the list of recent notifications.
        /// </summary>
        void ClearNotifications();
    }
}
