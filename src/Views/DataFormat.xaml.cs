using System.Windows.Controls;

namespace NorvaRa.Views
{
  /// <summary>
  /// Interaction logic for DataFormat.xaml
  /// </summary>
  public partial class DataFormat:UserControl
  {
    public DataFormat(BarcodeViewModel barcodeVM)
    {
      InitializeComponent();
      // Shares the single barcode view model with the other views.
      DataContext = barcodeVM;
    }
  }
}
