/*
 * Code-behind for the other 1D code types view, bound to the shared BarcodeViewModel passed in.
 */
using System.Windows.Controls;
using NorvaRa.Properties;

namespace NorvaRa.Views
{
  /// <summary>
  /// Interaction logic for _1DCodeTypesOther.xaml
  /// </summary>
  public partial class _1DCodeTypesOther:UserControl
  {
    public _1DCodeTypesOther(BarcodeViewModel barcodeVM)
    {
      InitializeComponent();
      DataContext = barcodeVM;
    }
  }
}
