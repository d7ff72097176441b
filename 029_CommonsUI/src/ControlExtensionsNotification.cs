using System.Windows.Forms;

namespace CommonsUI
{
    /// <summary>
    /// Lets a screen show a message about itself: this.ShowError("...").
    /// </summary>
    public static class NotificationExtensions
    {
        public static void ShowError(this Control parent, string message) => NotificationHandler.ShowError(parent, message);
    }
}
