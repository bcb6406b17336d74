/*
 * AppBase is a lazily created, process-wide hub that holds the platform helper, dispatcher,
 * settings, the running gRPC servers and a map of per-edition file paths. Init must run before
 * StartServer or the property and resource members, because it assigns PlatformUtil and
 * SettingsManager. Init then loads settings through a callback that fills in defaults, and copies
 * embedded resources to the app data folder in the background. StartServer opens one
 * MeetingControl gRPC server per physical IP address and persists the IP-to-port map it used.
 * Properties are deserialized once, cached as a task, and saved one at a time under a static
 * semaphore.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf;
using Grpc.Core;
using MeetingControl.Helpers;
using MeetingControl.Models;
using MeetingControl.Settings;
using MeetingControlInterface;
using MeetingControlServer.MeetingAppServices;
using MeetingControlServer.Models;
using MeetingControlServer.Services.Impl;
using MeetingControlServer.Services.Interfaces;
using NAudio.CoreAudioApi;
using MeetingControlProto;
using Newtonsoft.Json;
using AppMeta = MeetingControlServer.StaticHelpers.AppMeta;

namespace MeetingControlServer.Core
{
	public class AppBase : IPropertyContainer
	{
		/// <summary>
		/// FFmpeg_Standard is both the manifest-name filter and the target folder name for copied
		/// resources, and FFmpeg_Premium is a key into _plattformFilePaths.
		/// </summary>
		public  const string AppName      = "LiveControlServer";
		private const string FFmpeg_Standard = "Standard";
		private const string FFmpeg_Premium  = "Premium";
		private const string FFmpeg_OpenH264 = "FFmpeg.OpenH264";
		private const string FFmpeg_X264     = "FFmpeg.X264";

		#region Variables
		/// <summary>
		/// Assigned on first read of Instance.
		/// </summary>
		private static AppBase _instance;
		/// <summary>
		/// Static, so saves from any AppBase instance share one gate.
		/// </summary>
		private static readonly SemaphoreSlim semaphor = new SemaphoreSlim(1, 1);
		/// <summary>
		/// Keyed by manifest resource name; holds the embedded stream length seen at the last copy,
		/// so an unchanged file can be skipped.
		/// </summary>
		private Dictionary<string, ResourceInfo> allresources = new Dictionary<string, ResourceInfo>();
		private IPlatformUtil _platformUtil;
		/// <summary>
		/// Maps an edition/folder name to the license file path found for it; the presence of a key
		/// is what GetFFmpegPathByEdition and IsFFmpegPremiumEditionEnabled test.
		/// </summary>
		private Dictionary<string, string> _plattformFilePaths = new Dictionary<string, string>();
		private readonly string _appVersion;
		private List<Server> _grpcServers;
		private SettingsManager _settingsManager;
		private IDispatcher dispatcher;
		/// <summary>
		/// Holds the deserialization task itself, so the file is read only once and later readers
		/// await the same result.
		/// </summary>
		private Task<IDictionary<string, object>> _properties;
		#endregion

		public static AppBase Instance
		{
			get
			{
				return _instance ?? (_instance = new AppBase());
			}
		}

		public IPlatformUtil PlatformUtil
		{
			get { return _platformUtil; }
			private set
			{
				_platformUtil = value;
			}
		}

		public string AppVersion => _appVersion;

		public IEnumerable<Server> Servers => _grpcServers;

		public SettingsManager SettingsManager
		{
			get { return _settingsManager; }
		}

		public AppBase()
		{
			_grpcServers = new List<Server>();
			// The version string comes from the executing assembly.
			_appVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
		}

		public void PreInit()
		{
			SingleInstanceManager.SingleInstanceCheck();
		}

		public void Init(IPlatformUtil platformUtil, IDispatcher dispatcher)
		{
			PlatformUtil = platformUtil;
			this.dispatcher = dispatcher;

			_settingsManager = new SettingsManager(this);
			// The callback may replace entries of the loaded list in place. A non-empty folder
			// path is kept, and an empty one becomes a default folder under the data drive, which
			// is created if missing.
			_settingsManager.Init(AppSettings.AllSettings, (settingList) =>
			{
				string dataDrivePath = PlatformUtil.GetDrivePathForData();
				for (int i = 0; i < settingList.Count; i++)
				{
					SettingValueBase settingValue = settingList[i];
					if (AppSettings.RecordingFolderPath.Equals(settingValue.SettingEntry))
					{
						if (settingValue is SettingValueString stringSetting)
						{
							if (!String.IsNullOrEmpty(stringSetting.StringValue))
							{
								continue;
							}
							// The object returned by GetSetting is changed and then stored at
							// index i, replacing the loaded value.
							SettingValueString recPathSetting = SettingsManager.GetSetting(AppSettings.RecordingFolderPath);
							{
								string recPath = Path.Combine(dataDrivePath, AppMeta.recordingsDefaultSubFolder);
								if (!Directory.Exists(recPath))
								{
									Directory.CreateDirectory(recPath);
								}

								recPathSetting.StringValue = recPath;
								settingList[i] = recPathSetting;
								continue;
							}
						}
					}


					if (AppSettings.ScreenshotFolderPath.Equals(settingValue.SettingEntry))
					{
						if (settingValue is SettingValueString stringSetting)
						{
							if (!String.IsNullOrEmpty(stringSetting.StringValue))
							{
								continue;
							}
							SettingValueString screenshotPathSetting = SettingsManager.GetSetting(AppSettings.ScreenshotFolderPath);
							{
								string screenshotPath = Path.Combine(dataDrivePath, AppMeta.screenshotDefaultSubFolder);
								if (!Directory.Exists(screenshotPath))
								{
									Directory.CreateDirectory(screenshotPath);
								}
								screenshotPathSetting.StringValue = screenshotPath;
								settingList[i] = screenshotPathSetting;
								continue;
							}
						}
					}


					// A stored false is flipped to true only when the platform reports that it
					// enabled startup; if EnableProgramAtStartup returns false, the entry stays
					// false.
					if (AppSettings.RunProgramAtStartup.Equals(settingValue.SettingEntry))
					{
						if (settingValue is SettingValueBool boolSetting
						 && !boolSetting.BoolValue)
						{
							if (PlatformUtil.EnableProgramAtStartup(true))
							{
								SettingValueBool runAtStartupSetting = SettingsManager.GetSetting(AppSettings.RunProgramAtStartup);
								{
									runAtStartupSetting.BoolValue = true;
									settingList[i] = runAtStartupSetting;
									continue;
								}
							}
						}
					}
				}
			});
			// Fire-and-forget, so edition paths may still be missing right after Init returns.
			Task.Run(() => LoadResourcesAsync());
		}

		public int GenerateHttpPortNum()
		{
			// The upper bound is exclusive, so ports fall in 10000..47999.
			return new Random().Next(10000, 48000);
		}

		public bool StartServer(out List<ServerConnection> connnections, out List<MeetingControlImpl> connectionImpls)
		{
			IEnumerable<string> localIpAddresses = PlatformUtil.GetPhysicalIPAdresses();

			var ipPorts = SettingsManager.GetSetting(AppSettings.AddressPortList);

			connnections = new List<ServerConnection>();
			connectionImpls = new List<MeetingControlImpl>();

			MeetingAppDetector detector = new MeetingAppDetector();
			MeetingControlProto.DeviceProfile device = GetServerDeviceProfile();

			Dictionary<string, int> ipDict = new Dictionary<string, int>();

			if (!String.IsNullOrEmpty(ipPorts.StringValue))
			{
				try
				{
					ipDict = JsonConvert.DeserializeObject<Dictionary<string, int>>(ipPorts.StringValue);
				}
				catch (Exception ex)
				{
					Logs.Error("EventStarterService: "+ex.ToString());
				}
			}

			foreach (string ip in localIpAddresses)
			{
				// Each IP gets its own service implementation, but all of them share one detector.
				MeetingControlImpl impl = new MeetingControlImpl(Instance, detector);
				int? port;
				if (ipDict.ContainsKey(ip))
				{
					port = ipDict[ip];
				}
				else
				{
					port = null;
				}
				// A port taken from settings is used without an availability check.
				if (port == null)
				{
					port = GenerateHttpPortNum();
					// Tries at most ten replacements; if all are unavailable, the last random port
					// is used anyway and the start below may fail.
					for (int i = 0; (PlatformUtil.IsPortAvailable(ip, port.Value) == false && i < 10); i++)
					{
						port = GenerateHttpPortNum();
					}
				}

				var server = new Server
				{
					Services = { MeetingControlService.BindService(impl) },
					Ports = { new ServerPort(ip, port.Value, ServerCredentials.Insecure) },
				};

				// Recorded before Start, so a port that fails to start is still persisted.
				ipDict[ip] = port.Value;

				Logs.Info("EventStarterService", "StartServer", String.Format("Launch MeetingControl Service {0}:{1}", ip, port.Value));

				// A start failure is logged and that IP is left out of both output lists; the
				// other addresses are still tried.
				try
				{
					server.Start();
					_grpcServers.Add(server);

					connnections.Add(new ServerConnection
					{
						IpAddress = ip,
						Port = port.Value,
						DeviceId = device.DeviceId,
						MajorVersion = MeetingControl.MessageFormatMajorVersions.MajorVersion1,
						MinorVersion = MeetingControl.MessageFormatMinorVersions.MinorVersion1
					});
					connectionImpls.Add(impl);
				}
				catch (Exception exc)
				{
					Logs.Error("EventStarterService: "+exc.ToString());
				}
			}

			// Counts servers kept from earlier calls too, because the list is only cleared by
			// ShutdownServer. The port map is saved in the background, and true is returned
			// without waiting for the save.
			if (_grpcServers.Count > 0)
			{
				if (ipDict.Count > 0)
				{
					string serializedPorts = JsonConvert.SerializeObject(ipDict);
					Task.Run(() => _settingsManager.SaveSettingsAsync(AppSettings.AddressPortList, serializedPorts));
				}
				return true;
			}

			return false;
		}
		

		public void ShutdownServer()
		{
			// Each shutdown is awaited synchronously, one server after another.
			foreach (var server in _grpcServers)
			{
				Task t = server.ShutdownAsync();
				t.Wait();
				Logs.Info("EventStarterService", "ShutdownServer", "");
			}

			_grpcServers.Clear();
		}

		internal MeetingControlProto.DeviceProfile GetServerDeviceProfile()
		{
			string deviceId = SettingsManager.GetSetting(AppSettings.DeviceId).StringValue;
			string deviceName = PlatformUtil.GetComputerName();
			string deviceType = PlatformUtil.GetDeviceType();

			return new MeetingControlProto.DeviceProfile
			{
				DeviceId = deviceId,
				DeviceName = deviceName,
				DeviceType = deviceType
			};
		}

		/// <summary>
		/// async void: exceptions from the save are caught and logged here, because no caller can
		/// observe them.
		/// </summary>
		public async void SaveProperties()
		{
			try
			{
				await _savePropertiesAsync();
			}
			catch (Exception e)
			{
				Logs.Warning("AppBase", "SaveProperties", $"Cancelled ({e})");
			}
		}

		public async Task SavePropertiesAsync()
		{
			// Off the main thread, the save is queued on the main thread and this task completes
			// at once, before the save has run.
			if (dispatcher.IsInvokeRequired)
			{
				dispatcher.BeginInvokeOnMainThread(SaveProperties);
				return;
			}
			await _savePropertiesAsync();
		}

		/// <summary>
		/// Gets the properties
		/// </summary>
		public IDictionary<string, object> Properties
		{
			get
			{
				if (_properties == null)
				{
					_properties = _getProperties();
				}

				// The first read starts deserialization, and .Result blocks the caller until it
				// finishes.
				return _properties.Result;
			}
		}

		/// <summary>
		/// The properties file that the deserializer writes.
		/// </summary>
		public string FilePath => Path.Combine(GetAppDataFolder(), MeetingControlServer.Helpers.XFormsDeserializer.PropertiesFileName);

		public void BeginInvokeOnMainThread(Action action)
		{
			dispatcher.BeginInvokeOnMainThread(action);
		}

		private async Task<IDictionary<string, object>> _getProperties()
		{
			// ConfigureAwait(false) lets this continuation run without the caller's context, which
			// Properties may be blocking with .Result.
			var result = await PlatformUtil.Deserializer.DeserializePropertiesAsync().ConfigureAwait(continueOnCapturedContext: false);
			if (result == null)
			{
				// A missing properties file yields an empty dictionary, not null.
				result = new Dictionary<string, object>(4);
			}

			return result;
		}

		private async Task _savePropertiesAsync()
		{
			await semaphor.WaitAsync();

			try
			{
				// Reading Properties here may block until the first load completes.
				await PlatformUtil.Deserializer.SerializePropertiesAsync(Properties);
			}
			finally
			{
				semaphor.Release();
			}
		}

		private async Task<bool> LoadResourcesAsync()
		{
			bool loaded = await LoadDefaultResourcesAsync();
			// Non-short-circuit &, so the Premium probe runs whatever the copy result is; both
			// calls return true, so the result is always true.
			return loaded & AddPlatformFilePath(FFmpeg_Premium);
		}

		private async Task<bool> LoadDefaultResourcesAsync()
		{
			return await _loadResourcesAsync(FFmpeg_Standard, FFmpeg_Standard);
		}

		/// <summary>
		/// Copies every embedded resource whose manifest name contains filterresname into
		/// appData/folderName.
		/// </summary>
		private async Task<bool> _loadResourcesAsync(string filterresname, string folderName)
		{
			try
			{
				var assembly = GetType().Assembly;
				var resources = GetResourcesFromAssembly(filterresname, assembly);
				var appDataFolder = GetAppDataFolder();
				foreach (var resource in resources)
				{
					var folder = Path.Combine(appDataFolder, folderName);
					//create missing folder
					if (!Directory.Exists(folder))
					{
						Directory.CreateDirectory(folder);
					}
					var filePath = Path.Combine(folder, resource.FileName);
					// OpenOrCreate keeps an existing file, so its length can be compared with the
					// embedded stream.
					using (var writeStream = new FileStream(filePath, FileMode.OpenOrCreate))
					{
						//if the resource already exists and it is the same -> do not overwrite
						if (allresources.TryGetValue(resource.ResourceName, out var r) && r.RessourceSize == writeStream.Length)
						{
							continue;
						}
						using (var stream = assembly.GetManifestResourceStream(resource.ResourceName))
						{
							//add ressource to list
							allresources[resource.ResourceName] = new ResourceInfo(resource.ResourceName, resource.FileName, stream.Length);
							//add path to Dictionary if it is a necessary File
							if (resource.FileName.Equals(AppMeta.AboutLicenseTxtFileName, StringComparison.InvariantCultureIgnoreCase))
							{
								_plattformFilePaths[folderName] = filePath;
							}
							//write file if it is new or it has a different size
							if (writeStream.Length == stream.Length)
								continue;
							// Truncation is needed because OpenOrCreate keeps old bytes past the
							// new end.
							writeStream.SetLength(0);
							await stream.CopyToAsync(writeStream);
						}
					}
				}
			}
			catch (Exception exc)
			{
				// Any failure ends the loop, so later resources are not copied, yet the method
				// still returns true.
				Logs.Warning("AppBase", "_loadResourcesAsync", $"file copy failed ({exc})");
			}

			return true;
		}

		private bool AddPlatformFilePath(string folderName)
		{
			// Registers the Premium license path only if that file is already on disk.
			string filePath = Path.Combine(GetAppDataFolder(), folderName, AppMeta.AboutLicenseTxtFileName);
			if (File.Exists(filePath))
			{
				_plattformFilePaths[folderName] = filePath;
			}
			return true;
		}

		public string GetAppDataFolder()
		{
			// Example: CommonApplicationData combined with AppMeta.ApplicationFolder.
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), AppMeta.ApplicationFolder);
		}

		private static List<ResourceInfo> GetResourcesFromAssembly(string filterresname, Assembly assembly)
		{
			var ressourceNames = assembly.GetManifestResourceNames();

			List<ResourceInfo> ressourceInfos = new List<ResourceInfo>();

			for (int i = 0; i < ressourceNames.Length; i++)
			{
				var filepath = ressourceNames[i];
				if (!filepath.Contains(filterresname))
					continue;
				var index = filepath.IndexOf(filterresname);
				// The file name is whatever follows the filter plus one separator character.
				// Example: "App.Res.Standard.ffmpeg.exe" with filter "Standard" gives
				// "ffmpeg.exe". The first occurrence of the filter is used, and size 0 is a
				// placeholder until the stream is opened.
				var filename = filepath.Substring(index + filterresname.Length + 1);

				ressourceInfos.Add(new ResourceInfo(filepath, filename, 0));
			}

			return ressourceInfos;
		}

		class ResourceInfo
		{
			public string ResourceName
			{
				get;
				private set;
			}
			public string FileName
			{
				get;
				private set;
			}
			public Int64 RessourceSize
			{
				get;
				private set;
			}

			public ResourceInfo(string resourceName, string filename, Int64 ressourceSize)
			{
				ResourceName = resourceName;
				FileName = filename;
				RessourceSize = ressourceSize;
			}
		}

		public string GetFFmpegPathByEdition(bool usePremiumBuild)
		{
			string edition = usePremiumBuild ? FFmpeg_Premium : FFmpeg_Standard;

			string path;
			// Returns whatever path is stored for the edition key: the license file found during
			// resource loading, or a path set by AddFFmpegPathForPremiumEdition. Returns null if
			// neither happened.
			if (!_plattformFilePaths.TryGetValue(edition, out path))
				return null;

			return path;
		}

		public bool IsFFmpegPremiumEditionEnabled()
		{
			// True once a non-empty Premium path is registered, either by resource loading or by
			// AddFFmpegPathForPremiumEdition.
			return String.IsNullOrEmpty(GetFFmpegPathByEdition(true)) == false;
		}

		public bool AddFFmpegPathForPremiumEdition(string path)
		{
			// Overwrites any earlier Premium entry, and always returns true.
			_plattformFilePaths[FFmpeg_Premium] = path;

			return true;
		}
	}
}
