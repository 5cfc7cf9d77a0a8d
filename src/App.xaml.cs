/*
 * Starts the WPF application: unless it already runs as administrator or was launched with
 * --no-elevate, it asks the user and may relaunch itself elevated, then shows a splash window
 * until the main window loads. Shutdown stays explicit during startup so that closing the dialog
 * or splash does not end the process.
 */
using TorneFen.Views;
using System.Diagnostics;
using System.Security.Principal;
using System.Windows;

namespace TorneFen
{
    public partial class App : Application
    {
        private async void Application_Startup(object sender, StartupEventArgs e)
        {
            ShutdownMode = ShutdownMode.OnExplicitShutdown;

            if (!IsRunningAsAdmin() && !e.Args.Contains("--no-elevate"))
            {
                var prompt = new ElevationDialog();
                prompt.ShowDialog();

                // If the elevated copy starts, this instance exits; otherwise startup continues
                // without elevation.
                if (prompt.WantsElevation && TryRelaunchElevated())
                {
                    Shutdown();
                    return;
                }
            }

            var splash = new SplashWindow();
            splash.Show();
            await Task.Delay(200);
            var main = new MainWindow();

            // Keep the splash alive until the real window has finished loading.
            MainWindow = main;
            // Switched only after MainWindow is assigned, so that closing the main window ends the
            // app.
            ShutdownMode = ShutdownMode.OnMainWindowClose;
            main.Loaded += (_, _) => { splash.Close(); };
            main.Show();
        }

        private static bool IsRunningAsAdmin()
        {
            // Any failure while reading the identity counts as not administrator.
            try
            {
                using var identity = WindowsIdentity.GetCurrent();
                return new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator);
            }
            catch { return false; }
        }

        private static bool TryRelaunchElevated()
        {
            try
            {
                var exe = Environment.ProcessPath;
                if (exe == null) return false;

                // Passing --no-elevate keeps the elevated copy from prompting again.
                Process.Start(new ProcessStartInfo
                {
                    FileName        = exe,
                    Arguments       = "--no-elevate",
                    UseShellExecute = true,
                    Verb            = "runas",
                });
                return true; // User accepted the UAC prompt
            }
            catch { return false; } // User declined the UAC prompt
        }
    }
}
