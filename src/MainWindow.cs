/*
 * Hosts the main view model, turns each NotificationMessage from the default messenger into a tray
 * balloon tip, and opens the settings dialog and help page.
 */
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using Hardcodet.Wpf.TaskbarNotification;
using HCProjectionClient.Common;
using HCProjectionClient.ViewModels;
using HCProjectionClient.Views;
using System.Diagnostics;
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
            // Captures this UI thread's dispatcher so later DispatcherHelper calls can run work on
            // it.
            DispatcherHelper.Initialize();
            DataContext = new MainViewModel();
            // Each NotificationMessage sent through the default messenger becomes an info balloon
            // tip titled with this window's title.
            Messenger.Default.Register<NotificationMessage>(this, m => ShowBalloonTip(Title, m.Notification, BalloonIcon.Info));
        }

        private void caption_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }

        /// <summary>
        /// The settings window shares this window's view model.
        /// </summary>
        private void settings_Click(object sender, RoutedEventArgs e)
        {
            // ShowDialog blocks until the settings window closes, and Owner keeps that window
            // above this one.
            new SettingsWindow { Owner = this, DataContext = DataContext }.ShowDialog();
        }

        /// <summary>
        /// Opens the help page that App.config names.
        /// </summary>
        private void help_Click(object sender, RoutedEventArgs e)
        {
            Process.Start(AppConfig.HelpUrl);
        }

        public void ShowBalloonTip(string title, string message, Hardcodet.Wpf.TaskbarNotification.BalloonIcon symbol)
        {
            tb.ShowBalloonTip(title, message, symbol);
        }
    }
}
