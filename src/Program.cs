/*
 * Runs the program as a single instance guarded by a named mutex. The first instance builds the
 * Autofac container and resolves the focus and update-loop services from a lifetime scope. It then
 * runs the settings form as the main window and shuts the two services down after that form
 * closes. A later instance looks for another process with the same name, informs the user, and
 * restores that process's main window and brings it to the front. Both paths log "Exit" and end
 * the process with code 0.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using Autofac;
using Glassbrick.Properties;

namespace Glassbrick
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            bool isNewInstance;
            // isNewInstance is true only if this call created the mutex. The using keeps the mutex
            // alive for the whole run, so a later start sees it and takes the else branch.
            using (new Mutex(true, "Glassbrick", out isNewInstance))
            {
                if (isNewInstance)
                {
                    var container = Configuration.Register();

                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    using (var lifetimeScope = container.BeginLifetimeScope())
                    {
                        // Both services are resolved before Application.Run so they exist while
                        // the form runs. After Run returns, they are shut down in the reverse
                        // order of resolution, before the scope ends.
                        var focus = lifetimeScope.Resolve<IGuiFocus>();
                        var update = lifetimeScope.Resolve<UpdateLoop>();
                        Application.Run(lifetimeScope.Resolve<SettingsForm>());
                        update.Shutdown();
                        focus.Shutdown();

                        GlassbrickEventSource.Log.Message("Form has exited, cleaning up lifetime scope");
                    }
                }
                else
                {
                    var currentProcess = Process.GetCurrentProcess();
                    // The current process is excluded by Id. The break stops after the first
                    // match, so at most one message is shown and one window restored, and none if
                    // no other process is found.
                    foreach (var process in Process.GetProcessesByName(currentProcess.ProcessName)
                                                   .Where(process => process.Id != currentProcess.Id))
                    {
                        GlassbrickEventSource.Log.Message(Resources.AnotherInstanceIsRunning);
                        MessageBox.Show(Resources.AnotherInstanceIsRunning,
                                        Resources.AnotherInstanceIsRunningCaption,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                        // SW_RESTORE brings back a minimised or hidden window before it is made
                        // the foreground window.
                        NativeMethods.ShowWindow(process.MainWindowHandle, NativeMethods.WindowShowCommand.SW_RESTORE);
                        NativeMethods.SetForegroundWindow(process.MainWindowHandle);
                        break;
                    }
                }
                GlassbrickEventSource.Log.Message("Exit");
                Environment.Exit(0);
            }
        }
    }
}
