/*
 * Each test builds a plug-in with TestSite.Plugin and reads the worker's session through
 * FrmPlugin.Session. Tests that talk to the site run inside TestSite.Start's using block. The
 * re-entry test needs no site, since Start returns before any request. The unreachable-site test
 * sets OLX_URL for the whole process.
 */
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace Obsalin.Tests
{
    public class PluginTests
    {
        [Fact]
        public void Name_JoinsAccountCodeAndId()
        {
            string name = TestSite.Plugin().Name();

            Assert.StartsWith("OLX", name);
            Assert.EndsWith("7", name);
        }

        [Fact]
        public async Task Start_CollectsLeads_IgnoringBlockedPhonelessAndRepeatedUsers()
        {
            using (TestSite.Start())
            {
                var plugin = TestSite.Plugin();
                var session = plugin.FrmPlugin.Session;
                // Lines are separated by CRLF and padded with blank lines, so the test also covers
                // the worker's trimming and its dropping of empty entries.
                session.Cfg.FilterUrls = "\r\nspam-car-deal\r\n";
                session.Cfg.IsSaveOnlyHasPhone = true;

                await plugin.Start();

                Assert.Equal(new[] { "11", "14", "15", "17" }, session.Results.Select(lead => lead.UserId));
                var first = session.Results[0];
                Assert.Equal(("Ravi Motors", "+919812345601", "New Delhi"), (first.Name, first.Phone, first.City));
                Assert.EndsWith("iid-101", first.Url);
                Assert.Equal((4, 4), (session.JmlInsert, session.JmlIgnored));
                // The run writes one log per target, so four inserts and four ignores give eight.
                Assert.Equal(8, session.Logs.Count);
                Assert.Equal(4, session.Page);
                Assert.False(session.IsProcessing);
            }
        }

        [Fact]
        public async Task TargetLimit_EndsRun_AndAfterResetCountTheNextStartGoesOn()
        {
            using (TestSite.Start())
            {
                var plugin = TestSite.Plugin();
                var session = plugin.FrmPlugin.Session;
                // The run ends right after the second insert, without waiting for or fetching the
                // next page.
                session.TargetLimit = 2;

                await plugin.Start();
                Assert.Equal(new[] { "11", "12" }, session.Results.Select(lead => lead.UserId));

                // ListIds and Page survive the reset, so the second run inserts new users instead
                // of repeating 11 and 12.
                plugin.ResetCount();
                Assert.Equal((0, 0, 0), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
                await plugin.Start();

                Assert.Equal(new[] { "11", "12", "13", "14" }, session.Results.Select(lead => lead.UserId));
                Assert.Equal((2, 2), (session.JmlInsert, session.JmlIgnored));
            }
        }

        [Fact]
        public async Task Start_WhileProcessing_ReturnsAtOnce()
        {
            var plugin = TestSite.Plugin();
            var session = plugin.FrmPlugin.Session;
            // Setting the flag by hand makes Start stop at its guard: no log is written and the
            // flag stays set.
            session.IsProcessing = true;

            await plugin.Start();

            Assert.Empty(session.Logs);
            Assert.True(session.IsProcessing);
        }

        [Fact]
        public void Stop_EndsARunningCollection()
        {
            using (TestSite.Start())
            {
                var plugin = TestSite.Plugin();
                var session = plugin.FrmPlugin.Session;
                // Pinning the detail wait to one second keeps the run busy long enough for Stop to
                // arrive mid-run. The polling loop waits for the first log first.
                session.Cfg.IntervalDetailMin = session.Cfg.IntervalDetailMax = 1;
                var run = Task.Run(() => plugin.Start());
                while (session.Logs.Count == 0 && !run.IsCompleted) Thread.Sleep(50);

                plugin.Stop();

                // A blocking wait: the forms put a WinForms context on this thread that an await would wait on.
                Assert.True(run.Wait(3000));
                Assert.False(session.IsProcessing);
                // The target being fetched when Stop arrives may still be inserted, hence one or
                // two results.
                Assert.InRange(session.Results.Count, 1, 2);
            }
        }

        [Fact]
        public async Task Start_WhenTheSiteIsUnreachable_FaultsItsTask()
        {
            // Nothing listens on the free port, so the first download fails with a WebException.
            // The exception passes through Start's finally, which clears the flag.
            System.Environment.SetEnvironmentVariable("OLX_URL", $"http://127.0.0.1:{TestSite.FreePort()}");
            var plugin = TestSite.Plugin();

            await Assert.ThrowsAsync<WebException>(() => plugin.Start());

            Assert.False(plugin.FrmPlugin.Session.IsProcessing);
        }
    }
}
