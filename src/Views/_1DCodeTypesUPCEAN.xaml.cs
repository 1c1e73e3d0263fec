/*
 * Code-behind for the UPC/EAN code types view, bound to the shared BarcodeViewModel passed in.
 */
using System.Windows.Controls;
using NorvaRa.Properties;

namespace NorvaRa.Views
{
  /// <summary>
  /// Interaction logic for _1DCodeTypesUPCEAN.xaml
  /// </summary>
  public partial class _1DCodeTypesUPCEAN:UserControl
  {
    public _1DCodeTypesUPCEAN(BarcodeViewModel barcodeVM)
    {
      InitializeComponent();
      DataContext = barcodeVM;
    }
  }
}
