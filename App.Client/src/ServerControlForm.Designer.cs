namespace App.Client
{
    partial class ServerControlForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pb_ConnectionInfo;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageScreenSharing;
        private System.Windows.Forms.TabPage tabPageScreenRecording;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lbl_connMessage;
        private System.Windows.Forms.Label lbl_AppVersion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label lbl_DevicesInfo;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ListView lv_Devices;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tbx_Fps;
        private System.Windows.Forms.Label lbl_Quality;
        private System.Windows.Forms.Label lbl_Fps;
        private System.Windows.Forms.CheckBox ckb_runAtStartup;
        private System.Windows.Forms.Button btn_applyVideoSettings;
        private System.Windows.Forms.Button btn_resetVideoSettings;
        private System.Windows.Forms.TextBox tbx_Quality;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label lbl_updateInfo;
        private System.Windows.Forms.Button btn_checkUpdate;
        private System.Windows.Forms.Label lbVersionCaption;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button btn_chooseFolder1;
        private System.Windows.Forms.TextBox tbx_recordingFolderPath;
        private System.Windows.Forms.Button btn_chooseFolder;
        private System.Windows.Forms.TextBox tbx_screenshotFolderPath;
        private System.Windows.Forms.Label lbl_recordingFolderPath;
        private System.Windows.Forms.Label lbl_screenshotFolderPath;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn_openRecordingFolder;
        private System.Windows.Forms.Button btn_openScreenshotFolder;
        private System.Windows.Forms.Button btn_StopRecording;
        private System.Windows.Forms.Label lbl_recordingIndicator;
        private System.Windows.Forms.Label lbl_recordingStatus;
        private System.Windows.Forms.PictureBox pb_pause;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip tsti_contextMenuStripTray;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemStop;
        private System.Windows.Forms.Button btn_pause;
        private System.Windows.Forms.Button btn_regenConnInfo;
        private System.Windows.Forms.Label lbl_version;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerControlForm));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("", "Phone");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("", "Tablet");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("", "PC");
            this.pb_ConnectionInfo = new System.Windows.Forms.PictureBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageScreenSharing = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pb_pause = new System.Windows.Forms.PictureBox();
            this.btn_StopRecording = new System.Windows.Forms.Button();
            this.lbl_recordingIndicator = new System.Windows.Forms.Label();
            this.lbl_recordingStatus = new System.Windows.Forms.Label();
            this.btn_openRecordingFolder = new System.Windows.Forms.Button();
            this.btn_openScreenshotFolder = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lv_Devices = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lbl_DevicesInfo = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btn_regenConnInfo = new System.Windows.Forms.Button();
            this.btn_pause = new System.Windows.Forms.Button();
            this.lbl_connMessage = new System.Windows.Forms.Label();
            this.lbl_AppVersion = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabPageScreenRecording = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btn_chooseFolder1 = new System.Windows.Forms.Button();
            this.tbx_recordingFolderPath = new System.Windows.Forms.TextBox();
            this.btn_chooseFolder = new System.Windows.Forms.Button();
            this.tbx_screenshotFolderPath = new System.Windows.Forms.TextBox();
            this.lbl_recordingFolderPath = new System.Windows.Forms.Label();
            this.lbl_screenshotFolderPath = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_applyVideoSettings = new System.Windows.Forms.Button();
            this.btn_resetVideoSettings = new System.Windows.Forms.Button();
            this.tbx_Quality = new System.Windows.Forms.TextBox();
            this.tbx_Fps = new System.Windows.Forms.TextBox();
            this.lbl_Quality = new System.Windows.Forms.Label();
            this.lbl_Fps = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.ckb_runAtStartup = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lbl_version = new System.Windows.Forms.Label();
            this.lbl_updateInfo = new System.Windows.Forms.Label();
            this.btn_checkUpdate = new System.Windows.Forms.Button();
            this.lbVersionCaption = new System.Windows.Forms.Label();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.tsti_contextMenuStripTray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemStop = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pb_ConnectionInfo)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageScreenSharing.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_pause)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPageScreenRecording.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tsti_contextMenuStripTray.SuspendLayout();
            this.SuspendLayout();
            // 
            // pb_ConnectionInfo
            // 
            this.pb_ConnectionInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_ConnectionInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_ConnectionInfo.Location = new System.Drawing.Point(273, 18);
            this.pb_ConnectionInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pb_ConnectionInfo.Name = "pb_ConnectionInfo";
            this.pb_ConnectionInfo.Size = new System.Drawing.Size(150, 142);
            this.pb_ConnectionInfo.TabIndex = 2;
            this.pb_ConnectionInfo.TabStop = false;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageScreenSharing);
            this.tabControl.Controls.Add(this.tabPageScreenRecording);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Location = new System.Drawing.Point(6, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(466, 570);
            this.tabControl.TabIndex = 5;
            // 
            // tabPageScreenSharing
            // 
            this.tabPageScreenSharing.Controls.Add(this.groupBox1);
            this.tabPageScreenSharing.Controls.Add(this.groupBox3);
            this.tabPageScreenSharing.Controls.Add(this.groupBox4);
            this.tabPageScreenSharing.Location = new System.Drawing.Point(4, 24);
            this.tabPageScreenSharing.Name = "tabPageScreenSharing";
            this.tabPageScreenSharing.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageScreenSharing.Size = new System.Drawing.Size(458, 542);
            this.tabPageScreenSharing.TabIndex = 0;
            this.tabPageScreenSharing.Text = "Screen Sharing";
            this.tabPageScreenSharing.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pb_pause);
            this.groupBox1.Controls.Add(this.btn_StopRecording);
            this.groupBox1.Controls.Add(this.lbl_recordingIndicator);
            this.groupBox1.Controls.Add(this.lbl_recordingStatus);
            this.groupBox1.Controls.Add(this.btn_openRecordingFolder);
            this.groupBox1.Controls.Add(this.btn_openScreenshotFolder);
            this.groupBox1.Location = new System.Drawing.Point(15, 223);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(430, 120);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Screen Capture";
            // 
            // pb_pause
            // 
            this.pb_pause.Image = ((System.Drawing.Image)(resources.GetObject("pb_pause.Image")));
            this.pb_pause.Location = new System.Drawing.Point(80, 29);
            this.pb_pause.Margin = new System.Windows.Forms.Padding(0);
            this.pb_pause.Name = "pb_pause";
            this.pb_pause.Size = new System.Drawing.Size(32, 32);
            this.pb_pause.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_pause.TabIndex = 8;
            this.pb_pause.TabStop = false;
            this.pb_pause.Visible = false;
            // 
            // btn_StopRecording
            // 
            this.btn_StopRecording.Location = new System.Drawing.Point(10, 79);
            this.btn_StopRecording.Name = "btn_StopRecording";
            this.btn_StopRecording.Size = new System.Drawing.Size(119, 23);
            this.btn_StopRecording.TabIndex = 7;
            this.btn_StopRecording.Text = "Stop Recording";
            this.btn_StopRecording.UseVisualStyleBackColor = true;
            this.btn_StopRecording.Visible = false;
            this.btn_StopRecording.Click += new System.EventHandler(this.btn_StopRecording_Click);
            // 
            // lbl_recordingIndicator
            // 
            this.lbl_recordingIndicator.AutoSize = true;
            this.lbl_recordingIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_recordingIndicator.Location = new System.Drawing.Point(80, 35);
            this.lbl_recordingIndicator.Name = "lbl_recordingIndicator";
            this.lbl_recordingIndicator.Size = new System.Drawing.Size(28, 17);
            this.lbl_recordingIndicator.TabIndex = 6;
            this.lbl_recordingIndicator.Text = "REC";
            // 
            // lbl_recordingStatus
            // 
            this.lbl_recordingStatus.AutoSize = true;
            this.lbl_recordingStatus.Location = new System.Drawing.Point(10, 37);
            this.lbl_recordingStatus.Name = "lbl_recordingStatus";
            this.lbl_recordingStatus.Size = new System.Drawing.Size(64, 15);
            this.lbl_recordingStatus.TabIndex = 2;
            this.lbl_recordingStatus.Text = "Status:";
            // 
            // btn_openRecordingFolder
            // 
            this.btn_openRecordingFolder.Location = new System.Drawing.Point(259, 79);
            this.btn_openRecordingFolder.Name = "btn_openRecordingFolder";
            this.btn_openRecordingFolder.Size = new System.Drawing.Size(148, 23);
            this.btn_openRecordingFolder.TabIndex = 1;
            this.btn_openRecordingFolder.Text = "Open";
            this.btn_openRecordingFolder.UseVisualStyleBackColor = true;
            this.btn_openRecordingFolder.Click += new System.EventHandler(this.btn_openRecordingFolder_Click);
            // 
            // btn_openScreenshotFolder
            // 
            this.btn_openScreenshotFolder.Location = new System.Drawing.Point(259, 33);
            this.btn_openScreenshotFolder.Name = "btn_openScreenshotFolder";
            this.btn_openScreenshotFolder.Size = new System.Drawing.Size(148, 23);
            this.btn_openScreenshotFolder.TabIndex = 0;
            this.btn_openScreenshotFolder.Text = "Open";
            this.btn_openScreenshotFolder.UseVisualStyleBackColor = true;
            this.btn_openScreenshotFolder.Click += new System.EventHandler(this.btn_openScreenshotFolder_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lv_Devices);
            this.groupBox3.Controls.Add(this.lbl_DevicesInfo);
            this.groupBox3.Location = new System.Drawing.Point(15, 364);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(430, 159);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Devices";
            // 
            // lv_Devices
            // 
            this.lv_Devices.HideSelection = false;
            this.lv_Devices.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this.lv_Devices.LargeImageList = this.imageList1;
            this.lv_Devices.Location = new System.Drawing.Point(10, 32);
            this.lv_Devices.Name = "lv_Devices";
            this.lv_Devices.Size = new System.Drawing.Size(413, 104);
            this.lv_Devices.TabIndex = 1;
            this.lv_Devices.UseCompatibleStateImageBehavior = false;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "PC");
            this.imageList1.Images.SetKeyName(1, "Phone");
            this.imageList1.Images.SetKeyName(2, "Tablet");
            this.imageList1.Images.SetKeyName(3, "Desktop");
            // 
            // lbl_DevicesInfo
            // 
            this.lbl_DevicesInfo.AutoSize = true;
            this.lbl_DevicesInfo.Location = new System.Drawing.Point(18, 33);
            this.lbl_DevicesInfo.Name = "lbl_DevicesInfo";
            this.lbl_DevicesInfo.Size = new System.Drawing.Size(88, 15);
            this.lbl_DevicesInfo.TabIndex = 0;
            this.lbl_DevicesInfo.Text = "No device detected";
            this.lbl_DevicesInfo.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lbl_connMessage);
            this.groupBox4.Controls.Add(this.lbl_AppVersion);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.pb_ConnectionInfo);
            this.groupBox4.Controls.Add(this.btn_regenConnInfo);
            this.groupBox4.Controls.Add(this.btn_pause);
            this.groupBox4.Location = new System.Drawing.Point(15, 15);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(430, 183);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Mobile";
            // 
            // btn_regenConnInfo
            // 
            this.btn_regenConnInfo.Location = new System.Drawing.Point(10, 154);
            this.btn_regenConnInfo.Name = "btn_regenConnInfo";
            this.btn_regenConnInfo.Size = new System.Drawing.Size(136, 23);
            this.btn_regenConnInfo.TabIndex = 8;
            this.btn_regenConnInfo.Text = "Reload IP";
            this.btn_regenConnInfo.UseVisualStyleBackColor = true;
            this.btn_regenConnInfo.Click += new System.EventHandler(this.btn_regenConnInfo_Click);
            // 
            // btn_pause
            // 
            this.btn_pause.Location = new System.Drawing.Point(166, 154);
            this.btn_pause.Name = "btn_pause";
            this.btn_pause.Size = new System.Drawing.Size(100, 23);
            this.btn_pause.TabIndex = 7;
            this.btn_pause.Text = "Pause Sharing";
            this.btn_pause.UseVisualStyleBackColor = true;
            this.btn_pause.Visible = false;
            this.btn_pause.Click += new System.EventHandler(this.btn_pause_Click);
            // 
            // lbl_connMessage
            // 
            this.lbl_connMessage.AutoSize = true;
            this.lbl_connMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_connMessage.Location = new System.Drawing.Point(116, 78);
            this.lbl_connMessage.Name = "lbl_connMessage";
            this.lbl_connMessage.Size = new System.Drawing.Size(83, 17);
            this.lbl_connMessage.TabIndex = 6;
            this.lbl_connMessage.Text = "connMessage";
            // 
            // lbl_AppVersion
            // 
            this.lbl_AppVersion.AutoSize = true;
            this.lbl_AppVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_AppVersion.Location = new System.Drawing.Point(116, 38);
            this.lbl_AppVersion.Name = "lbl_AppVersion";
            this.lbl_AppVersion.Size = new System.Drawing.Size(124, 17);
            this.lbl_AppVersion.TabIndex = 5;
            this.lbl_AppVersion.Text = "VM.VM.VVVV";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "Server IP";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 40);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(99, 15);
            this.label9.TabIndex = 3;
            this.label9.Text = "Version:";
            // 
            // tabPageScreenRecording
            // 
            this.tabPageScreenRecording.Controls.Add(this.groupBox6);
            this.tabPageScreenRecording.Controls.Add(this.groupBox2);
            this.tabPageScreenRecording.Controls.Add(this.groupBox5);
            this.tabPageScreenRecording.Location = new System.Drawing.Point(4, 24);
            this.tabPageScreenRecording.Name = "tabPageScreenRecording";
            this.tabPageScreenRecording.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageScreenRecording.Size = new System.Drawing.Size(458, 542);
            this.tabPageScreenRecording.TabIndex = 1;
            this.tabPageScreenRecording.Text = "Screen Recording";
            this.tabPageScreenRecording.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btn_chooseFolder1);
            this.groupBox6.Controls.Add(this.tbx_recordingFolderPath);
            this.groupBox6.Controls.Add(this.btn_chooseFolder);
            this.groupBox6.Controls.Add(this.tbx_screenshotFolderPath);
            this.groupBox6.Controls.Add(this.lbl_recordingFolderPath);
            this.groupBox6.Controls.Add(this.lbl_screenshotFolderPath);
            this.groupBox6.Location = new System.Drawing.Point(15, 118);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(427, 152);
            this.groupBox6.TabIndex = 6;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Screenshot";
            // 
            // btn_chooseFolder1
            // 
            this.btn_chooseFolder1.Location = new System.Drawing.Point(346, 111);
            this.btn_chooseFolder1.Name = "btn_chooseFolder1";
            this.btn_chooseFolder1.Size = new System.Drawing.Size(75, 23);
            this.btn_chooseFolder1.TabIndex = 5;
            this.btn_chooseFolder1.Text = "Browse";
            this.btn_chooseFolder1.UseVisualStyleBackColor = true;
            this.btn_chooseFolder1.Click += new System.EventHandler(this.btn_chooseFolder1_Click);
            // 
            // tbx_recordingFolderPath
            // 
            this.tbx_recordingFolderPath.Location = new System.Drawing.Point(19, 112);
            this.tbx_recordingFolderPath.Name = "tbx_recordingFolderPath";
            this.tbx_recordingFolderPath.ReadOnly = true;
            this.tbx_recordingFolderPath.Size = new System.Drawing.Size(315, 23);
            this.tbx_recordingFolderPath.TabIndex = 4;
            // 
            // btn_chooseFolder
            // 
            this.btn_chooseFolder.Location = new System.Drawing.Point(346, 50);
            this.btn_chooseFolder.Name = "btn_chooseFolder";
            this.btn_chooseFolder.Size = new System.Drawing.Size(75, 23);
            this.btn_chooseFolder.TabIndex = 3;
            this.btn_chooseFolder.Text = "Browse";
            this.btn_chooseFolder.UseVisualStyleBackColor = true;
            this.btn_chooseFolder.Click += new System.EventHandler(this.btn_chooseFolder_Click);
            // 
            // tbx_screenshotFolderPath
            // 
            this.tbx_screenshotFolderPath.Location = new System.Drawing.Point(19, 51);
            this.tbx_screenshotFolderPath.Name = "tbx_screenshotFolderPath";
            this.tbx_screenshotFolderPath.ReadOnly = true;
            this.tbx_screenshotFolderPath.Size = new System.Drawing.Size(315, 23);
            this.tbx_screenshotFolderPath.TabIndex = 2;
            // 
            // lbl_recordingFolderPath
            // 
            this.lbl_recordingFolderPath.AutoSize = true;
            this.lbl_recordingFolderPath.Location = new System.Drawing.Point(19, 86);
            this.lbl_recordingFolderPath.Name = "lbl_recordingFolderPath";
            this.lbl_recordingFolderPath.Size = new System.Drawing.Size(100, 15);
            this.lbl_recordingFolderPath.TabIndex = 1;
            this.lbl_recordingFolderPath.Text = "Folder Location";
            // 
            // lbl_screenshotFolderPath
            // 
            this.lbl_screenshotFolderPath.AutoSize = true;
            this.lbl_screenshotFolderPath.Location = new System.Drawing.Point(19, 23);
            this.lbl_screenshotFolderPath.Name = "lbl_screenshotFolderPath";
            this.lbl_screenshotFolderPath.Size = new System.Drawing.Size(104, 15);
            this.lbl_screenshotFolderPath.TabIndex = 0;
            this.lbl_screenshotFolderPath.Text = "Screenshot Folder";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_applyVideoSettings);
            this.groupBox2.Controls.Add(this.btn_resetVideoSettings);
            this.groupBox2.Controls.Add(this.tbx_Quality);
            this.groupBox2.Controls.Add(this.tbx_Fps);
            this.groupBox2.Controls.Add(this.lbl_Quality);
            this.groupBox2.Controls.Add(this.lbl_Fps);
            this.groupBox2.Location = new System.Drawing.Point(15, 307);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(427, 135);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Video capture";
            this.groupBox2.Visible = false;
            // 
            // btn_applyVideoSettings
            // 
            this.btn_applyVideoSettings.Location = new System.Drawing.Point(329, 95);
            this.btn_applyVideoSettings.Name = "btn_applyVideoSettings";
            this.btn_applyVideoSettings.Size = new System.Drawing.Size(75, 23);
            this.btn_applyVideoSettings.TabIndex = 5;
            this.btn_applyVideoSettings.Text = "Apply";
            this.btn_applyVideoSettings.UseVisualStyleBackColor = true;
            // 
            // btn_resetVideoSettings
            // 
            this.btn_resetVideoSettings.Location = new System.Drawing.Point(211, 95);
            this.btn_resetVideoSettings.Name = "btn_resetVideoSettings";
            this.btn_resetVideoSettings.Size = new System.Drawing.Size(75, 23);
            this.btn_resetVideoSettings.TabIndex = 4;
            this.btn_resetVideoSettings.Text = "Reset";
            this.btn_resetVideoSettings.UseVisualStyleBackColor = true;
            // 
            // tbx_Quality
            // 
            this.tbx_Quality.Location = new System.Drawing.Point(280, 48);
            this.tbx_Quality.Name = "tbx_Quality";
            this.tbx_Quality.Size = new System.Drawing.Size(130, 23);
            this.tbx_Quality.TabIndex = 3;
            // 
            // tbx_Fps
            // 
            this.tbx_Fps.Location = new System.Drawing.Point(280, 15);
            this.tbx_Fps.Name = "tbx_Fps";
            this.tbx_Fps.Size = new System.Drawing.Size(130, 23);
            this.tbx_Fps.TabIndex = 2;
            // 
            // lbl_Quality
            // 
            this.lbl_Quality.AutoSize = true;
            this.lbl_Quality.Location = new System.Drawing.Point(19, 56);
            this.lbl_Quality.Name = "lbl_Quality";
            this.lbl_Quality.Size = new System.Drawing.Size(107, 15);
            this.lbl_Quality.TabIndex = 1;
            this.lbl_Quality.Text = "Quality";
            // 
            // lbl_Fps
            // 
            this.lbl_Fps.AutoSize = true;
            this.lbl_Fps.Location = new System.Drawing.Point(19, 23);
            this.lbl_Fps.Name = "lbl_Fps";
            this.lbl_Fps.Size = new System.Drawing.Size(174, 15);
            this.lbl_Fps.TabIndex = 0;
            this.lbl_Fps.Text = "Frames per second";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.ckb_runAtStartup);
            this.groupBox5.Location = new System.Drawing.Point(15, 15);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(427, 67);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Startup";
            // 
            // ckb_runAtStartup
            // 
            this.ckb_runAtStartup.AutoSize = true;
            this.ckb_runAtStartup.Location = new System.Drawing.Point(19, 23);
            this.ckb_runAtStartup.Name = "ckb_runAtStartup";
            this.ckb_runAtStartup.Size = new System.Drawing.Size(231, 19);
            this.ckb_runAtStartup.TabIndex = 0;
            this.ckb_runAtStartup.Text = "Run program at startup";
            this.ckb_runAtStartup.UseVisualStyleBackColor = true;
            this.ckb_runAtStartup.CheckedChanged += new System.EventHandler(this.ckb_runAtStartup_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(458, 542);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "About";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.lbl_version);
            this.groupBox7.Controls.Add(this.lbl_updateInfo);
            this.groupBox7.Controls.Add(this.btn_checkUpdate);
            this.groupBox7.Controls.Add(this.lbVersionCaption);
            this.groupBox7.Location = new System.Drawing.Point(15, 15);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(427, 126);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Update";
            // 
            // lbl_version
            // 
            this.lbl_version.AutoSize = true;
            this.lbl_version.Location = new System.Drawing.Point(73, 23);
            this.lbl_version.Name = "lbl_version";
            this.lbl_version.Size = new System.Drawing.Size(40, 15);
            this.lbl_version.TabIndex = 3;
            this.lbl_version.Text = "0.0";
            // 
            // lbl_updateInfo
            // 
            this.lbl_updateInfo.AutoSize = true;
            this.lbl_updateInfo.Location = new System.Drawing.Point(16, 47);
            this.lbl_updateInfo.Name = "lbl_updateInfo";
            this.lbl_updateInfo.Size = new System.Drawing.Size(236, 15);
            this.lbl_updateInfo.TabIndex = 2;
            this.lbl_updateInfo.Text = "Check for a newer version of this program.";
            // 
            // btn_checkUpdate
            // 
            this.btn_checkUpdate.Location = new System.Drawing.Point(16, 78);
            this.btn_checkUpdate.Name = "btn_checkUpdate";
            this.btn_checkUpdate.Size = new System.Drawing.Size(121, 23);
            this.btn_checkUpdate.TabIndex = 1;
            this.btn_checkUpdate.Text = "Check for Updates";
            this.btn_checkUpdate.UseVisualStyleBackColor = true;
            this.btn_checkUpdate.Click += new System.EventHandler(this.btn_checkUpdate_Click);
            // 
            // lbVersionCaption
            // 
            this.lbVersionCaption.AutoSize = true;
            this.lbVersionCaption.Location = new System.Drawing.Point(16, 23);
            this.lbVersionCaption.Name = "lbVersionCaption";
            this.lbVersionCaption.Size = new System.Drawing.Size(51, 15);
            this.lbVersionCaption.TabIndex = 0;
            this.lbVersionCaption.Text = "Version:";
            // 
            // notifyIcon
            // 
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "Meeting Control Server";
            this.notifyIcon.Visible = true;
            // 
            // tsti_contextMenuStripTray
            // 
            this.tsti_contextMenuStripTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemStop});
            this.tsti_contextMenuStripTray.Name = "contextMenuStripTray";
            this.tsti_contextMenuStripTray.Size = new System.Drawing.Size(94, 26);
            // 
            // toolStripMenuItemStop
            // 
            this.toolStripMenuItemStop.Name = "toolStripMenuItemStop";
            this.toolStripMenuItemStop.Size = new System.Drawing.Size(93, 22);
            this.toolStripMenuItemStop.Text = "Stop Service";
            // 
            // ServerControlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ClientSize = new System.Drawing.Size(480, 594);
            this.Controls.Add(this.tabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ServerControlForm";
            this.Text = "Meeting Control Server";
            this.Load += new System.EventHandler(this.ServerControlForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pb_ConnectionInfo)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageScreenSharing.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_pause)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPageScreenRecording.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tsti_contextMenuStripTray.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
