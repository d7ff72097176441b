namespace SM2.Controllers
{
    /// <summary>
    /// Tags of the notifications by level: the notification service keeps one notification per tag, so a newer notice of
    /// the same level replaces the older one.
    /// </summary>
    internal static class NotificationLevel
    {
        public const int Medium = 1;
        public const int Critical = 2;
    }
}
