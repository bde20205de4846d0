// Part of the stand-in for Hardcodet.NotifyIcon.Wpf (see TaskbarIcon.cs).
namespace Hardcodet.Wpf.TaskbarNotification
{
    /// <summary>
    /// The icon a balloon tip shows; the values match H.NotifyIcon's NotificationIcon.
    /// </summary>
    public enum BalloonIcon
    {
        None,
        Info,
        Warning,
        Error
    }
}
