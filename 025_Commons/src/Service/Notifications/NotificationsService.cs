/*
 * Keeps the unresolved notifications in the order they were added, one per tag, and raises
 * NotificationsCountChanged with the new count after every add, remove or clear.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Commons.API.Service;

namespace Commons.Service.Notifications
{
    public class NotificationsService : INotificationsService
    {
        private readonly object _lock = new object();
        private readonly List<KeyValuePair<int, Notification>> _notifications = new List<KeyValuePair<int, Notification>>();

        public event EventHandler<NotificationsCountChangedArgs> NotificationsCountChanged;

        /// <summary>
        /// A snapshot, oldest first, so the last entry is the most recent notification.
        /// </summary>
        public IReadOnlyCollection<Notification> Notifications
        {
            get
            {
                lock (_lock)
                {
                    return _notifications.Select(x => x.Value).ToList();
                }
            }
        }

        public void AddNotification(int tag, string text)
        {
            Add(tag, new Notification { Text = text });
        }

        public void AddNotification(int tag, string text, Image image)
        {
            Add(tag, new Notification { Text = text, Image = image });
        }

        public void AddNotification(int tag, string text, string actiontext, Action action, Image image)
        {
            Add(tag, new NotificationWithAction { Text = text, ActionText = actiontext, Action = action, Image = image });
        }

        public void RemoveNotification(int tag)
        {
            int count;
            lock (_lock)
            {
                if (_notifications.RemoveAll(x => x.Key == tag) == 0) return;
                count = _notifications.Count;
            }
            OnNotificationsCountChanged(count);
        }

        public void ClearNotifications()
        {
            lock (_lock)
            {
                _notifications.Clear();
            }
            OnNotificationsCountChanged(0);
        }

        private void Add(int tag, Notification notification)
        {
            int count;
            lock (_lock)
            {
                // A notification with the same tag is replaced and moves to the end.
                _notifications.RemoveAll(x => x.Key == tag);
                _notifications.Add(new KeyValuePair<int, Notification>(tag, notification));
                count = _notifications.Count;
            }
            OnNotificationsCountChanged(count);
        }

        private void OnNotificationsCountChanged(int count)
        {
            NotificationsCountChanged?.Invoke(this, new NotificationsCountChangedArgs { Count = count });
        }
    }
}
