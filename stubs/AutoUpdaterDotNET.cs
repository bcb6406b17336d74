// Stand-in for AutoUpdater.NET, which is not served here. Start fetches the update XML in the
// background (an <item> with <version> and <url>), compares the version with the running
// program's, and offers to open the download when it is newer; any error is ignored.
using System;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;

namespace AutoUpdaterDotNET
{
    public static class AutoUpdater
    {
        public static bool ShowSkipButton { get; set; } = true;

        public static void Start(string appCast)
        {
            Version installed = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version;
            Task.Run(() =>
            {
                try
                {
                    string xml;
                    using (var client = new WebClient())
                        xml = client.DownloadString(appCast);
                    XElement item = XDocument.Parse(xml).Root;
                    var available = new Version((string)item.Element("version"));
                    string url = (string)item.Element("url");
                    if (available <= installed)
                        return;
                    if (MessageBox.Show($"Version {available} is available (installed: {installed}). Download it now?",
                            "Update available", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        Process.Start(url);
                }
                catch (Exception)
                {
                }
            });
        }
    }
}
