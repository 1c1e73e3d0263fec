using System.Windows.Controls;

namespace NorvaRa.Views
{
  /// <summary>
  /// Interaction logic for About.xaml
  /// </summary>
  public partial class About:UserControl
  {
    public About(BarcodeViewModel barcodeVM)
    {
      InitializeComponent();
      // Shares the single barcode view model with the other views.
      DataContext = barcodeVM;
    }
  }
}
