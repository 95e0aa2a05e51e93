// Stand-in for the Updates dialog of the updater library, which no registry here serves (see
// README). It reads the newest published version from an update feed, a text file holding a
// version number, at the address that SWIFT_UPDATE_FEED gives (by default latest-version.txt
// beside the program), compares it with the running program's version and says whether an
// update is available, or why it could not check.
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace MelvoZaUpdater
{
    public partial class Updates : Form
    {
        public Updates()
        {
            InitializeComponent();
        }

        private void Updates_Load(object sender, EventArgs e)
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Updates));
            // The stand-in is compiled into the program, so this is the program's version.
            Version current = Assembly.GetExecutingAssembly().GetName().Version;
            labelCurrent.Text = string.Format(resources.GetString("Current"), current.ToString(3));
            try
            {
                string address = Environment.GetEnvironmentVariable("SWIFT_UPDATE_FEED");
                if (string.IsNullOrEmpty(address))
                    address = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "latest-version.txt");
                Version newest;
                using (WebClient client = new WebClient())
                    newest = new Version(client.DownloadString(address).Trim());
                labelNewest.Text = string.Format(resources.GetString("Newest"), newest);
                labelResult.Text = resources.GetString(newest > current ? "UpdateAvailable" : "UpToDate");
            }
            catch (Exception ex)
            {
                labelResult.Text = string.Format(resources.GetString("CheckFailed"), ex.Message);
            }
        }
    }
}
