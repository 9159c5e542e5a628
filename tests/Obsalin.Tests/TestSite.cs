/*
 * Starts the OLX stand-in on a free loopback port and points OLX_URL at it, and builds plug-ins
 * whose intervals are 0 seconds.
 */
using Obsalin;
using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests
{
    internal static class TestSite
    {
        /// <summary>
        /// OLX_URL is process-wide, which is why the assembly turns off parallel test runs.
        /// </summary>
        public static OlxSite Start()
        {
            // OLX_URL gets the address without a trailing slash, while OlxSite gets it with one.
            string url = $"http://127.0.0.1:{FreePort()}";
            var site = new OlxSite(url + "/");
            Environment.SetEnvironmentVariable("OLX_URL", url);
            return site;
        }

        public static int FreePort()
        {
            // Port 0 lets the system choose; the listener stops at once so the site can bind that
            // port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static AppPlugin Plugin()
        {
            var plugin = new AppPlugin(new Account { Code = "OLX", Id = 7 }, null);
            var cfg = plugin.FrmPlugin.Session.Cfg;
            // All intervals are zero so runs do not wait between steps.
            cfg.IntervalListMin = cfg.IntervalListMax = 0;
            cfg.IntervalNextPageMin = cfg.IntervalNextPageMax = 0;
            cfg.IntervalDetailMin = cfg.IntervalDetailMax = 0;
            return plugin;
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            // Searches all nested children and takes the first match; a missing name throws
            // IndexOutOfRangeException and a wrong type throws InvalidCastException.
            return (T)form.Controls.Find(name, true)[0];
        }
    }
}
