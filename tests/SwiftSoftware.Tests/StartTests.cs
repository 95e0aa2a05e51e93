/*
 * Checks the main window's startup state, its custom minimize, maximize and close buttons, the
 * Quit and About menu items and the update check. Each test opens a fresh Window and inspects the
 * form's fields through it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SwiftSoftware.Tests
{
    public class StartTests
    {
        [Fact]
        public void Load_ShowsVersionDisconnectedAndAppliesSavedSettings()
        {
            using (var window = new Window())
            {
                Assert.Equal("V1.0.0", window.Call(() => window.Field<ToolStripStatusLabel>("toolStripStatusLabelVersion").Text));
                Assert.Equal(Window.Resource("Disconnected"), window.Call(() => window.Field<ToolStripStatusLabel>("toolStripStatusLabelConnection").Text));
                // Loading clears UpgradeRequired, and English is checked as the saved language.
                Assert.False((bool)Window.Setting("UpgradeRequired"));
                Assert.True(window.Call(() => window.Field<ToolStripMenuItem>("toolStripMenuItemEnglish").Checked));
            }
        }

        [Fact]
        public void TitleBarButtons_MinimizeMaximizeAndClose()
        {
            using (var window = new Window())
            {
                window.Click("pictureBoxMin");
                // Window changes are awaited for up to 5000 ms rather than checked at once.
                window.WaitFor(() => window.Form.WindowState == FormWindowState.Minimized, 5000);
                window.Call(() => window.Form.WindowState = FormWindowState.Normal);
                window.Click("pictureBoxMax");
                // Maximizing fills the screen's working area, not the whole screen.
                window.WaitFor(() => window.Form.Size == Screen.FromControl(window.Form).WorkingArea.Size, 5000);
                // The close click is posted with BeginInvoke, so it runs on the form's thread
                // while the test goes on to check Closed.
                window.Form.BeginInvoke(new Action(() => window.Click("pictureBoxClose")));
                Assert.True(window.Closed);
            }
        }

        [Fact]
        public void Quit_ClosesTheWindow()
        {
            using (var window = new Window())
            {
                window.Form.BeginInvoke(new Action(window.Field<ToolStripMenuItem>("quitToolStripMenuItem").PerformClick));
                Assert.True(window.Closed);
            }
        }

        [Fact]
        public void About_ShowsNameAndVersion()
        {
            using (var window = new Window())
            {
                // Dialog returns the texts of the dialog the click opens.
                string[] texts = window.Dialog(window.Field<ToolStripMenuItem>("aboutToolStripMenuItem1").PerformClick);
                Assert.Contains("SwiftSoftware", texts);
                Assert.Contains("V1.0.0", texts);
            }
        }

        [Fact]
        public void CheckForUpdates_ComparesTheFeedWithThisVersion()
        {
            string feed = Path.GetTempFileName();
            // The feed file holds only the newest version number.
            Environment.SetEnvironmentVariable("SWIFT_UPDATE_FEED", feed);
            try
            {
                using (var window = new Window())
                {
                    Func<string, string[]> check = version =>
                    {
                        File.WriteAllText(feed, version);
                        return window.Dialog(window.Field<ToolStripMenuItem>("checkForUpdatesToolStripMenuItem").PerformClick);
                    };
                    // A feed of 1.0.1 is newer than 1.0.0 and reports an update; an equal version
                    // reports none.
                    Assert.Contains("An update is available.", check("1.0.1"));
                    Assert.Contains("You have the newest version.", check("1.0.0"));
                }
            }
            finally
            {
                // Cleared in finally so later windows do not read the temporary feed.
                Environment.SetEnvironmentVariable("SWIFT_UPDATE_FEED", null);
            }
        }
    }
}
