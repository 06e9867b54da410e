using System;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;

namespace YouTubeSchedule
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();

            // Same name and file version as the main window's title.
            FileVersionInfo myFile = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            lblAbout.Text = String.Format("Youtube Video Scheduler and Renamer v{0}", myFile.FileVersion);
        }
    }
}
