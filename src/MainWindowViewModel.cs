/*
 * Drives navigation for the main window. The constructor builds every view once, all sharing one
 * BarcodeViewModel, and shows Home first. Each Goto...Command property lazily creates and caches a
 * RelayCommand whose action sets CurrentView to a prebuilt view, and the property-changed
 * notification from CurrentView lets the bound window swap its content. Because views are reused
 * rather than recreated, they keep their state between visits. UpdateUiVisibility forwards to four
 * of the views and is called by MainWindow after barcode initialization succeeds.
 */
using System.Windows.Input;
using NorvaRa.Views;

namespace NorvaRa
{
  public class MainWindowViewModel:ViewModelBase
  {
    /// <summary>
    /// Held as object to match the untyped CurrentView; UpdateUiVisibility casts them back to their
    /// concrete view types.
    /// </summary>
    private object _viewHome;
    private object _viewUser;
    private object _viewDataFormat;
    private object _view1DCodeTypesNumeric;
    private object _view1DCodeTypes2of5;
    private object _view1DCodeTypesUPCEAN;
    private object _view1DCodeTypesOther;
    private object _viewCompositeCodes;
    private object _viewPostalCodes;
    private object _view2DCodeTypes;
    private object _viewAbout;

    /// <summary>
    /// Never null after construction, since the constructor sets it to the home view.
    /// </summary>
    private object _currentView;

    private ICommand _gotoHomeCommand;
    private ICommand _gotoUserCommand;
    private ICommand _gotoDataFormatCommand;
    private ICommand _goto1DCodeTypesNumericCommand;
    private ICommand _goto1DCodeTypes2of5Command;
    private ICommand _goto1DCodeTypesUPCEANCommand;
    private ICommand _goto1DCodeTypesOtherCommand;
    private ICommand _gotoCompositeCodesCommand;
    private ICommand _gotoPostalCodesCommand;
    private ICommand _goto2DCodeTypesCommand;
    private ICommand _gotoAboutCommand;

    /// <summary>
    /// All views are created eagerly here, so each one exists before any navigation command runs.
    /// </summary>
    public MainWindowViewModel(BarcodeViewModel barcodeVM)
    {
      _viewHome = new Home(barcodeVM);
      _viewUser = new User(barcodeVM);
      _viewDataFormat = new DataFormat(barcodeVM);
      _view1DCodeTypesNumeric = new _1DCodeTypesNumeric(barcodeVM);
      _view1DCodeTypes2of5 = new _1DCodeTypes2of5(barcodeVM);
      _view1DCodeTypesUPCEAN = new _1DCodeTypesUPCEAN(barcodeVM);
      _view1DCodeTypesOther = new _1DCodeTypesOther(barcodeVM);
      _viewCompositeCodes = new CompositeCodes(barcodeVM);
      _viewPostalCodes = new PostalCodes(barcodeVM);
      _view2DCodeTypes = new _2DCodeTypes(barcodeVM);
      _viewAbout = new About(barcodeVM);

      CurrentView = _viewHome;
    }

    /// <summary>
    /// Each cast relies on the field holding the view type assigned in the constructor.
    /// </summary>
    public void UpdateUiVisibility()
    {
      ((User)_viewUser).UpdateUiVisibility();
      ((PostalCodes)_viewPostalCodes).UpdateUiVisibility();
      ((_2DCodeTypes)_view2DCodeTypes).UpdateUiVisibility();
      ((Home)_viewHome).UpdateVisibility();
    }

    public object CurrentView
    {
      get { return _currentView; }
      // Raises the notification on every set, even when the same view is chosen again.
      set
      {
        _currentView = value;
        OnPropertyChanged("CurrentView");
      }
    }

    public ICommand GotoHomeCommand
    {
      get
      {
        // The assignment inside ?? runs only on first access, so later reads return the same
        // command; the parameter x is ignored.
        return _gotoHomeCommand ?? (_gotoHomeCommand = new RelayCommand(x =>
        {
          GotoHome();
        }));

      }
    }

