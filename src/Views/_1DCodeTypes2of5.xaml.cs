/*
 * Code-behind for the 2 of 5 code types view, bound to the shared BarcodeViewModel passed in.
 */
using System.Windows.Controls;
using NorvaRa.Properties;

namespace NorvaRa.Views
{
  /// <summary>
  /// Interaction logic for _1DCodeTypes2of5.xaml
  /// </summary>
  public partial class _1DCodeTypes2of5:UserControl
  {
    public _1DCodeTypes2of5(BarcodeViewModel barcodeVM)
    {
      InitializeComponent();
      DataContext = barcodeVM;
    }
  }
}
