using HamburgerMenu;
using NorvaRa.Properties;
using System.Timers;
using System.Windows.Controls;

namespace NorvaRa.Views
{
    /// <summary>
    /// Interaction logic for User.xaml
    /// </summary>
    public partial class User : System.Windows.Controls.UserControl
    {
        public User(BarcodeViewModel barcodeVM)
        {
            InitializeComponent();
            // UpdateUiVisibility depends on DataContext remaining a BarcodeViewModel.
            DataContext = barcodeVM;
        }

        /// <summary>
        /// Marks touch-down handled so it does not route on past the scan time slider.
        /// </summary>
        private void scanTime_TouchDown(object sender, System.Windows.RoutedEventArgs e)
        {
            e.Handled = true;
        }

        public void UpdateUiVisibility()
        {
            // Devices with the ST1 library have scan buttons 1 to 8, the others 1 to 3.
            pickerScanButton.IntegerPickerMaximum = ((BarcodeViewModel)DataContext).ST1Device ? "8" : "3";

            // DPM options stay visible only for a DPM imager; this only collapses the border and
            // never makes it visible again.
            if (!((BarcodeViewModel)DataContext).IsImagerDpm)
            {
                DpmBorder.Visibility = System.Windows.Visibility.Collapsed;
            }
        }
    }
}
