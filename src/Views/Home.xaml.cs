/*
 * Binds the home view to the BarcodeViewModel passed in. Callers use UpdateVisibility to hide the
 * firmware update border once that model reports no update is needed.
 */
using HamburgerMenu;
using NorvaRa.Properties;
using System.Timers;
using System.Windows.Controls;

namespace NorvaRa.Views
{
    /// <summary>
    /// Interaction logic for Home.xaml
    /// </summary>
    public partial class Home : UserControl
    {
        public Home(BarcodeViewModel barcodeVM)
        {
            InitializeComponent();
            DataContext = barcodeVM;
        }

        public void UpdateVisibility() {
            // This only collapses the border and never shows it again; the cast throws if
            // DataContext no longer holds a BarcodeViewModel.
            if (!((BarcodeViewModel)DataContext).IsFirmwareUpdateNeeded())
            {
                FirmwareUpdateBorder.Visibility = System.Windows.Visibility.Collapsed;
            }
        }
    }
}
