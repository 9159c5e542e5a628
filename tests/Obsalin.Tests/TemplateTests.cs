/*
 * Checks that the plug-in page writes its Keyword and TargetLimit boxes straight into the session
 * and, after a run against the local site, lists the results in its grid.
 */
using Sunny.UI;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Obsalin.Tests
{
    public class TemplateTests
    {
        [Fact]
        public void PluginForm_WritesItsBoxesIntoTheSession_AndListsTheResultsOfARun()
        {
            using (TestSite.Start())
            {
                var plugin = TestSite.Plugin();
                var session = plugin.FrmPlugin.Session;
                var page = plugin.PluginForm();
                page.Show();

                TestSite.Find<UITextBox>(page, "Keyword").Text = "car";
                TestSite.Find<UITextBox>(page, "TargetLimit").Text = "3";
                Assert.Equal(("car", 3), (session.SearchKeyword, session.TargetLimit));

                // The run goes to the thread pool so this thread can pump messages with DoEvents
                // and let the grid fill; the loop ends once the run is done with at least three
                // rows, or after five seconds.
                var run = Task.Run(() => plugin.Start());
                var grid = TestSite.Find<DataGridView>(page, "Results");
                var clock = Stopwatch.StartNew();
                while ((!run.IsCompleted || grid.Rows.Count < 3) && clock.ElapsedMilliseconds < 5000) Application.DoEvents();

                Assert.Equal(3, grid.Rows.Count);
                Assert.Equal("13", grid.Rows[0].Cells["UserId"].Value);
                page.Close();
            }
        }
    }
}
