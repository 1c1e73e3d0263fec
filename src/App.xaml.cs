using System.Threading;
using System.Windows;

namespace NorvaRa
{
  /// <summary>
  /// Starts MainWindow. One instance holds the module and the system-wide scan event: a second
  /// start brings the running one to the foreground and exits.
  /// </summary>
  public partial class App : Application
  {
    private const string InstanceMutexName = "NorvaRa_SingleInstance";
    private const string ActivateEventName = "NorvaRa_BringToForeground";

    private Mutex _instanceMutex;
    private EventWaitHandle _activateEvent;

    protected override void OnStartup(StartupEventArgs e)
    {
      bool createdNew;
      _instanceMutex = new Mutex(true, InstanceMutexName, out createdNew);
      if (!createdNew)
      {
        if (EventWaitHandle.TryOpenExisting(ActivateEventName, out EventWaitHandle runningInstance))
        {
          runningInstance.Set();
        }
        StartupUri = null;
        Shutdown();
        return;
      }

      _activateEvent = new EventWaitHandle(false, EventResetMode.AutoReset, ActivateEventName);
      Thread activateThread = new Thread(() =>
      {
        while (_activateEvent.WaitOne())
        {
          Dispatcher.Invoke(() => (MainWindow as MainWindow)?.BringToForeground());
        }
      });
      activateThread.IsBackground = true;
      activateThread.Start();

      base.OnStartup(e);
    }
  }
}
