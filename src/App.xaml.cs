/*
 * Keeps a single instance running: startup tries to take a named, machine-wide mutex without
 * waiting, and if another process holds it, a warning is shown and the app shuts down; on exit, a
 * process still holding the handle releases it.
 */
using System.Windows;

namespace SIPManager
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private System.Threading.Mutex mutex =
            new System.Threading.Mutex(false, "SIPManagerMutex");

        public static bool isMultipleStartup;

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // Shift_JIS を読み書きできるようにする
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);

            // A zero timeout returns false at once when another process owns the mutex.
            if (mutex.WaitOne(0, false) == false)
            {
                if(MessageOutput.Error("SIPManagerは既に起動しています。　　", "二重起動防止",
                    MessageBoxButton.OK,MessageBoxImage.Warning, MessageBoxResult.OK) == MessageBoxResult.OK)
                {
                    mutex.Close();
                    // Nulling makes Application_Exit skip ReleaseMutex, which would throw here
                    // because this process never owned the mutex.
                    mutex = null;
                    isMultipleStartup = true;
                    this.Shutdown();
                }
            }
        }

        private void Application_Exit(object sender, ExitEventArgs e)
        {
            if (mutex != null)
            {
                mutex.ReleaseMutex();
                mutex.Close();
            }
        }
    }
}
