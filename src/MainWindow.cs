using GalaSoft.MvvmLight.Threading;
using System.Windows;
using System.Windows.Input;

namespace HCProjectionClient
{
    /// <summary>
    /// Logique d'interaction pour MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DragMove needs the left button held down, which this event guarantees.
        /// </summary>
        private void caption_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }

        /// <summary>
        /// Lets other code raise tray balloon notifications through this window.
        /// </summary>
        public void ShowBalloonTip(string title, string message, Hardcodet.Wpf.TaskbarNotification.BalloonIcon symbol)
        {
            tb.ShowBalloonTip(title, message, symbol);
        }
    }
}
