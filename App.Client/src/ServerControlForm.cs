/*
 * Runs the tray-resident control window for the server: it starts the server, lists the devices
 * that ping it, shows the connection list as a QR code, and drives screen recording plus an
 * optional premium FFmpeg download. The constructor reads settings, starts a five-minute
 * stale-client scan, begins single-instance listening and starts the server, after which
 * SetupServer attaches this form's handlers to every service instance. Those handlers update
 * _dictionaryClients at once and queue the matching ListView changes onto the form's thread with
 * BeginInvoke, and the ListViewItem stored in each ClientEntry ties a dictionary entry to its row.
 * Closing the window only hides it unless the tray Stop item or a Windows end-session query has
 * set a flag first.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using MeetingControl.Models;
using MeetingControl.Mobile.Services;
using MeetingControl.Settings;
using MeetingControlProto;
using MeetingControlServer;
using MeetingControlServer.Core;
using MeetingControlServer.Models;
using Ookii.Dialogs.WinForms;

namespace App.Client
{
    using AutoUpdaterDotNET;
    using Newtonsoft.Json;
    using QRCoder;

    internal partial class ServerControlForm : Form
    {
        private const string PREMIUM_FFMPEG = "Premium";
        /// <summary>
        /// Windows sends this message when the session is ending; WndProc records it so that
        /// FormClosing lets the close go through instead of hiding the window.
        /// </summary>
        private const int WM_QUERYENDSESSION = 0x0011;

        /// <summary>
        /// Both lists are replaced wholesale by SetupServer; _connections is also what
        /// RefreshConnectionQrCode serializes into the QR code.
        /// </summary>
        private List<ServerConnection> _connections = new List<ServerConnection>();
        private List<MeetingControlImpl> _services = new List<MeetingControlImpl>();
        /// <summary>
        /// Keyed by DeviceId. Each ping replaces the entry with a fresh timestamp, and the entry's
        /// Item is the row shown in lv_Devices for that device.
        /// </summary>
        private ConcurrentDictionary<string, ClientEntry> _dictionaryClients;
        private Timer _timerForScanUnconnectedClients;
        private AreaForm _areaForm;
        /// <summary>
        /// Set by the service's recording callbacks or by a restored recording status; read by the
        /// auto-stop tick and by FormClosing to decide whether recording must be stopped.
        /// </summary>
        private bool _captureScreenRecordingStarted;
        /// <summary>
        /// Set only when the user confirms the tray Stop item; together with the static
        /// _queryEndSession it is the only way FormClosing allows a real close.
        /// </summary>
        private bool _isWindowQueryEndSession;
        private Timer _autoStopTimer;

        private ProgressDialog _progressDialog;

        private static bool _queryEndSession = false;

        #region Form Methods
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="appVersion"></param>
        public ServerControlForm(string appVersion)
        {
            // Must run first, because every following line uses controls created here.
            InitializeComponent();

            this.notifyIcon.MouseClick += NotifyIcon_MouseClick;
            this.FormClosing += ServerControlForm_FormClosing;
            // Each tray menu item, here only Stop Service, goes through the same confirmation
            // handler.
            foreach (ToolStripItem item in this.tsti_contextMenuStripTray.Items)
            {
                item.Click += Item_Click;
            }
            _areaForm = new AreaForm();
            // TopMost keeps the clip area window above other windows when ShowClipWindow displays
            // it.
            _areaForm.TopMost = true;

            _progressDialog = new ProgressDialog(this.components)
            {
                ShowTimeRemaining = true,
                Text = "Downloading...",
                WindowTitle = "Downloading Premium FFMpeg",
                ShowCancelButton = false,
            };
            // The dialog runs DoWork on its own worker thread, which is why the download code
            // reports its messages through BeginInvoke.
            _progressDialog.DoWork += this.DownloadPremiumFFMpeg;

            var runProgramAtStartup = AppBase.Instance.SettingsManager.GetSetting(AppSettings.RunProgramAtStartup);
            // If the stored value is true this raises CheckedChanged, whose handler returns early
            // because the setting already matches the box.
            this.ckb_runAtStartup.Checked = runProgramAtStartup.BoolValue;

            this.lbl_AppVersion.Text = appVersion;
            // Clear drops the three placeholder items the designer adds, so the list starts empty.
            this.lv_Devices.Clear();
            ShowAppVersion();
            // With false the list is hidden and the "No device detected" label is shown.
            ShowDeviceList(false);

            this.tbx_screenshotFolderPath.Text =
                AppBase.Instance.SettingsManager.GetSetting(AppSettings.ScreenshotFolderPath).StringValue;
            this.tbx_recordingFolderPath.Text =
                AppBase.Instance.SettingsManager.GetSetting(AppSettings.RecordingFolderPath).StringValue;

            this._timerForScanUnconnectedClients = new Timer();
            this._timerForScanUnconnectedClients.Tick += this.ScanUnconnectedClients;
            // 300000 ms is five minutes; each tick drops clients silent for more than 10 seconds,
            // so a device that stops pinging can stay listed for up to about five minutes.
            this._timerForScanUnconnectedClients.Interval = 300000;
            this._timerForScanUnconnectedClients.Start();

            // ActivationHandler is the callback given to the listener, and it brings this window
            // to the front.
            SingleInstanceManager.StartListening(ActivationHandler);

            // Created before StartServer, because SetupServer attaches the ping handlers that
            // write into this dictionary.
            this._dictionaryClients = new ConcurrentDictionary<string, ClientEntry>();

            // If StartServer returns false no handlers are attached, _connections stays empty,
            // Load skips the QR code and the Reload button stays visible.
            if (AppBase.Instance.StartServer(out var connections, out var instances))
            {
                SetupServer(connections, instances);
            }

            var screenRecorderService = AppBase.Instance.PlatformUtil.ScreenRecorderService;
            screenRecorderService.OnRecordingStarted += ScreenRecorder_OnRecordingStarted;
            // A true result is treated as a recording already in progress, so the flag is set and
            // the stop controls are shown.
            if (screenRecorderService.RestoreRecordingStatus())
            {
                this._captureScreenRecordingStarted = true;
                this.pb_pause.Visible = true;
                this.btn_StopRecording.Visible = true;
            }
            else
            {
                this.pb_pause.Visible = false;
                this.btn_StopRecording.Visible = false;
            }
        }

        private void ShowAppVersion()
        {
            this.lbl_version.Text = AppBase.Instance.AppVersion;
        }

        /// <summary>
        /// Downloads the compressed archive to a temp path, extracts ffmpeg.exe into a
        /// PremiumFFMpeg folder under the app data folder and registers that path; any failure
        /// shows a message and returns false.
        /// </summary>
        private async Task<bool> DownloadPremiumFFMpegAsync()
        {
            var result = true;
            // GetTempFileName creates an empty file on disk, so it is deleted in finally together
            // with the derived download path.
            var tmpFilePath = Path.GetTempFileName();
            var lzmaFilePath = tmpFilePath + ".lzma.tmp";
            var baseDir = AppBase.Instance.GetAppDataFolder();
            var premiumFFMpegDir = Path.Combine(baseDir, "PremiumFFMpeg");
            if (!Directory.Exists(premiumFFMpegDir))
            {
                Directory.CreateDirectory(premiumFFMpegDir);
            }

            try
            {
                var fileDownload = new FileDownloadService("https://downloads.example/PremiumFFMpeg/ffmpeg.zip.lzma3", lzmaFilePath);
                // ReportDownloadProgress forwards each percentage to the progress dialog.
                result = await fileDownload.DownloadArchiveAsync(ReportDownloadProgress, null, default);
                if (result)
                {
                    result = await fileDownload.ExtractToAsync("ffmpeg.exe", premiumFFMpegDir);
                    if (!result)
                    {
                        // Message boxes are queued onto the form's thread because this method runs
                        // from the dialog's worker thread.
                        BeginInvoke(new Action(() => MessageBox.Show("Updating premium version is failed.")));
                    }
                    else
                    {
                        var ffmpegExePath = Path.Combine(premiumFFMpegDir, "ffmpeg.exe");
                        AppBase.Instance.AddFFmpegPathForPremiumEdition(ffmpegExePath);
                        BeginInvoke(new Action(() => MessageBox.Show("Updated premium version successfully.")));
                    }
                }
                else
                {
                    BeginInvoke(new Action(() => MessageBox.Show("Downloading premium version is failed.")));
                }
            }
            catch (Exception)
            {
                // Any exception from download or extraction collapses into the same generic
                // message and a false result.
                result = false;
                BeginInvoke(new Action(() => MessageBox.Show("An error occurred while updating premium version.")));
            }
            finally
            {
                // File.Delete does not throw for a missing file, so cleanup also works when the
                // archive was never written.
                File.Delete(tmpFilePath);
                File.Delete(lzmaFilePath);
            }

            return result;
        }

        private void DownloadPremiumFFMpeg(object sender, DoWorkEventArgs e)
        {
            // Wait blocks the dialog's worker thread until the download finishes, so the dialog
            // stays open for the whole download; the bool result is discarded.
            Task.Run(() => DownloadPremiumFFMpegAsync()).Wait();
        }

        private void ScreenRecorder_OnRecordingStarted(bool autoStopEnabled, int autoStopSeconds)
        {
            // Only a positive duration starts a timer; the timer is created through BeginInvoke
            // because a Windows Forms timer ticks on the message loop of the thread that creates
            // it.
            if (autoStopEnabled && autoStopSeconds > 0)
            {
                this.BeginInvoke(new Action(() => StartAutoStopTimer(autoStopSeconds)));
            }
        }

        /// <summary>
        /// Any pending auto-stop timer is replaced first. For 90 seconds the interval is 90000 ms;
        /// above 2147483 seconds the int product overflows.
        /// </summary>
        private void StartAutoStopTimer(int seconds)
        {
            StopAutoStopTimer();
            this._autoStopTimer = new Timer();
            this._autoStopTimer.Tick += this.AutoStopTimer_Tick;
            this._autoStopTimer.Interval = seconds * 1000;
            this._autoStopTimer.Start();
        }

        /// <summary>
        /// The timer is one-shot: it disposes itself after the first tick, and the stop only runs
        /// if recording is still marked as started, so an earlier manual stop makes the tick do
        /// nothing else.
        /// </summary>
        private void AutoStopTimer_Tick(object sender, EventArgs e)
        {
            if (this._captureScreenRecordingStarted)
                StopPremiumFFMpegRecording();

            StopAutoStopTimer();
        }

        private void StopAutoStopTimer()
        {
            // Returning on null lets callers invoke this whether or not a timer exists.
            if (this._autoStopTimer == null)
                return;

            this._autoStopTimer.Stop();
            this._autoStopTimer.Dispose();
            this._autoStopTimer = null;
        }

        /// <summary>
        /// Stores the server's connections and services, shows their IP addresses comma-separated,
        /// and attaches this form's handlers to every service.
        /// </summary>
        private void SetupServer(List<ServerConnection> serverConns, List<MeetingControlImpl> services)
        {
            _connections = serverConns;
            _services = services;

            // Determine Ip address list
            string[] arrIpAddresses = new string[_connections.Count];
            for (int i = 0; i < _connections.Count; i++)
                arrIpAddresses[i] = _connections[i].IpAddress;
            string ipAddresses = "";
            // For two connections with addresses A and B this builds "A, B"; no separator follows
            // the last entry.
            for (int i = 0; i < arrIpAddresses.Length; i++)
            {
                ipAddresses += arrIpAddresses[i];
                if (i != arrIpAddresses.Length - 1)
                    ipAddresses += ", ";
            }

            // Handlers are assigned with = rather than +=, so calling this again after a reload
            // replaces them instead of stacking duplicates.
            foreach (var service in _services)
            {
                service.OnClientPing = OnScreenSharingDeviceAlive;
                service.OnVerifyPremiumEdition = VerifyPremiumFFMpegVersion;
                service.OnClientDisconnected = OnScreenSharingDeviceDisconnected;
                service.OnShowClipWindow = OnShowClipWindowResponse;
                service.OnHideClipWindow = OnHideClipWindowResponse;
                service.OnGetClippedWindowBounds = OnGetClippedWindowBoundsResponse;
                service.OnRecordingStarted = OnRecordingStartedResponse;
                service.OnRecordingStopped = OnRecordingStoppedResponse;
            }

            lbl_connMessage.Text = ipAddresses;
            // The Reload button is hidden once there is at least one connection; with zero
            // connections it stays visible.
            if (_connections.Count > 0)
            {
                this.btn_regenConnInfo.Visible = false;
            }
        }

        /// <summary>
        /// Returns true only when the premium edition is already enabled; otherwise it returns
        /// false and, unless a download is running, queues the download dialog, so the caller sees
        /// false even when a download is being started.
        /// </summary>
        private bool VerifyPremiumFFMpegVersion()
        {
            if (AppBase.Instance.IsFFmpegPremiumEditionEnabled())
                return true;

            if (_progressDialog.IsBusy) return false;

            BeginInvoke(new Action(() => ShowDownloadDialog()));
            return false;
        }

        private void Item_Click(object sender, EventArgs e)
        {
            // The flag is set before Application.Exit so that the FormClosing raised by Exit does
            // not cancel and hide.
            var result = MessageBox.Show("Stop MeetingControlServer?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                this._isWindowQueryEndSession = true;
                Application.Exit();
            }
        }

        private void NotifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    // The context menu is not attached to the tray icon, so a right click shows it
                    // by hand at the cursor.
                    this.tsti_contextMenuStripTray.Show(Cursor.Position);
                    break;
                case MouseButtons.Left:
                    this.UpdatePresentationScreen();
                    break;
            }
        }

        private void UpdatePresentationScreen()
        {
            // Going through Minimized before Show and Normal brings a hidden window back in its
            // restored state.
            this.WindowState = FormWindowState.Minimized;
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_QUERYENDSESSION:
                    // Only a flag is set; base.WndProc still handles the message so the default
                    // reply is sent.
                    _queryEndSession = true;
                    break;
            }
            base.WndProc(ref m);
        }

        private void ServerControlForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this._isWindowQueryEndSession && !_queryEndSession)
            {
                // A normal close only hides the form to the tray, leaving the server and the tray
                // icon running.
                e.Cancel = true;
                this.Hide();
                return;
            }

            if (this._captureScreenRecordingStarted)
                StopPremiumFFMpegRecording();

            // The tray icon is hidden and cleared before disposal so it disappears when the
            // program exits.
            this.notifyIcon.Visible = false;
            this.notifyIcon.Icon = null;
            this.notifyIcon.Dispose();
        }

        /// <summary>
        /// activator function.
        /// </summary>
        private void ActivationHandler()
        {
            // Queues activation onto the form's thread, whatever thread the listener calls from.
            this.BeginInvoke(new Action(ActivationMethod));
        }

        private void ActivationMethod()
        {
            // first restore the form,
            // then activate it; order is important.
            UpdatePresentationScreen();

            Activate();
        }
        #endregion

        #region MeetingControlImpl

        /// <summary>
        /// Works on a ToArray snapshot so entries can be removed while scanning, then queues the
        /// matching row removals and recomputes whether the list or the empty label is shown.
        /// </summary>
        private void ScanUnconnectedClients(object sender, EventArgs e)
        {
            var staleItems = new List<System.Windows.Forms.ListViewItem>();
            foreach (var item in this._dictionaryClients.ToArray())
            {
                // For example a device last seen 12 seconds ago is removed, while one seen exactly
                // 10 seconds ago stays.
                if ((DateTime.Now - item.Value.Time).TotalSeconds > 10)
                {
                    staleItems.Add(item.Value.Item);
                    this._dictionaryClients.TryRemove(item.Key, out _);
                }
            }

            if (staleItems.Count > 0)
            {
                lv_Devices.BeginInvoke(new Action(() =>
                {
                    foreach (var staleItem in staleItems)
                    {
                        this.lv_Devices.Items.Remove(staleItem);
                    }
                    ShowDeviceList(_dictionaryClients.Count > 0);
                }));
            }
        }

        /// <summary>
        /// A first ping creates the row and entry and queues the row's insertion; later pings
        /// refresh the timestamp and queue a rename only when the device name differs.
        /// </summary>
        private void OnScreenSharingDeviceAlive(DeviceProfile profile, bool end)
        {
            if (!_dictionaryClients.TryGetValue(profile.DeviceId, out var entry))
            {
                var item = new System.Windows.Forms.ListViewItem(profile.DeviceName, GetDeviceTypeImageKey(profile.DeviceType));
                item.Tag = profile.DeviceId;
                // The entry is stored before the row is queued, so a second ping arriving
                // meanwhile finds it and does not create another row.
                _dictionaryClients[profile.DeviceId] = new ClientEntry(profile, item, DateTime.Now);
                this.lv_Devices.BeginInvoke(new Action(() => Invoke_OnScreenSharingDeviceAlive(profile, item)));
                return;
            }

            var storedProfile = entry.Profile;
            var entryItem = entry.Item;
            var nameChanged = false;

            if (!string.Equals(storedProfile.DeviceName, profile.DeviceName))
            {
                storedProfile.DeviceName = profile.DeviceName;
                nameChanged = true;
            }
            // This fresh timestamp is what keeps the device from being dropped by
            // ScanUnconnectedClients.
            _dictionaryClients[storedProfile.DeviceId] = new ClientEntry(storedProfile, entryItem, DateTime.Now);

            if (nameChanged)
                this.lv_Devices.BeginInvoke(new Action(() => Invoke_OnScreenSharingDeviceChanged(storedProfile, entryItem)));
        }

        /// <summary>
        /// Removes every existing row whose Tag is this DeviceId before adding the new one, so a
        /// device never appears twice.
        /// </summary>
        private void Invoke_OnScreenSharingDeviceAlive(DeviceProfile profile, System.Windows.Forms.ListViewItem item)
        {
            ShowDeviceList(_dictionaryClients.Count > 0);

            // Iterating backwards keeps RemoveAt from shifting rows that have not been checked
            // yet.
            for (var i = this.lv_Devices.Items.Count - 1; i >= 0; i--)
            {
                var itemToRemove = this.lv_Devices.Items[i];
                if (!profile.DeviceId.Equals(itemToRemove.Tag))
                {
                    continue;
                }
                this.lv_Devices.Items.RemoveAt(i);
            }

            this.lv_Devices.Items.Add(item);
        }

        private void Invoke_OnScreenSharingDeviceChanged(DeviceProfile profile, System.Windows.Forms.ListViewItem item)
        {
            ShowDeviceList(_dictionaryClients.Count > 0);

            item.Text = profile.DeviceName;
        }

        /// <summary>
        /// The IsBusy guard stops a second ShowDialog while the worker is still downloading; the
        /// dialog is shown modally over this form.
        /// </summary>
        private bool ShowDownloadDialog()
        {
            if (_progressDialog.IsBusy)
                return false;

            _progressDialog.ShowDialog(this);
            return true;
        }

        private void OnScreenSharingDeviceDisconnected(DeviceProfile profile)
        {
            // A device that was never registered, or was already dropped by the scan, is ignored.
            if (!this._dictionaryClients.TryRemove(profile.DeviceId, out var removedEntry))
                return;

            this.lv_Devices.BeginInvoke(new Action(() =>
            {
                ShowDeviceList(_dictionaryClients.Count > 0);
                this.lv_Devices.Items.Remove(removedEntry.Item);
            }));
        }

        private void OnShowClipWindowResponse()
        {
            this.BeginInvoke(new Action(ShowClipWindow));
        }

        private void OnHideClipWindowResponse()
        {
            this.BeginInvoke(new Action(HideClipWindow));
        }

        private Rectangle OnGetClippedWindowBoundsResponse()
        {
            // Returns the clip area form's current bounds, which for a top-level form are screen
            // coordinates.
            return this._areaForm.Bounds;
        }

        private void OnRecordingStartedResponse()
        {
            // The flag changes at once, while the visible controls change later on the form's
            // thread.
            this._captureScreenRecordingStarted = true;
            this.BeginInvoke(new Action(ShowRecordingStartedButtons));
        }

        private void OnRecordingStoppedResponse()
        {
            this._captureScreenRecordingStarted = false;

            this.BeginInvoke(new Action(ShowRecordingStoppedButtons));
        }
        #endregion

        /// <summary>
        /// Comparisons are ordinal and case-sensitive: "PC" maps to the "Desktop" image, and null
        /// or any unknown type also falls back to "Desktop".
        /// </summary>
        private string GetDeviceTypeImageKey(string deviceType)
        {
            if (string.Equals(deviceType, "PC"))
                return "Desktop";

            if (string.Equals(deviceType, "Phone"))
                return "Phone";

            if (string.Equals(deviceType, "Tablet"))
                return "Tablet";

            return "Desktop";
        }

        /// <summary>
        /// Exactly one of the device list and the "No device detected" label is visible at a time.
        /// </summary>
        private void ShowDeviceList(bool show)
        {
            this.lv_Devices.Visible = show;
            this.lbl_DevicesInfo.Visible = !show;
        }

        private void ServerControlForm_Load(object sender, EventArgs e)
        {
            // Runs after the constructor has started the server, so _connections is already filled
            // when the QR code is built.
            RefreshConnectionQrCode();
            CheckForUpdates();
        }

        /// <summary>
        /// Encodes the JSON of the whole connection list with low error correction, drawing 20
        /// pixels per module in black on white with quiet zones.
        /// </summary>
        private void RefreshConnectionQrCode()
        {
            if (this._connections == null || this._connections.Count <= 0)
                return;

            string str = JsonConvert.SerializeObject(this._connections);

            using (QRCodeGenerator qrGenerator = new QRCodeGenerator())
            using (QRCodeData qrCodeData = qrGenerator.CreateQrCode(str, QRCodeGenerator.ECCLevel.L, false, false, QRCodeGenerator.EciMode.Default, -1))
            using (QRCode qrCode = new QRCode(qrCodeData))
            {
                this.pb_ConnectionInfo.BackgroundImage = qrCode.GetGraphic(20, Color.Black, Color.White, null, 0, 6, true);
                this.pb_ConnectionInfo.Size = new Size(this.pb_ConnectionInfo.Width, this.pb_ConnectionInfo.Height);
                this.pb_ConnectionInfo.SizeMode = PictureBoxSizeMode.CenterImage;
            }
        }

        private void btn_chooseFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.SelectedPath = this.tbx_screenshotFolderPath.Text;
            if (dialog.ShowDialog(this) != DialogResult.OK)
                return;

            // Cancelling the dialog leaves both the text box and the setting unchanged; on OK the
            // save runs on the thread pool without being awaited.
            this.tbx_screenshotFolderPath.Text = dialog.SelectedPath;
            var setting = AppBase.Instance.SettingsManager.GetSetting(AppSettings.ScreenshotFolderPath);
            setting.StringValue = dialog.SelectedPath;
            Task.Run(() => AppBase.Instance.SettingsManager.SaveSettingsAsync(new SettingValueBase[] { setting }));
        }

        private void btn_chooseFolder1_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.SelectedPath = this.tbx_recordingFolderPath.Text;
            if (dialog.ShowDialog(this) != DialogResult.OK)
                return;

            // Same flow as the screenshot folder, but for the recording folder setting.
            this.tbx_recordingFolderPath.Text = dialog.SelectedPath;
            var setting = AppBase.Instance.SettingsManager.GetSetting(AppSettings.RecordingFolderPath);
            setting.StringValue = dialog.SelectedPath;
            Task.Run(() => AppBase.Instance.SettingsManager.SaveSettingsAsync(new SettingValueBase[] { setting }));
        }

        private void btn_openScreenshotFolder_Click(object sender, EventArgs e)
        {
            var setting = AppBase.Instance.SettingsManager.GetSetting(AppSettings.ScreenshotFolderPath);
            // The path comes from the stored setting, not the text box; UseShellExecute lets the
            // shell open the folder rather than starting it as a program.
            Process.Start(new ProcessStartInfo
            {
                FileName = setting.StringValue,
                UseShellExecute = true,
            });
        }

        private void btn_openRecordingFolder_Click(object sender, EventArgs e)
        {
            var setting = AppBase.Instance.SettingsManager.GetSetting(AppSettings.RecordingFolderPath);
            Process.Start(new ProcessStartInfo
            {
                FileName = setting.StringValue,
                UseShellExecute = true,
            });
        }

        private void btn_StopRecording_Click(object sender, EventArgs e)
        {
            StopPremiumFFMpegRecording();
        }

        /// <summary>
        /// Stops the recorder, then takes the same path as the service's stop callback so the flag
        /// is cleared and the stop controls are hidden.
        /// </summary>
        private void StopPremiumFFMpegRecording()
        {
            AppBase.Instance.PlatformUtil.ScreenRecorderService.StopRecording();
            OnRecordingStoppedResponse();
        }

        private async void ckb_runAtStartup_CheckedChanged(object sender, EventArgs e)
        {
            var setting = AppBase.Instance.SettingsManager.GetSetting(AppSettings.RunProgramAtStartup);
            // The early return covers the constructor setting Checked to the stored value, so only
            // a real user change reaches the platform call.
            if (setting.BoolValue == this.ckb_runAtStartup.Checked)
                return;

            if (!AppBase.Instance.PlatformUtil.EnableProgramAtStartup(this.ckb_runAtStartup.Checked))
            {
                // When the platform call fails the stored setting is left unchanged.
                MessageBox.Show("Failed to change the startup setting.");
                return;
            }

            setting.BoolValue = this.ckb_runAtStartup.Checked;
            await AppBase.Instance.SettingsManager.SaveSettingsAsync(new SettingValueBase[] { setting });
        }

        private void btn_pause_Click(object sender, EventArgs e)
        {
        }

        private void btn_regenConnInfo_Click(object sender, EventArgs e)
        {
            // Handlers are detached first so the old service instances no longer call into this
            // form once the server is shut down.
            foreach (var service in _services)
            {
                service.OnClientPing = null;
                service.OnVerifyPremiumEdition = null;
                service.OnClientDisconnected = null;
                service.OnShowClipWindow = null;
                service.OnHideClipWindow = null;
                service.OnGetClippedWindowBounds = null;
                service.OnRecordingStarted = null;
                service.OnRecordingStopped = null;
            }
            _services.Clear();

            this._connections.Clear();
            this.lv_Devices.Clear();
            AppBase.Instance.ShutdownServer();

            // On a successful restart the new connections are attached and the QR code is rebuilt
            // only when at least one connection exists.
            if (AppBase.Instance.StartServer(out var connections, out var instances))
            {
                SetupServer(connections, instances);
                if (connections.Count > 0)
                    RefreshConnectionQrCode();
            }
        }

        private void btn_checkUpdate_Click(object sender, EventArgs e)
        {
            CheckForUpdates();
        }

        private static void CheckForUpdates()
        {
            string updateBaseUrl = "https://updates.example/";
            // The skip button is turned off before Start so the update prompt offers no option to
            // skip a version.
            AutoUpdater.ShowSkipButton = false;
            AutoUpdater.Start(updateBaseUrl + "MeetingControlServer/update.xml");
        }

        private void ReportDownloadProgress(int percent)
        {
            // For 42 the dialog shows the text "42%", formatted with the current culture.
            _progressDialog.ReportProgress(percent, null, string.Format(CultureInfo.CurrentCulture, "{0}%", percent));
        }

        private void ShowClipWindow()
        {
            this._areaForm.Show();
        }

        private void HideClipWindow()
        {
            this._areaForm.Hide();
        }

        private void ShowRecordingStartedButtons()
        {
            this.pb_pause.Visible = true;
            this.btn_StopRecording.Visible = true;
        }

        private void ShowRecordingStoppedButtons()
        {
            this.pb_pause.Visible = false;
            this.btn_StopRecording.Visible = false;
        }

        /// <summary>
        /// Pairs a device's profile with its ListView row and last-ping time; entries are replaced
        /// on each ping, while the profile's DeviceName is updated in place.
        /// </summary>
        private class ClientEntry
        {
            public DeviceProfile Profile { get; private set; }

            public System.Windows.Forms.ListViewItem Item { get; private set; }

            public DateTime Time { get; private set; }

            public ClientEntry(DeviceProfile profile, System.Windows.Forms.ListViewItem item, DateTime time)
            {
                Profile = profile;
                Item = item;
                Time = time;
            }
        }
    }
}