    public ICommand GotoUserCommand
    {
      get
      {
        return _gotoUserCommand ?? (_gotoUserCommand = new RelayCommand(x =>
        {
          GotoUser();
        }));

      }
    }

    public ICommand GotoDataFormatCommand
    {
      get
      {
        // Same lazy caching pattern; every Goto command below follows it with its own backing
        // field.
        return _gotoDataFormatCommand ?? (_gotoDataFormatCommand = new RelayCommand(x =>
        {
          GotoDataFormat();
        }));

      }
    }

    public ICommand Goto1DCodeTypesNumericCommand
    {
      get
      {
        return _goto1DCodeTypesNumericCommand ?? (_goto1DCodeTypesNumericCommand = new RelayCommand(x =>
        {
          Goto1DCodeTypesNumeric();
        }));

      }
    }

    public ICommand Goto1DCodeTypes2of5Command
    {
      get
      {
        return _goto1DCodeTypes2of5Command ?? (_goto1DCodeTypes2of5Command = new RelayCommand(x =>
        {
          Goto1DCodeTypes2of5();
        }));

      }
    }

    public ICommand Goto1DCodeTypesUPCEANCommand
    {
      get
      {
        return _goto1DCodeTypesUPCEANCommand ?? (_goto1DCodeTypesUPCEANCommand = new RelayCommand(x =>
        {
          Goto1DCodeTypesUPCEAN();
        }));
      }
    }

    public ICommand Goto1DCodeTypesOtherCommand
    {
      get
      {
        return _goto1DCodeTypesOtherCommand ?? (_goto1DCodeTypesOtherCommand = new RelayCommand(x =>
        {
          Goto1DCodeTypesOther();
        }));

      }
    }

    public ICommand GotoCompositeCodesCommand
    {
      get
      {
        return _gotoCompositeCodesCommand ?? (_gotoCompositeCodesCommand = new RelayCommand(x =>
        {
          GotoCompositeCodes();
        }));

      }
    }

    public ICommand GotoPostalCodesCommand
    {
      get
      {
        return _gotoPostalCodesCommand ?? (_gotoPostalCodesCommand = new RelayCommand(x =>
        {
          GotoPostalCodes();
        }));
      }
    }

    public ICommand Goto2DCodeTypesCommand
    {
      get
      {
        return _goto2DCodeTypesCommand ?? (_goto2DCodeTypesCommand = new RelayCommand(x =>
        {
          Goto2DCodeTypes();
        }));

      }
    }

    public ICommand GotoAboutCommand
    {
      get
      {
        return _gotoAboutCommand ?? (_gotoAboutCommand = new RelayCommand(x =>
        {
          GotoAbout();
        }));

      }
    }

    /// <summary>
    /// Each Goto method only swaps CurrentView to an existing view instance; no view is rebuilt.
    /// </summary>
    private void GotoHome()
    {
      CurrentView = _viewHome;
    }

    private void GotoUser()
    {
      CurrentView = _viewUser;
    }

    private void GotoDataFormat()
    {
      CurrentView = _viewDataFormat;
    }

    private void Goto1DCodeTypesNumeric()
    {
      CurrentView = _view1DCodeTypesNumeric;
    }

    private void Goto1DCodeTypes2of5()
    {
      CurrentView = _view1DCodeTypes2of5;
    }

    private void Goto1DCodeTypesUPCEAN()
    {
      CurrentView = _view1DCodeTypesUPCEAN;
    }

    private void Goto1DCodeTypesOther()
    {
      CurrentView = _view1DCodeTypesOther;
    }

    private void GotoCompositeCodes()
    {
      CurrentView = _viewCompositeCodes;
    }

    private void GotoPostalCodes()
    {
      CurrentView = _viewPostalCodes;
    }

    private void Goto2DCodeTypes()
    {
      CurrentView = _view2DCodeTypes;
    }

    private void GotoAbout()
    {
      // Returns to the About view created in the constructor, so its state persists between
      // visits.
      CurrentView = _viewAbout;
    }

  }
}
