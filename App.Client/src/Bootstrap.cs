/*
 * Starts the Windows Forms client and keeps it running until its main window closes. Main hands
 * control to a private dispatcher that pre-initializes the app, sets up analytics, logs the
 * version and registers handlers for UI-thread, AppDomain and unobserved task exceptions. It then
 * fully initializes the app with itself as the dispatcher, runs the main form, shuts down the
 * server and waits three seconds before the process ends. While the form exists, the dispatcher
 * lets other code test for and queue work onto the UI thread.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using MeetingControl.Helpers;
using MeetingControl.Services;
using MeetingControlServer.Core;
using MeetingControlServer.Services;

namespace App.Client
{
    internal class Bootstrap
    {
        // Entry
        [STAThread]
        public static void Main(string[] args)
        {
            var dispatcher = new AppDispatcher();
            dispatcher.RunStartupSequence();
        }

        private class AppDispatcher : IDispatcher
        {
            private ServerControlForm mainForm;

            public void RunStartupSequence()
            {
                AppBase.Instance.PreInit();
                AppCenterAnalyticsService.Initialize();

                AnalyticsConnect.Initialize(new AppCenterAnalyticsService());
                var version = AppBase.Instance.AppVersion;
                Logs.Info("Startup", "Version: {0}", version);

                Application.ThreadException += OnThreadException;
                // CatchException sends UI-thread exceptions to the ThreadException handler instead
                // of the default error dialog; Windows Forms requires this mode to be set before
                // any window is created.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
                TaskScheduler.UnobservedTaskException += OnUnobservedTaskException;

                AppBase.Instance.Init(new WindowsPlatform(), this);

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                mainForm = new ServerControlForm(version);

                // Blocks on the message loop until the main form closes.
                Application.Run(mainForm);

                AppBase.Instance.ShutdownServer();
                Logs.Info("Startup", "Initialized {0}", version);

                // Holds the process for three seconds after shutdown before Main returns.
                System.Threading.Thread.Sleep(3000);
            }

            private static void LogFatal(string source, Exception exception)
            {
                // The timestamp is converted to UTC and written in the general date/time pattern.
                Logs.Fatal(string.Format("{0:G}: {1}: {2}", DateTime.Now.ToUniversalTime(), source, exception.ToString()));
            }

            private static void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
            {
                LogFatal("Application thread exception", e.Exception);
            }

            private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
            {
                LogFatal("Unhandled appdomain exception", (Exception)e.ExceptionObject);
            }

            private static void OnUnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
            {
                LogFatal("Unobserved task exception", e.Exception);
            }

            public bool IsInvokeRequired => mainForm == null ? false : mainForm.InvokeRequired;

            public void BeginInvokeOnMainThread(Action action)
            {
                mainForm.BeginInvoke(action);
            }
        }
    }
}
