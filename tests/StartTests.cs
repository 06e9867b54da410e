/*
 * Checks what starting the scheduler form does: it leaves a videos.dat with a Videos root and an
 * errors.log in the working directory, fills its controls from settings and lists the videos read
 * from the dat.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

// The forms share one message loop and the working directory: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace YouTubeSchedule.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartCreatesFilesShowsSettingsAndVideos()
        {
            String clip = FormHarness.MakeFile("clip.mp4");
            // The clip is dated today at 02:00, so its day is the same whenever the test runs.
            String dat = FormHarness.Dat("Clip", DateTime.Today.AddHours(2), clip);
            // The asserts below expect the form to show exactly the values set in this callback.
            using (FormHarness h = new FormHarness(dat, settings: () =>
            {
                Properties.Settings.Default.DayViewZoom = 30;
                Properties.Settings.Default.NumberFormat = "Ep #";
            }))
            {
                Assert.Equal("Videos", XDocument.Load("videos.dat").Root.Name.LocalName);
                Assert.True(File.Exists("errors.log"));
                Assert.Matches(@"^Youtube Video Scheduler and Renamer v\d+\.\d+\.\d+\.\d+$", h.Form.Text);
                Assert.Equal(30, h.Get<TrackBar>("tbDayViewZoom").Value);
                Assert.Equal("Ep #", h.Get<ToolStripTextBox>("numberFormatToolStripMenuItem").Text);
                // The callback sets no start value, yet this field still reads 1.
                Assert.Equal("1", h.Get<ToolStripTextBox>("startFromToolStripMenuItem").Text);
                Assert.Equal("Clip", h.Shown().Single().Title);
            }
        }

        [Fact]
        public void StartWithoutVideosDatCreatesEmptyOne()
        {
            using (FormHarness h = new FormHarness())
            {
                // No dat is given, yet videos.dat exists afterwards with an empty root.
                Assert.Empty(XDocument.Load("videos.dat").Root.Elements());
                Assert.Empty(h.Shown());
            }
        }
    }
}
