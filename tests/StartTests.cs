using System;
using System.IO;
using System.Xml.Linq;
using Xunit;

namespace YouTubeSchedule.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartCreatesFilesAndShowsVersion()
        {
            using (FormHarness h = new FormHarness())
            {
                Assert.Equal("Videos", XDocument.Load("videos.dat").Root.Name.LocalName);
                Assert.True(File.Exists("errors.log"));
                Assert.Matches(@"^Youtube Video Scheduler and Renamer v\d+\.\d+\.\d+\.\d+$", h.Form.Text);
            }
        }
    }
}
