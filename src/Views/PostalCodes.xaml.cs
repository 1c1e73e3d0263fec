/*
 * Binds the postal codes view to the BarcodeViewModel passed in. Callers use UpdateUiVisibility to
 * collapse cbMailmark when that model's IsPL3307 is true.
 */
using HamburgerMenu;
using NorvaRa.Properties;
using System.Timers;
using System.Windows.Controls;

namespace NorvaRa.Views
{
    /// <summary>
    /// Interaction logic for PostalCodes.xaml
    /// </summary>
    public partial class PostalCodes : UserControl
    {
        public PostalCodes(BarcodeViewModel barcodeVM)
        {
            InitializeComponent();
            DataContext = barcodeVM;
        }

        public void UpdateUiVisibility()
        {
            // Like Home, this only ever collapses the element, so a later false value leaves it
            // hidden.
            if (((BarcodeViewModel)DataContext).IsPL3307)
            {
                cbMailmark.Visibility = System.Windows.Visibility.Collapsed;
            }
        }


    }
}
