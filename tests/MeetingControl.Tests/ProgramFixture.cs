using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App.Client;
using MeetingControl.Services;
using MeetingControlServer.Core;
using MeetingControlServer.Services;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MeetingControl.Tests
{
    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture>
    {
    }

    /// <summary>
    /// Starts the program as Bootstrap does: analytics, AppBase with WindowsPlatform and a
    /// dispatcher on the window's thread, and the main window (which starts the servers) under
    /// Application.Run.
    /// </summary>
    public sealed class ProgramFixture : IDisposable, IDispatcher
    {
        internal ServerControlForm Form { get; private set; }

        public ProgramFixture()
        {
            AppCenterAnalyticsService.Initialize();
            AnalyticsConnect.Initialize(new AppCenterAnalyticsService());

            var shown = new ManualResetEventSlim();
            var uiThread = new Thread(() =>
            {
                AppBase.Instance.Init(new WindowsPlatform(), this);
                Form = new ServerControlForm(AppBase.Instance.AppVersion);
                Form.Shown += (sender, e) => shown.Set();
                Application.Run(Form);
            }) { IsBackground = true };
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.Start();
            Assert.True(shown.Wait(TimeSpan.FromSeconds(60)), "the main window did not show");
            Assert.True(WaitFor(() => AppBase.Instance.GetFFmpegPathByEdition(false) != null), "the standard FFmpeg edition was not extracted");
        }

        public bool IsInvokeRequired => Form != null && Form.InvokeRequired;

        public void BeginInvokeOnMainThread(Action action) => Form.BeginInvoke(action);

        /// <summary>Runs an action on the window's thread and waits for it.</summary>
        internal T OnUiThread<T>(Func<T> action) => (T)Form.Invoke(action);

        internal T Control<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();

        internal string[] DeviceNames() =>
            OnUiThread(() => Control<ListView>("lv_Devices").Items.Cast<ListViewItem>().Select(item => item.Text).ToArray());

        /// <summary>Calls one of the window's own handlers on its thread, as a click or tick would.</summary>
        internal void CallHandler(string name) => OnUiThread(() => typeof(ServerControlForm)
            .GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(Form, new object[] { Form, EventArgs.Empty }));

        internal static bool WaitFor(Func<bool> condition, int seconds = 20)
        {
            for (var end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(50))
                if (condition())
                    return true;
            return condition();
        }

        public void Dispose()
        {
            AppBase.Instance.ShutdownServer();
        }
    }
}
