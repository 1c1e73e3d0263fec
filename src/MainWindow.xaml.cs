/*
 * Hosts the main window and its navigation view model, and keeps the barcode reader in step with
 * system power and user-session changes. On load, WndProc is hooked into the window's HwndSource
 * and the window registers for suspend/resume and session notifications; unload undoes this.
 * Window_Initialized initializes the barcode or shuts the app down with the error, and
 * Window_Closing deinitializes it. WndProc shares suspendCounter, initialSessionId and
 * bUserSwitched: power messages are ignored while another user holds the console, and session
 * messages compare the active console session with the one recorded at load.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;     // DllImport
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;

namespace NorvaRa
{
  // Interaction logic for MainWindow.xaml
  public partial class MainWindow : Window
  {
    #region DllImport

    [DllImport("User32.dll")]
    public static extern IntPtr RegisterSuspendResumeNotification(IntPtr hRecipient, uint Flags);

    [DllImport("User32.dll")]
    public static extern bool UnregisterSuspendResumeNotification(IntPtr RegistrationHandle);

    [DllImport("WtsApi32.dll")]
    public static extern bool WTSRegisterSessionNotification(IntPtr hWnd, [MarshalAs(UnmanagedType.U4)] int dwFlags);

    [DllImport("WtsApi32.dll")]
    public static extern bool WTSUnRegisterSessionNotification(IntPtr hWnd);

    [DllImport("kernel32.dll")]
    public static extern int WTSGetActiveConsoleSessionId();

    #endregion

    #region variables
    /// <summary>
    /// Set in Window_Loaded so Window_Unloaded can remove the same hook; stays null if the window
    /// never loaded.
    /// </summary>
    private HwndSource _hwndSource;

    /// <summary>
    /// Handle from RegisterSuspendResumeNotification, reset to zero after unregistering so a
    /// repeated unload does not unregister twice.
    /// </summary>
    IntPtr hSuspendResumeNotif = IntPtr.Zero;

    private BarcodeViewModel barcodeViewModel;
    private MainWindowViewModel mainVM;

    /* notification messages */
    private const uint DEVICE_NOTIFY_WINDOW_HANDLE = 0;
    private const uint WM_POWERBROADCAST = 0x218;
    private const uint PBT_APMSUSPEND = 0x4;
    private const uint PBT_APMRESUMESUSPEND = 0x7;
    private const Int32 WM_WTSSESSION_CHANGE = 0x02B1;
    public enum WTSMessage
    {
      WTS_CONSOLE_CONNECT = 0x1,
      WTS_CONSOLE_DISCONNECT = 0x2,
      WTS_REMOTE_CONNECT = 0x3,
      WTS_REMOTE_DISCONNECT = 0x4,
      WTS_SESSION_LOGON = 0x5,
      WTS_SESSION_LOGOFF = 0x6,
      WTS_SESSION_LOCK = 0x7,
      WTS_SESSION_UNLOCK = 0x8,
      WTS_SESSION_REMOTE_CONTROL = 0x9,
    }

    /// <summary>
    /// Suspend messages minus resume messages; e.g. two suspends then one resume leave it at 1, so
    /// the reader stays suspended.
    /// </summary>
    int suspendCounter;
    /// <summary>
    /// Session of this process captured at load, used to tell switching away from switching back.
    /// </summary>
    int initialSessionId;
    /// <summary>
    /// True while another user has the console; the barcode is already deinitialized then, so power
    /// handling is skipped.
    /// </summary>
    bool bUserSwitched;
    #endregion

    #region Constructor
    public MainWindow()
    {
      // Created first because MainWindowViewModel hands this same instance to every view it
      // builds.
      barcodeViewModel = new BarcodeViewModel();
      mainVM = new MainWindowViewModel(barcodeViewModel);

      InitializeComponent();
      DataContext = mainVM;

      suspendCounter = 0;
      initialSessionId = 0;
      bUserSwitched = false;
    }
    #endregion

    #region CaptionButtonHandlers
    private void MinimizeButtonClicked(object sender, RoutedEventArgs e)
    {
      SystemCommands.MinimizeWindow(Application.Current.MainWindow);
    }

    private void MaximizeButtonClicked(object sender, RoutedEventArgs e)
    {
      // Toggles on the current state, restoring a maximized window and maximizing any other.
      if (WindowState == WindowState.Maximized)
        SystemCommands.RestoreWindow(Application.Current.MainWindow);
      else
        SystemCommands.MaximizeWindow(Application.Current.MainWindow);
    }

    private void CloseButtonClicked(object sender, RoutedEventArgs e)
    {
      Application.Current.Shutdown();
    }
    #endregion

    #region Other Handlers
    public void BringToForeground()
    {
      // Only a minimized or hidden window is shown and restored; one merely behind others goes
      // straight to activation.
      if (this.WindowState == WindowState.Minimized || this.Visibility == Visibility.Hidden)
      {
        this.Show();
        this.WindowState = WindowState.Normal;
      }

      // According to some sources these steps gurantee that an app will be brought to foreground.
      this.Activate();
      // Setting Topmost and clearing it at once raises the window without leaving it pinned above
      // others.
      this.Topmost = true;
      this.Topmost = false;
      this.Focus();
    }

    public void ShowErrorMessageAndShutdown(string message)
    {
      // An empty message skips the dialog, so the app shuts down silently.
      if (message != "")
      {
        // A shown 1x1 transparent borderless window with no taskbar entry acts as owner for the
        // message box.
        Window dummy_window = new Window
        {
          AllowsTransparency = true,
          Background = Brushes.Transparent,
          WindowStyle = WindowStyle.None,
          Top = 0,
          Left = 0,
          Width = 1,
          Height = 1,
          ShowInTaskbar = false
        };
        dummy_window.Show();
        MessageBox.Show(dummy_window, message);
      }

      // Reached after the blocking message box is dismissed.
      Application.Current.Shutdown();
    }

    private void Window_Initialized(object sender, EventArgs e)
    {
      // Views update their visibility only after the barcode initialized successfully.
      if (!barcodeViewModel.InitializeBarcode(out string strErrorString))
      {
        ShowErrorMessageAndShutdown(strErrorString);
      }
      else
      {
        mainVM.UpdateUiVisibility();
      }
    }

    private void Window_Closing(object sender, CancelEventArgs e)
    {
      barcodeViewModel.DeinitializeBarcode();
    }

    private void Window_Unloaded(object sender, RoutedEventArgs e)
    {
      var helper = new WindowInteropHelper(this);

      /* unregister for session and suspend notifications */
      WTSUnRegisterSessionNotification(helper.Handle);

      // Skipped when registration returned zero or unregistering already ran.
      if (IntPtr.Zero != hSuspendResumeNotif)
      {
        UnregisterSuspendResumeNotification(hSuspendResumeNotif);
        hSuspendResumeNotif = IntPtr.Zero;
      }

      if (_hwndSource != null)
      {
        _hwndSource.RemoveHook(WndProc);
      }
    }

    private void Window_Loaded(object sender, RoutedEventArgs e)
    {
      // hook
      var helper = new WindowInteropHelper(this);
      // Lets WndProc receive the power and session messages sent to this window's handle.
      _hwndSource = HwndSource.FromHwnd(helper.Handle);
      _hwndSource.AddHook(WndProc);

      // register for suspend notifications
      hSuspendResumeNotif = RegisterSuspendResumeNotification(_hwndSource.Handle, DEVICE_NOTIFY_WINDOW_HANDLE);

      // register for session notifications
      WTSRegisterSessionNotification(helper.Handle, 0 /*NOTIFY_FOR_THIS_SESSION*/);

      // remember current session id
      initialSessionId = Process.GetCurrentProcess().SessionId;

      if (Properties.Settings.Default.StartMinimized)
      {
        this.WindowState = WindowState.Minimized;
      }

      /* open the ham menu where user can select a function */
      Thread thread = new Thread(new ThreadStart(OpenHamThread));
      // The menu is opened from a background thread after a delay, so the window can finish
      // loading first.
      thread.Start();
    }

    private void OpenHam()
    {
      hamMenu.IsOpen = true;
    }

    private delegate void UpdateUiCallback();
    private void OpenHamThread()
    {
      Thread.Sleep(750);
      // Invoke marshals OpenHam onto the UI thread, since hamMenu cannot be touched from this
      // thread.
      hamMenu.Dispatcher.Invoke(new UpdateUiCallback(this.OpenHam), new object[] { });
    }

    /// <summary>
    /// Always returns zero and never sets handled, so every message still reaches default
    /// processing.
    /// </summary>
    private IntPtr WndProc(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
    {
      // check for system standby or power resume messages
      if (msg == WM_POWERBROADCAST)
      {
        if (wParam == (IntPtr)PBT_APMSUSPEND)
        {
          suspendCounter++;

          // put barcode reader in soft trigger mode
          if (1 == suspendCounter && !bUserSwitched)
          {
            // SuspendBarcode runs on a worker thread, and Join makes the handler wait for it
            // before returning.
            Thread workerThread = new Thread(() => {
              if (!barcodeViewModel.SuspendBarcode())
              {
                MessageBox.Show(Properties.Resources.StringErrorSuspendingBarcode);
              }
            });
            workerThread.Start();
            workerThread.Join(); 
          }
        }
        else if (wParam == (IntPtr)PBT_APMRESUMESUSPEND)
        {
          suspendCounter--;

          // reattach barcode reader and put barcode reader in hard trigger mode
          if (0 == suspendCounter && !bUserSwitched)
          {
            Thread workerThread = new Thread(() => {
              if (!barcodeViewModel.ResumeBarcode(out string strErrorString))
              {
                MessageBox.Show(strErrorString);
              }
            });
            workerThread.Start();
            workerThread.Join();
          }
        }
      }

      // check for session changes (user switching)
      else if (msg == WM_WTSSESSION_CHANGE)
      {
        int activeSessionId = WTSGetActiveConsoleSessionId();
        WTSMessage nWParam = (WTSMessage)wParam.ToInt32();

        /* user switched away */
        if (WTSMessage.WTS_CONSOLE_DISCONNECT == nWParam)
        {
          // Deinitializes only when the console went to another session and no switch is recorded
          // yet, so repeated disconnects act once.
          if (initialSessionId != activeSessionId && !bUserSwitched)
          {
            bUserSwitched = true;

            // user switched to a different user. De-initialize the barcode.
            barcodeViewModel.DeinitializeBarcode();
          }
        }
        /* user switched back */
        else if (WTSMessage.WTS_CONSOLE_CONNECT == nWParam)
        {
          // Reinitializes only when the console is back on the load-time session after a recorded
          // switch; failure ends the app.
          if (initialSessionId == activeSessionId && bUserSwitched)
          {
            bUserSwitched = false;

            // user switched back. Re-initialize the barcode.
            if (!barcodeViewModel.InitializeBarcode(out string strErrorString))
            {
              ShowErrorMessageAndShutdown(strErrorString);
            }
          }
        }
      }

      return IntPtr.Zero;
    }
    #endregion
  }
   
}
