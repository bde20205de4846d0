// Stand-in for the Hardcodet.NotifyIcon.Wpf tray icon, which the package registry does not serve.
// It holds only what HCProjectionClient calls and hands balloon tips on to H.NotifyIcon.Wpf.
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://www.hardcodet.net/taskbar", "Hardcodet.Wpf.TaskbarNotification")]

namespace Hardcodet.Wpf.TaskbarNotification
{
    /// <summary>
    /// A tray icon that shows balloon tips.
    /// </summary>
    public class TaskbarIcon : FrameworkElement
    {
        private readonly H.NotifyIcon.TaskbarIcon _icon = new H.NotifyIcon.TaskbarIcon();

        /// <summary>
        /// Shows a balloon tip with the given title, message and icon from the tray.
        /// </summary>
        public void ShowBalloonTip(string title, string message, BalloonIcon symbol)
        {
            _icon.ForceCreate();
            _icon.ShowNotification(title, message, (H.NotifyIcon.Core.NotificationIcon)symbol);
        }
    }
}
