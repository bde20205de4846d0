/*
 * Code-behind for the settings dialog, which only loads its markup; MainWindow supplies its owner
 * and view model.
 */
using GalaSoft.MvvmLight.Threading;
using System.Windows;

namespace HCProjectionClient.Views
{
    /// <summary>
    /// Logique d'interaction pour SettingsWindow.xaml
    /// </summary>
    public partial class SettingsWindow : Window
    {
        public SettingsWindow()
        {
            InitializeComponent();
        }
    }
}
