using System.Windows.Controls;

namespace NorvaRa.Views
{
  /// <summary>
  /// Interaction logic for CompositeCodes.xaml
  /// </summary>
  public partial class CompositeCodes:UserControl
  {
    public CompositeCodes(BarcodeViewModel barcodeVM)
    {
      InitializeComponent();
      // Shares the single barcode view model with the other views.
      DataContext = barcodeVM;
    }
  }
}
