/*
 * Keeps one copy of the application running: a later copy brings the earlier copy's window
 * forward, then shuts down.
 */
using System.Linq;
using System.Windows;

namespace HCProjectionClient
{
    /// <summary>
    /// Logique d'interaction pour App.xaml
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            bool createdNew;

            // Every copy asks for a mutex with the same name, the App type's full name, so
            // createdNew is false when another copy already made it.
            _mutex = new System.Threading.Mutex(true, typeof(App).FullName, out createdNew);

            if (!createdNew)
            {
                ShowSelf();

                Shutdown();
            }

            base.OnStartup(e);
        }

        private void ShowSelf()
        {
            // The earliest start time picks the copy that was already running, not the copy that
            // is starting now.
            var runningCopy = System.Diagnostics.Process.GetProcessesByName("HCProjectionClient")
                    .OrderBy(p => p.StartTime).First();
            Utilities.Win32Native.SwitchToThisWindow(runningCopy.MainWindowHandle, true);
        }

        private static System.Threading.Mutex _mutex = null;
    }
}
