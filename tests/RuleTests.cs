/*
 * Checks three rules through the same harness as the window tests: a new video ID is one more than
 * the largest ID in use, renaming skips a video whose file is gone without using up a number, and
 * the error log drops entries below INFO.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace YouTubeSchedule.Tests
{
    /// <summary>The rules that adding videos, renaming them and logging rest on.</summary>
    public class RuleTests
    {
        [Fact]
        public void NewIdIsOneMoreThanLargestNotCount()
        {
            String dat = FormHarness.Dat("A", DateTime.Today.AddHours(1), FormHarness.MakeFile("a.mp4"),
                                         "B", DateTime.Today.AddHours(2), FormHarness.MakeFile("b.mp4"),
                                         "C", DateTime.Today.AddHours(3), FormHarness.MakeFile("c.mp4"));
            using (FormHarness h = new FormHarness(dat))
            {
                // Deleting the 02:00 video (ID 2) leaves IDs 1 and 3. A count of 2 plus one would
                // give 3 again, so the new video must get 4, the largest ID plus one.
                h.ClickDayView(DateTime.Today.AddHours(2));
                h.Click("btnVideoDelete");

                h.FileToPick = FormHarness.MakeFile("d.mp4");
                h.ClickDayView(DateTime.Today.AddHours(5));
                h.Click("btnVideoNew");
                h.Click("btnVideoSave");
                Assert.Equal(new uint[] { 1, 3, 4 }, h.VideoInfo.Select(v => v.ID));
            }
        }

        [Fact]
        public void RenameSkipsMissingFileWithoutUsingANumber()
        {
            String missing = FormHarness.MakeFile("missing.mp4");
            String output = Path.GetDirectoryName(FormHarness.MakeFile("x"));
            String dat = FormHarness.Dat("Late", DateTime.Today.AddHours(9), FormHarness.MakeFile("late.mp4"),
                                         "Gone", DateTime.Today.AddHours(8), missing,
                                         "Early", DateTime.Today.AddHours(7), FormHarness.MakeFile("early.mp4"));
            // The file is created and then deleted, so Gone's location names a real folder but a
            // missing file.
            File.Delete(missing);
            using (FormHarness h = new FormHarness(dat, settings: () =>
            {
                Properties.Settings.Default.FolderOutput = output;
                Properties.Settings.Default.NumberFormat = "#. ";
            }))
            {
                h.Click("btnVideoRename");
                // In time order: Early (07:00) gets 1, Gone (08:00) is skipped, and Late (09:00)
                // gets 2. "x" is the file made only to find the folder.
                Assert.Equal(new[] { "1. Early.mp4", "2. Late.mp4", "x" }, Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(f => f));
                // The skipped video's location must stay as it was.
                Assert.Equal(missing, (String)XDocument.Load("videos.dat").Root.Elements("Video").Single(v => (String)v.Attribute("Title") == "Gone").Attribute("Location"));
            }
        }

        [Fact]
        public void LogLeavesOutEntriesBelowInfo()
        {
            // Dat with no triples seeds an empty videos.dat.
            using (FormHarness h = new FormHarness(FormHarness.Dat()))
            {
                // FINEST and FINER entries must be left out, while INFO and FATAL are written as
                // "==> [LEVEL] message".
                ErrorLogging.LogError("finest entry", ErrorLogging.ErrorSeverityRating.FINEST);
                ErrorLogging.LogError("info entry", ErrorLogging.ErrorSeverityRating.INFO);
                ErrorLogging.LogError("fatal entry", ErrorLogging.ErrorSeverityRating.FATAL);

                String log = File.ReadAllText("errors.log");
                Assert.DoesNotContain("[FINER]", log);
                Assert.DoesNotContain("finest entry", log);
                Assert.Contains("==> [INFO] info entry", log);
                Assert.Contains("==> [FATAL] fatal entry", log);
            }
        }
    }
}
