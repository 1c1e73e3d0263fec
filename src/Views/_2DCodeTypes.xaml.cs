/*
 * Code-behind for the 2D code types view: it binds to the shared BarcodeViewModel and, when
 * MainWindowViewModel asks, collapses the DotCode, Han Xin and Grid Matrix check boxes for a
 * PL3307 reader.
 */
using System.Windows;
using System.Windows.Controls;
using NorvaRa.Properties;

namespace NorvaRa.Views
{
  /// <summary>
  /// Interaction logic for _2dcodetypes.xaml
  /// </summary>
  public partial class _2DCodeTypes:UserControl
  {
    public _2DCodeTypes(BarcodeViewModel barcodeVM)
    {
      InitializeComponent();
      DataContext = barcodeVM;
    }
    /// <summary>
    /// Only collapses controls and never makes them visible again, so the result depends on
    /// IsPL3307 at the time of the call.
    /// </summary>
    public void UpdateUiVisibility()
    {
      // The cast relies on the constructor having set DataContext to a BarcodeViewModel.
      if (((BarcodeViewModel)DataContext).IsPL3307)
      {
        cbDotCode.Visibility = Visibility.Collapsed;
        cbDotCodeInverse.Visibility = Visibility.Collapsed;
        cbDotCodeMirrored.Visibility = Visibility.Collapsed;
        cbDotCodePrioritize.Visibility = Visibility.Collapsed;
        cbHanXin.Visibility = Visibility.Collapsed;
        cbHanXinInverse.Visibility = Visibility.Collapsed;
        cbGridMatrix.Visibility = Visibility.Collapsed;
        cbGridMatrixInverse.Visibility = Visibility.Collapsed;
        cbGridMatrixMirror.Visibility = Visibility.Collapsed;
      }
    }
  }
}
