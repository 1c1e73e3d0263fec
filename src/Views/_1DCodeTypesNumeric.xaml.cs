/*
 * Code-behind for the numeric 1D code types view, bound to the shared BarcodeViewModel passed in.
 */
using System.Windows.Controls;
using NorvaRa.Properties;

namespace NorvaRa.Views
{
  /// <summary>
  /// Interaction logic for _1DCodeTypesNumeric.xaml
  /// </summary>
  public partial class _1DCodeTypesNumeric:UserControl
  {
    public _1DCodeTypesNumeric(BarcodeViewModel barcodeVM)
    {
      InitializeComponent();
      DataContext = barcodeVM;
    }
  }
}
