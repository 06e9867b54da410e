/*
 * Drives the main window end to end. Each test builds a FormHarness and may seed it with a
 * videos.dat made by FormHarness.Dat from title, time and file-path triples. It then clicks
 * buttons and menu items by control name, clicks the day view at a time, and checks the text
 * boxes, the appointments Shown() returns, the settings, videos.dat and errors.log. Tests that
 * need a file choice or a yes/no answer set FileToPick or Reply before the click. Afterwards they
 * read Messages, which holds the texts the form reported, including a note naming the folder a
 * file dialog opened in. videos.dat and errors.log are opened by relative path.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Calendar;
using Xunit;

namespace YouTubeSchedule.Tests
{
    /// <summary>One test a task of the main window, driven through frmMain's controls.</summary>
    public class JobTests
    {
        [Fact]
        public void PickDayMovesDayViewAndShowsThatDaysVideos()
        {
            // The two videos are a day apart, so each day holds exactly one, and Single() fails if
            // the other day's video is also shown.
            DateTime tomorrow = DateTime.Today.AddDays(1);
            String dat = FormHarness.Dat("Today", DateTime.Today.AddHours(1), FormHarness.MakeFile("a.mp4"),
                                         "Tomorrow", tomorrow.AddHours(3), FormHarness.MakeFile("b.mp4"));
            using (FormHarness h = new FormHarness(dat))
            {
                // btnDVNext is expected to move StartDate one day forward and to show only that
                // day's video.
                h.Click("btnDVNext");
                Assert.Equal(tomorrow, h.DayView.StartDate);
                Assert.Equal("Tomorrow", h.Shown().Single().Title);

                h.Click("btnDVPrevious");
                Assert.Equal(DateTime.Today, h.DayView.StartDate);
                Assert.Equal("Today", h.Shown().Single().Title);

                // Setting the month calendar's date must move the day view with it; no video lies
                // five days after tomorrow, so nothing is shown.
                h.Get<MonthCalendar>("monthCalendar").SetDate(tomorrow.AddDays(5));
                Assert.Equal(tomorrow.AddDays(5), h.DayView.StartDate);
                Assert.Empty(h.Shown());
            }
        }

        [Fact]
        public void ZoomChangesSlotHeightAndSaveSettingsKeepsIt()
        {
            using (FormHarness h = new FormHarness())
            {
                // Setting Value does not raise Scroll, so the handler is called by name
                // afterwards, and 40 must reach HalfHourHeight.
                h.Get<TrackBar>("tbDayViewZoom").Value = 40;
                h.Call("tbDayViewZoom_Scroll", null, EventArgs.Empty);
                Assert.Equal(40, h.DayView.HalfHourHeight);

                h.Click("saveToolStripMenuItem");
                // Reload drops in-memory values and rereads the stored ones, so the assert sees
                // only what Save wrote.
                Properties.Settings.Default.Reload();
                Assert.Equal(40, Properties.Settings.Default.DayViewZoom);
            }
        }

        [Fact]
        public void AddVideoFillsFieldsFromFileAndSaveDrawsIt()
        {
            String clip = FormHarness.MakeFile("My clip.mp4");
            String dat = FormHarness.Dat("Old", DateTime.Today.AddHours(5), FormHarness.MakeFile("old.mp4"));
            // The settings callback points FolderInput at the clip's folder; the dialog note
            // checked below must name that folder.
            using (FormHarness h = new FormHarness(dat, settings: () => Properties.Settings.Default.FolderInput = Path.GetDirectoryName(clip)))
            {
                // With every field empty, Save must report invalid details rather than add a
                // video.
                h.Click("btnVideoSave");
                Assert.Equal("Video details are invalid or missing.", h.Messages.Last());

                // FileToPick answers the next file dialog; clicking the empty 02:00 slot first
                // gives the new video its time.
                h.FileToPick = clip;
                h.ClickDayView(DateTime.Today.AddHours(2));
                h.Click("btnVideoNew");
                Assert.Equal("file dialog in " + Path.GetDirectoryName(clip), h.Messages.Last());
                // Every field comes from the picked file. The title is the name without its
                // extension, the extension keeps its dot, and the unique ID equals the inode that
                // stat prints.
                Assert.Equal("My clip", h.Get<TextBox>("txtVideoTitle").Text);
                Assert.Equal(clip, h.Get<TextBox>("txtVideoLocation").Text);
                Assert.Equal(".mp4", h.Get<TextBox>("txtVideoExt").Text);
                Assert.Equal(Inode(clip), h.Get<TextBox>("txtVideoUniqueID").Text);
                Assert.Contains("02:00", h.Get<TextBox>("txtVideoTime").Text);

                h.Click("btnVideoSave");
                Appointment app = h.Shown().Single(a => a.Title == "My clip");
                Assert.Equal(DateTime.Today.AddHours(2), app.StartDate);
                // A saved new video is drawn with a red border, and it gets ID 2 because Old
                // already holds ID 1.
                Assert.Equal(System.Drawing.Color.Red, app.BorderColor);
                Assert.Equal(2u, h.VideoInfo.Single(v => v.Title == "My clip").ID);

                // New with a video selected opens no dialog.
                int messages = h.Messages.Count;
                // 02:00 now holds the saved video, so New must not open a dialog, and Messages
                // gains no entry.
                h.ClickDayView(DateTime.Today.AddHours(2));
                h.Click("btnVideoNew");
                Assert.Equal(messages, h.Messages.Count);
            }
        }

        [Fact]
        public void DoubleClickOnEmptySlotAddsVideo()
        {
            String clip = FormHarness.MakeFile("clip.avi");
            using (FormHarness h = new FormHarness())
            {
                h.FileToPick = clip;
                // The second argument makes this a double click on the empty 03:00 slot, which
                // must pick a file and fill the location without pressing New.
                h.ClickDayView(DateTime.Today.AddHours(3), 2);
                Assert.Equal(clip, h.Get<TextBox>("txtVideoLocation").Text);

                // The title drops only the last extension, and a name without one stays whole.
                h.FileToPick = FormHarness.MakeFile("Intro");
                h.ClickDayView(DateTime.Today.AddHours(5), 2);
                Assert.Equal("Intro", h.Get<TextBox>("txtVideoTitle").Text);
                // With two ".avi" parts, only the last is cut, giving "Part.avi cut".
                h.FileToPick = FormHarness.MakeFile("Part.avi cut.avi");
                h.ClickDayView(DateTime.Today.AddHours(6), 2);
                Assert.Equal("Part.avi cut", h.Get<TextBox>("txtVideoTitle").Text);
            }
        }

        /// <summary>
        /// Runs stat -c %i on the quoted path and returns the printed inode as trimmed text, the
        /// form the UniqueID box shows. Standard output is read to the end before WaitForExit, so
        /// the child cannot block on a full pipe. This needs a stat program on the path.
        /// </summary>
        private static String Inode(String path)
        {
            Process stat = Process.Start(new ProcessStartInfo("stat", "-c %i \"" + path + "\"") { RedirectStandardOutput = true, UseShellExecute = false });
            String inode = stat.StandardOutput.ReadToEnd().Trim();
            stat.WaitForExit();
            return inode;
        }

        [Fact]
        public void ClickingVideoShowsItsFieldsAndEmptySlotOnlyTime()
        {
            String clip = FormHarness.MakeFile("clip.mkv");
            // A second video of the same title must not take the clicked one's place.
            using (FormHarness h = new FormHarness(FormHarness.Dat("Clip", DateTime.Today.AddHours(4), clip, "Clip", DateTime.Today.AddHours(2), FormHarness.MakeFile("clip2.mkv"))))
            {
                // The 04:00 video is first in Dat and so has ID 1; checking the ID shows that the
                // 02:00 video of the same title was not picked.
                h.ClickDayView(DateTime.Today.AddHours(4));
                Assert.Equal("1", h.Get<TextBox>("txtVideoID").Text);
                Assert.Equal("Clip", h.Get<TextBox>("txtVideoTitle").Text);
                Assert.Equal(clip, h.Get<TextBox>("txtVideoLocation").Text);
                Assert.Equal(".mkv", h.Get<TextBox>("txtVideoExt").Text);

                // Clicking the empty 06:00 slot writes only the time, in DateTime.ToString's
                // current-culture form, and leaves the title from the previous click.
                h.ClickDayView(DateTime.Today.AddHours(6));
                Assert.Equal(DateTime.Today.AddHours(6).ToString(), h.Get<TextBox>("txtVideoTime").Text);
                Assert.Equal("Clip", h.Get<TextBox>("txtVideoTitle").Text);
            }
        }

        [Fact]
        public void EditRenamesAndMovesVideo()
        {
            String dat = FormHarness.Dat("Clip", DateTime.Today.AddHours(4), FormHarness.MakeFile("clip.mp4"),
                                         "Other", DateTime.Today.AddHours(1), FormHarness.MakeFile("other.mp4"),
                                         "Clip", DateTime.Today.AddHours(2), FormHarness.MakeFile("clip2.mp4"));
            using (FormHarness h = new FormHarness(dat))
            {
                h.ClickDayView(DateTime.Today.AddHours(4));
                // The new title holds / : | * and a quote. Each one must become '-': "Part 1/2:
                // a|b *c\"d" gives "Part 1-2- a-b -c-d".
                h.Get<TextBox>("txtVideoTitle").Text = "Part 1/2: a|b *c\"d";
                // Clicking the empty 07:00 slot before saving changes only the time and keeps the
                // edited title, so Save both renames and moves ID 1.
                h.ClickDayView(DateTime.Today.AddHours(7));
                h.Click("btnVideoSave");

                VideoInfo vi = h.VideoInfo.Single(v => v.ID == 1);
                Assert.Equal("Part 1-2- a-b -c-d", vi.Title);
                Assert.Equal(DateTime.Today.AddHours(7), vi.Time);
                Assert.Equal(DateTime.Today.AddHours(7), h.Shown().Single(a => a.Title == vi.Title).StartDate);
                // Neither the other video nor the second Clip may change: ID 2 stays Other, and
                // the 02:00 Clip stays at 02:00.
                Assert.Equal("Other", h.VideoInfo.Single(v => v.ID == 2).Title);
                Assert.Equal(DateTime.Today.AddHours(2), h.Shown().Single(a => a.Title == "Clip").StartDate);
            }
        }

        [Fact]
        public void DeleteRemovesSelectedVideoOrSaysInvalidRequest()
        {
            String dat = FormHarness.Dat("Clip", DateTime.Today.AddHours(2), FormHarness.MakeFile("clip2.mp4"),
                                         "Clip", DateTime.Today.AddHours(4), FormHarness.MakeFile("clip.mp4"),
                                         "Other", DateTime.Today.AddHours(1), FormHarness.MakeFile("other.mp4"));
            using (FormHarness h = new FormHarness(dat))
            {
                // 05:00 is empty, so Delete must give exactly one message, Invalid request., and
                // remove nothing.
                h.ClickDayView(DateTime.Today.AddHours(5));
                h.Click("btnVideoDelete");
                Assert.Equal("Invalid request.", h.Messages.Single());

                // The 04:00 video goes, not the 02:00 one of the same title.
                h.ClickDayView(DateTime.Today.AddHours(4));
                h.Click("btnVideoDelete");
                // The deleted video was ID 2, so IDs 1 and 3 remain. The boxes are cleared after
                // the delete.
                Assert.Equal(new[] { "Other", "Clip" }, h.Shown().Select(a => a.Title));
                Assert.Equal(new uint[] { 1, 3 }, h.VideoInfo.Select(v => v.ID));
                Assert.Equal("", h.Get<TextBox>("txtVideoTitle").Text);
            }
        }

        [Fact]
        public void ResetClearsFields()
        {
            using (FormHarness h = new FormHarness(FormHarness.Dat("Clip", DateTime.Today.AddHours(4), FormHarness.MakeFile("clip.mp4"))))
            {
                h.ClickDayView(DateTime.Today.AddHours(4));
                h.Click("btnVideoReset");
                // All six detail boxes must be empty after Reset.
                foreach (String box in new[] { "txtVideoID", "txtVideoTitle", "txtVideoTime", "txtVideoLocation", "txtVideoUniqueID", "txtVideoExt" })
                    Assert.Equal("", h.Get<TextBox>(box).Text);
            }
        }

        [Fact]
        public void SaveDataWritesEveryVideo()
        {
            String clip = FormHarness.MakeFile("clip.mp4");
            using (FormHarness h = new FormHarness())
            {
                h.FileToPick = clip;
                h.ClickDayView(DateTime.Today.AddHours(2));
                h.Click("btnVideoNew");
                h.Click("btnVideoSave");
                // btnSaveXML writes videos.dat. The single Video element must carry every field as
                // an attribute, and Time must parse back to 02:00.
                h.Click("btnSaveXML");

                XElement video = XDocument.Load("videos.dat").Root.Elements("Video").Single();
                Assert.Equal("1", (String)video.Attribute("ID"));
                Assert.Equal("clip", (String)video.Attribute("Title"));
                Assert.Equal(DateTime.Today.AddHours(2), DateTime.Parse((String)video.Attribute("Time")));
                Assert.Equal(clip, (String)video.Attribute("Location"));
                // UniqueID must equal NativeMethods.ApproachB of the file, written as text.
                Assert.Equal(new NativeMethods().ApproachB(clip).ToString(), (String)video.Attribute("UniqueID"));
                Assert.Equal(".mp4", (String)video.Attribute("Ext"));
                // The list starts empty, so the first video gets ID 1.
                Assert.Equal("clip", h.VideoInfo.Single().Title);
            }
        }

        [Fact]
        public void ReloadDataAsksThenDropsUnsavedChanges()
        {
            using (FormHarness h = new FormHarness(FormHarness.Dat("Clip", DateTime.Today.AddHours(4), FormHarness.MakeFile("clip.mp4"))))
            {
                h.ClickDayView(DateTime.Today.AddHours(4));
                // The delete changes only memory; videos.dat still holds Clip.
                h.Click("btnVideoDelete");

                // Answering No keeps the unsaved state, so the day view stays empty.
                h.Reply = DialogResult.No;
                h.Click("btnReloadXML");
                Assert.Empty(h.Shown());

                h.Reply = DialogResult.Yes;
                // Answering Yes rereads the file and brings Clip back. The two questions must be
                // the only two messages.
                h.Click("btnReloadXML");
                Assert.Equal("Clip", h.Shown().Single().Title);
                Assert.Equal(2, h.Messages.Count);
            }
        }

        [Fact]
        public void DeleteAllAsksThenEmptiesFileAndDayView()
        {
            using (FormHarness h = new FormHarness(FormHarness.Dat("Clip", DateTime.Today.AddHours(4), FormHarness.MakeFile("clip.mp4"))))
            {
                // No must leave both the day view and the file alone.
                h.Reply = DialogResult.No;
                h.Click("btnDeleteXML");
                Assert.Single(h.Shown());

                h.Reply = DialogResult.Yes;
                h.Click("btnDeleteXML");
                Assert.Empty(h.Shown());
                // Yes must leave videos.dat as a root with no children, not delete the file.
                Assert.Empty(XDocument.Load("videos.dat").Root.Elements());
            }
        }

        [Fact]
        public void BrokenVideosDatYesStartsWithEmptyFile()
        {
            // The XML is cut off. Answering Yes to the error question must replace videos.dat with
            // an empty root and keep the window open.
            using (FormHarness h = new FormHarness("<Videos><Video ID=\"1\"", DialogResult.Yes))
            {
                Assert.StartsWith("There has been an error with your video.dat data.", h.Messages[0]);
                Assert.Empty(XDocument.Load("videos.dat").Root.Elements());
                Assert.True(h.Form.Visible);
            }
        }

        [Fact]
        public void BrokenVideosDatNoClosesProgram()
        {
            using (FormHarness h = new FormHarness("not xml", DialogResult.No))
            {
                // DoEvents lets the pending close run before Visible is read. After No, videos.dat
                // must still hold the broken text.
                Application.DoEvents();
                Assert.Single(h.Messages);
                Assert.False(h.Form.Visible);
                Assert.Equal("not xml", File.ReadAllText("videos.dat"));
            }
        }

        [Fact]
        public void RenameMovesVideosIntoOutputFolderInTimeOrder()
        {
            // The Dat order is 09:00, 08:00, 10:00, but numbering must follow time, so Early gets
            // the first number.
            String late = FormHarness.MakeFile("late.mp4");
            String early = FormHarness.MakeFile("early.avi");
            String output = Path.GetDirectoryName(FormHarness.MakeFile("x"));
            String dat = FormHarness.Dat("Late", DateTime.Today.AddHours(9), late, "Early", DateTime.Today.AddHours(8), early,
                                         "Late", DateTime.Today.AddHours(10), FormHarness.MakeFile("later.mp4"));
            using (FormHarness h = new FormHarness(dat))
            {
                // With no output folder set, rename must only report it and move nothing.
                h.Click("btnVideoRename");
                Assert.Equal("You have not set an Output folder in the Settings menu.", h.Messages.Single());
                Assert.True(File.Exists(late));

                Properties.Settings.Default.FolderOutput = output;
                // The number replaces '#' and counts from NumberStartFrom. Early at 08:00 becomes
                // "Ep 5 - Early.avi", Late at 09:00 "Ep 6 - Late.mp4", and the 10:00 Late "Ep 7 -
                // Late.mp4", each keeping its own extension.
                Properties.Settings.Default.NumberFormat = "Ep # - ";
                Properties.Settings.Default.NumberStartFrom = 5;
                h.Click("btnVideoRename");

                Assert.False(File.Exists(early));
                Assert.True(File.Exists(Path.Combine(output, "Ep 5 - Early.avi")));
                Assert.True(File.Exists(Path.Combine(output, "Ep 6 - Late.mp4")));
                IEnumerable<XElement> saved = XDocument.Load("videos.dat").Root.Elements("Video").Where(v => (String)v.Attribute("Title") == "Late");
                // videos.dat must hold the new locations. The two Late entries come back in file
                // order, 09:00 then 10:00.
                Assert.Equal(new[] { output + "\\Ep 6 - Late.mp4", output + "\\Ep 7 - Late.mp4" }, saved.Select(v => (String)v.Attribute("Location")));
            }
        }

        [Fact]
        public void FolderBoxesTurnGreenAndSaveOnlyExistingFolders()
        {
            using (FormHarness h = new FormHarness())
            {
                ToolStripTextBox input = h.Get<ToolStripTextBox>("inputFolderToolStripMenuItem");
                // After Enter on the box, a folder that does not exist must turn it red.
                input.Text = Path.Combine(h.Dir, "missing");
                h.Enter("inputFolderToolStripMenuItem");
                Assert.Equal(System.Drawing.Color.Red, input.BackColor);

                input.Text = h.Dir;
                h.Enter("inputFolderToolStripMenuItem");
                Assert.Equal(System.Drawing.Color.Green, input.BackColor);

                ToolStripTextBox output = h.Get<ToolStripTextBox>("outputFolderToolStripMenuItem");
                // The double click is raised through the inner TextBox's protected OnDoubleClick;
                // the preset SelectedPath is expected to become the box's folder and turn it
                // green.
                h.Get<FolderBrowserDialog>("folderBrowserDialog").SelectedPath = Path.GetTempPath();
                FormHarness.Invoke(output.TextBox, "OnDoubleClick", EventArgs.Empty);
                Assert.Equal(System.Drawing.Color.Green, output.BackColor);

                // Only existing folders reach the stored settings: the missing path is never
                // saved, and the last valid values remain.
                Properties.Settings.Default.Reload();
                Assert.Equal(h.Dir, Properties.Settings.Default.FolderInput);
                Assert.Equal(Path.GetTempPath(), Properties.Settings.Default.FolderOutput);
            }
        }

        [Fact]
        public void NumberingKeepsOneHashAndDigitsOnly()
        {
            using (FormHarness h = new FormHarness())
            {
                ToolStripTextBox format = h.Get<ToolStripTextBox>("numberFormatToolStripMenuItem");
                // A format without '#' turns red as soon as the text changes, without Enter.
                format.Text = "Ep ";
                Assert.Equal(System.Drawing.Color.Red, format.BackColor);
                h.Enter("numberFormatToolStripMenuItem");
                // A second '#' is removed as it is typed, leaving "Ep #", which is valid and
                // green.
                format.Text = "Ep ##";
                Assert.Equal("Ep #", format.Text);
                Assert.Equal(System.Drawing.Color.Green, format.BackColor);
                h.Enter("numberFormatToolStripMenuItem");

                ToolStripTextBox start = h.Get<ToolStripTextBox>("startFromToolStripMenuItem");
                // Non-digits are dropped while typing, so "1a2" becomes "12", and Enter stores 12.
                start.Text = "1a2";
                Assert.Equal("12", start.Text);
                h.Enter("startFromToolStripMenuItem");
                // Empty text falls back to "1" but is never entered, so the stored value stays 12
                // after Reload.
                start.Text = "";
                Assert.Equal("1", start.Text);

                Properties.Settings.Default.Reload();
                Assert.Equal("Ep #", Properties.Settings.Default.NumberFormat);
                Assert.Equal(12, Properties.Settings.Default.NumberStartFrom);
            }
        }

        [Fact]
        public void FileMenuSavesSettingsAndExits()
        {
            using (FormHarness h = new FormHarness())
            {
                // File > Save must write a value set in code, so Reload still sees "Part #".
                Properties.Settings.Default.NumberFormat = "Part #";
                h.Click("saveToolStripMenuItem");
                Properties.Settings.Default.Reload();
                Assert.Equal("Part #", Properties.Settings.Default.NumberFormat);

                // Exit must leave the main window not visible.
                h.Click("exitToolStripMenuItem");
                Assert.False(h.Form.Visible);
            }
        }

        [Fact]
        public void LogFileMenuShowsSizeClearsAndDeletes()
        {
            using (FormHarness h = new FormHarness())
            {
                // Waiting over a second gives the new entry a later timestamp. The text before the
                // first '=' (the timestamp ahead of "==>") must then differ from that of the
                // creation line at index 1.
                Thread.Sleep(1100);
                ErrorLogging.LogError("later entry");
                String[] lines = File.ReadAllLines("errors.log");
                Assert.NotEqual(lines[1].Split('=')[0], lines.Last().Split('=')[0]);

                long size = new FileInfo("errors.log").Length;
                h.Click("checkLogFileSizeToolStripMenuItem");
                // The kB part uses integer division before formatting, so 2345 bytes gives 2.
                Assert.Equal("Current log file size: \n" + (size / 1000).ToString("##,#.# kB") + " (" + size.ToString("##,# bytes") + ")", h.Messages.Last());
                // The second log line must be the creation entry: two timestamp tokens, "==>",
                // then the IMPORTANT message.
                Assert.Matches(@"^\S+ \S+ ==> \[IMPORTANT\] The logging file was successfully created\.$", File.ReadAllLines("errors.log")[1]);

                // No must leave the log untouched; Yes empties it to zero bytes but keeps the
                // file.
                h.Reply = DialogResult.No;
                h.Click("clearLogFileToolStripMenuItem");
                Assert.Equal(size, new FileInfo("errors.log").Length);
                h.Reply = DialogResult.Yes;
                h.Click("clearLogFileToolStripMenuItem");
                Assert.Equal(0, new FileInfo("errors.log").Length);

                // Reply is still Yes here, and Delete must remove errors.log entirely.
                h.Click("deleteLogFileToolStripMenuItem");
                Assert.False(File.Exists("errors.log"));
            }
        }

        [Fact]
        public void AboutOpensAboutWindow()
        {
            using (FormHarness h = new FormHarness())
            {
                // About must open exactly one frmAbout titled "About", with one of its controls
                // showing the main window's title.
                h.Click("aboutToolStripMenuItem");
                Form about = Application.OpenForms.Cast<Form>().Single(f => f is frmAbout);
                Assert.Equal("About", about.Text);
                Assert.Contains(h.Form.Text, about.Controls.Cast<Control>().Select(c => c.Text));
            }
        }

        [Fact]
        public void TypingOnEmptySlotAddsAppointment()
        {
            using (FormHarness h = new FormHarness())
            {
                // Clicking 03:00 selects an empty one-slot range. The key presses build the title
                // and Enter raises NewAppointment, which the form must turn into a shown
                // appointment ending half an hour later.
                h.ClickDayView(DateTime.Today.AddHours(3));
                foreach (char c in "Live")
                    FormHarness.Invoke(h.DayView, "OnKeyPress", new KeyPressEventArgs(c));
                FormHarness.Invoke(h.DayView, "OnKeyDown", new KeyEventArgs(Keys.Enter));

                Appointment app = h.Shown().Single();
                Assert.Equal("Live", app.Title);
                Assert.Equal(DateTime.Today.AddHours(3), app.StartDate);
                Assert.Equal(DateTime.Today.AddHours(3.5), app.EndDate);
            }
        }
    }
}
