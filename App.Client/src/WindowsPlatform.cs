/*
 * Windows implementation of the platform helpers, built on Win32 imports, WMI, the registry and
 * the .NET network APIs. Each override works on its own. The shared pieces are the imports, the
 * Zero constant and TryGetDisplayMetrics, which both screen-bounds methods use to get the physical
 * desktop size and the physical-to-logical height ratio. Literal text such as queries, registry
 * paths and addresses comes from TextResources.Decode.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MeetingControl.Helpers;
using MeetingControlServer.Core;
using Microsoft.Win32;

namespace App.Client
{
	internal class WindowsPlatform : PlatformUtilBase
	{
		private const int Zero = 0;

		#region Imports

		[DllImport("kernel32.dll")]
		private static extern bool GenerateConsoleCtrlEvent(uint dwCtrlEvent, uint dwProcessGroupId);

		[DllImport("kernel32.dll", SetLastError = true)]
		private static extern bool AttachConsole(uint dwProcessId);

		[DllImport("kernel32.dll", ExactSpelling = true, SetLastError = true)]
		private static extern bool FreeConsole();

		private delegate bool ConsoleCtrlHandler(uint ctrlType);

		[DllImport("kernel32.dll")]
		private static extern bool SetConsoleCtrlHandler(ConsoleCtrlHandler ctrlHandlerEvent, bool add);

		[DllImport("user32.dll")]
		private static extern IntPtr FindWindow(string className, string title);

		[DllImport("user32.dll")]
		private static extern bool SetForegroundWindow(IntPtr hWnd);

		[StructLayout(LayoutKind.Sequential)]
		private struct WindowRect
		{
			public int Left;
			public int Top;
			public int Right;
			public int Bottom;
		}

		[DllImport("user32.dll")]
		private static extern IntPtr GetWindowRect(IntPtr hWnd, ref WindowRect rect);

		[DllImport("User32.Dll")]
		private static extern long SetCursorPos(int x, int y);

		[DllImport("gdi32.dll")]
		static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

		#endregion

		/// <summary>
		/// Puts the cursor at the window's centre and then 10 pixels further down and right, with
		/// 50 ms pauses. A rect of 0,0,800,600 gives 400,300 and then 410,310.
		/// </summary>
		public override void SetFocusToWindow(IntPtr hWnd)
		{
			WindowRect rect = new WindowRect();
			SetForegroundWindow(hWnd);
			GetWindowRect(hWnd, ref rect);
			int x = (rect.Left + rect.Right) / 2;
			int y = (rect.Top + rect.Bottom) / 2;
			SetCursorPos(x, y);
			System.Threading.Thread.Sleep(50);
			SetCursorPos(x + 10, y + 10);
			System.Threading.Thread.Sleep(50);
		}

		public override string GetDeviceType()
		{
			return TextResources.Decode("", 59602);
		}

		public override string GetComputerName()
		{
			return Environment.MachineName;
		}

		private static string EscapeWql(string value)
		{
			if (value == null) return null;
			// Backslashes are doubled first, so the backslashes added for quotes are not doubled
			// again. Null passes through unchanged.
			return value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"");
		}

		private static bool IsExcludedInterface(NetworkInterface adapter)
		{
			// A new WMI searcher is run for each adapter, and any match for its Id excludes it.
			ManagementScope scope = new ManagementScope(TextResources.Decode("", 63276));
			ObjectQuery query = new ObjectQuery(String.Format(TextResources.Decode("", 61106), EscapeWql(adapter.Id)));
			using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query))
			using (ManagementObjectCollection results = searcher.Get())
				return (results.Count > Zero);
		}

		/// <summary>
		/// Keeps IPv4 addresses of adapters that are up, are wireless or Ethernet, and are not
		/// excluded by WMI.
		/// </summary>
		public override IEnumerable<string> GetPhysicalIPAdresses()
		{
			List<string> addresses = new List<string>();
			try
			{
				foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
				{
					if (IsExcludedInterface(adapter))
						continue;
					if (adapter.OperationalStatus != OperationalStatus.Up)
						continue;
					if (adapter.NetworkInterfaceType != NetworkInterfaceType.Wireless80211 && adapter.NetworkInterfaceType != NetworkInterfaceType.Ethernet)
						continue;
					foreach (UnicastIPAddressInformation unicast in adapter.GetIPProperties().UnicastAddresses)
						if (unicast.Address.AddressFamily == AddressFamily.InterNetwork)
							addresses.Add(unicast.Address.ToString());
				}
			}
			catch (Exception)
			{
				// Any exception drops the partial list and falls back to the IPv4 addresses DNS
				// gives for the host name. An exception here is not caught.
				addresses.Clear();
				IPAddress[] hostAddresses = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
				foreach (IPAddress address in hostAddresses)
				{
					if (address.AddressFamily != AddressFamily.InterNetwork) continue;
					addresses.Add(address.ToString());
				}
			}

			return addresses;
		}

		/// <summary>
		/// A null process counts as already stopped.
		/// </summary>
		public override bool StopProcessWithCtrlC(Process process)
		{
			if (process == null)
				return true;

			if (!AttachConsole((uint)process.Id)) return false;
			// Passing a null handler with true makes this process ignore Ctrl+C. Event target 0
			// reaches every process on the attached console, including this one.
			SetConsoleCtrlHandler(null, true);
			try
			{
				if (!GenerateConsoleCtrlEvent(Zero, Zero)) return false;
				// Waits without a timeout, so a target that ignores Ctrl+C blocks the caller.
				process.WaitForExit();
			}
			finally
			{
				// Detaching runs before the handler is restored, so the caller cannot receive the
				// Ctrl+C event after the handler is removed.
				FreeConsole();
				SetConsoleCtrlHandler(null, false);
			}

			return true;
		}

		public override string GetDrivePathForData()
		{
			// Root of the common application data folder, so C:\ProgramData gives C:\.
			return Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
		}

		public override Rectangle GetPrimaryScreenBounds()
		{
			if (TryGetDisplayMetrics(out Size size, out float scale))
				return new Rectangle(Zero, Zero, size.Width, size.Height);
			return Screen.PrimaryScreen.Bounds;
		}

		/// <summary>
		/// Each value is multiplied and truncated, so Left 100 at scale 1.5 becomes 150.
		/// </summary>
		public override Rectangle GetScaledScreenBounds(Rectangle bounds)
		{
			if (TryGetDisplayMetrics(out Size size, out float scale))
				return new Rectangle(
					(int) (bounds.Left*scale),
					(int) (bounds.Top*scale),
					(int) (bounds.Width*scale),
					(int) (bounds.Height*scale));
			return bounds;
		}

		private enum DisplayCapability
		{
			VerticalResolution = 10,
			DesktopVerticalResolution = 117,
			DesktopHorizontalResolution = 118,
			LogicalPixelsY = 90
		}

		private bool TryGetDisplayMetrics(out Size size, out float scale)
		{
			size = Size.Empty;
			scale = 1f;
			Graphics g = Graphics.FromHwnd(IntPtr.Zero);
			IntPtr hdc = g.GetHdc();
			bool result;
			try
			{
				int verticalResolution = GetDeviceCaps(hdc, (int) DisplayCapability.VerticalResolution);
				int desktopVerticalResolution = GetDeviceCaps(hdc, (int) DisplayCapability.DesktopVerticalResolution);
				int desktopHorizontalResolution = GetDeviceCaps(hdc, (int) DisplayCapability.DesktopHorizontalResolution);
				GetDeviceCaps(hdc, (int) DisplayCapability.LogicalPixelsY);
				size = new Size(desktopHorizontalResolution, desktopVerticalResolution);
				// The ratio of physical to logical height gives the scale, so 1080 / 720 gives
				// 1.5.
				scale = (float) desktopVerticalResolution/verticalResolution;
				result = true;
			}
			catch (Exception ex)
			{
				Logs.Error(TextResources.Decode("", 61631) + ex);
				result = false;
			}
			finally
			{
				// The HDC is released before the Graphics object is disposed, in the order GetHdc
				// requires.
				g.ReleaseHdc(hdc);
				g.Dispose();
			}

			return result;
		}

		public override bool EnableProgramAtStartup(bool enable)
		{
			try
			{
				string valueName = TextResources.Decode("", 58951);
				string location = Assembly.GetExecutingAssembly().Location;
				using (RegistryKey key = Registry.CurrentUser.OpenSubKey(TextResources.Decode("", 59348), true))
				{
					// The value data is this assembly's path. Passing false means a missing value
					// is not an error.
					if (enable) key.SetValue(valueName, location);
					else key.DeleteValue(valueName, false);
				}
				return true;
			}
			catch (Exception) { }

			return false;
		}

		public override bool IsPortAvailable(string ipAddress, int port)
		{
			// Only active TCP connections are checked. Addresses are compared as exact strings
			// against ipAddress and two fixed addresses.
			TcpConnectionInformation[] connections = IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections();
			for (int i = 0; i < connections.Length; i++)
			{
				TcpConnectionInformation connection = connections[i];
				string address = connection.LocalEndPoint.Address.ToString();
				if (connection.LocalEndPoint.Port != port)
					continue;
				if (address.Equals(ipAddress)
					|| address.Equals(TextResources.Decode("", 60939))
					|| address.Equals(TextResources.Decode("", 58125)))
					return false;
			}

			return true;
		}
	}
}
