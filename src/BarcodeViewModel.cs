using System.ComponentModel;
using System.Windows.Input;

namespace NorvaRa
{
  /// <summary>
  /// The one view model every page binds. The settings, the module's identity and the scan result
  /// are BarcodeModel's own; this adds change notification for what the model's Invalidate events
  /// announce, and the commands the pages start.
  /// </summary>
  public class BarcodeViewModel : BarcodeModel, INotifyPropertyChanged
  {
    private bool _firmwareButtonEnabled = true;
    private ICommand _testscanCommand;
    private ICommand _updateFirmwareCommand;
    private ICommand _restoreDefaultsCommand;

    public event PropertyChangedEventHandler PropertyChanged;

    private void OnPropertyChanged(string propertyName)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public bool FirmwareButtonEnabled
    {
      get { return _firmwareButtonEnabled; }
    }

    public ICommand TestscanCommand
    {
      get { return _testscanCommand ?? (_testscanCommand = new RelayCommand(x => Testscan())); }
    }

    public ICommand UpdateFirmwareCommand
    {
      get { return _updateFirmwareCommand ?? (_updateFirmwareCommand = new RelayCommand(x => UpdateFirmware())); }
    }

    public ICommand RestoreDefaultsCommand
    {
      get { return _restoreDefaultsCommand ?? (_restoreDefaultsCommand = new RelayCommand(x => CheckAndFixBarcodeSettings(true))); }
    }

    protected override void RaiseInvalidateTagText()
    {
      base.RaiseInvalidateTagText();
      OnPropertyChanged(nameof(TagText));
      OnPropertyChanged(nameof(SymbologyText));
    }

    /// <summary>
    /// Raised after a reset to defaults: an empty name refreshes every property on every page.
    /// </summary>
    protected override void RaiseInvalidateHomeCheckboxes()
    {
      base.RaiseInvalidateHomeCheckboxes();
      OnPropertyChanged(string.Empty);
    }

    protected override void RaiseInvalidateFirmwareUpdateText()
    {
      base.RaiseInvalidateFirmwareUpdateText();
      OnPropertyChanged(nameof(UpdateFirmwareText));
    }

    protected override void RaiseInvalidateFirmwareVersionText()
    {
      base.RaiseInvalidateFirmwareVersionText();
      OnPropertyChanged(nameof(ModuleModelNumber));
      OnPropertyChanged(nameof(ModuleSerialNumber));
      OnPropertyChanged(nameof(ModuleFirmwareVersion));
      OnPropertyChanged(nameof(ModuleImagerType));
    }

    protected override void RaiseInvalidateFirmwareButton()
    {
      base.RaiseInvalidateFirmwareButton();
      _firmwareButtonEnabled = false;
      OnPropertyChanged(nameof(FirmwareButtonEnabled));
    }
  }
}
