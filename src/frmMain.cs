/*
 * Runs the main window of a scheduler that places video files on a day calendar and later renames
 * them in time order into an output folder. Each video is held twice: as an Appointment in Videos,
 * which the day view draws through dayView_ResolveAppointments, and as a VideoInfo entry, which is
 * what gets written to and read back from the XML data file. The two lists are matched only by
 * title and start time, so every add, edit and delete has to update both. Saving writes VideoInfo
 * and then re-imports the file, which rebuilds both lists from disk. Menu text boxes edit
 * application settings, and a setting is stored only when its box passes a check on Enter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Diagnostics;

using Calendar;

namespace YouTubeSchedule
{
    public partial class frmMain : Form
    {
        // VARIABLES
        public static Boolean hasKeyPressed = false;
        /// <summary>
        /// Relative path, so the data file is looked up in the process's current working directory;
        /// every read, write and delete in this class uses this one value.
        /// </summary>
        public static string XMLLocation = "videos.dat";
        /// <summary>
        /// Shared by every save; the indent and attribute-per-line options are set in frmMain_Load,
        /// so saves made before Load runs would use the defaults.
        /// </summary>
        public static XmlWriterSettings writerSettings = new XmlWriterSettings();
        /// <summary>
        /// The characters Windows does not allow in file names; titles are passed through Replace
        /// with this list and "-" before being stored and before being used in renamed file names.
        /// </summary>
        char[] invalidFileCharacters = new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|'};
        /// <summary>
        /// Printed as name and number when the form loads.
        /// </summary>
        public static ErrorLogging.ErrorSeverityRating MinimumSeverity = ErrorLogging.ErrorSeverityRating.INFO;

        // Our Lists
        private List<Appointment> Videos;
        /// <summary>
        /// Named like its element type, so inside this class the type is written out in full as
        /// YouTubeSchedule.VideoInfo wherever the list name would otherwise hide it.
        /// </summary>
        private List<VideoInfo> VideoInfo;
        
        // External Methods
        private NativeMethods WinAPI = new NativeMethods();

        /// <summary>
        /// Builds the controls, creates both lists and hooks the day view events that are not wired
        /// by the designer.
        /// </summary>
        public frmMain()
        {
            // Must run first, since dayView and every other control used below are created here.
            InitializeComponent();

            // The lists exist before any day view event is hooked, so a ResolveAppointments raised
            // during the first paint finds an empty list rather than null.
            Videos = new List<Appointment>();
            VideoInfo = new List<VideoInfo>();

            // Opens the day view on today; monthCalendar_DateChanged moves it afterwards.
            dayView.StartDate = System.DateTime.Now;

            // DayView events
            dayView.NewAppointment += new NewAppointmentEventHandler(dayView_NewAppointment);
            // Selection changes fill the Video Info fields from the matching VideoInfo entry.
            dayView.SelectionChanged += new EventHandler(dayView_SelectionChanged);
            // The day view asks for the appointments in its visible range through this event
            // instead of holding its own copy.
            dayView.ResolveAppointments += new ResolveAppointmentsEventHandler(dayView_ResolveAppointments);
            // Hooked to an empty handler.
            dayView.MouseMove += new MouseEventHandler(dayView_MouseMove);
        }

        // CONTROL EVENTS
        #region Control Events
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Assembly Data
            FileVersionInfo myFile = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            // The version string from the executable's file version resource is shown in the
            // window title.
            String myVersion = myFile.FileVersion;
            Console.WriteLine(MinimumSeverity.ToString() + " {0}", (int) MinimumSeverity);
            this.Text = String.Format("Youtube Video Scheduler and Renamer v{0}", myVersion);

            // The log file is prepared before anything else so the messages below have somewhere
            // to go.
            if (ErrorLogging.CreateErrorFile())
            {
                ErrorLogging.LogError("The logging file was successfully created.", ErrorLogging.ErrorSeverityRating.IMPORTANT);
            }
            else
            {
                ErrorLogging.LogError("The logging file was already created.", ErrorLogging.ErrorSeverityRating.FINER);
            }

            // Makes sure the data file exists before ImportXMLFile reads it.
            if (XMLParse.CreateXMLDocument())
            {
                ErrorLogging.LogError("The Appointment XML file was created.", ErrorLogging.ErrorSeverityRating.IMPORTANT);
            }
            else
            {
                ErrorLogging.LogError("The Appointments XML file was already created.", ErrorLogging.ErrorSeverityRating.FINER);
            }

            writerSettings.Indent = true;
            writerSettings.NewLineOnAttributes = true;

            // The stored zoom is applied to both the track bar and the day view so they start in
            // agreement.
            tbDayViewZoom.Value = Properties.Settings.Default.DayViewZoom;
            dayView.HalfHourHeight = Properties.Settings.Default.DayViewZoom;

            // Setting Text here also raises the boxes' TextChanged handlers, so the number format
            // box is recoloured and the start number is passed through MakeIntegerSafe during
            // load.
            inputFolderToolStripMenuItem.Text = ( String.IsNullOrEmpty(Properties.Settings.Default.FolderInput) ? String.Empty : Properties.Settings.Default.FolderInput );
            outputFolderToolStripMenuItem.Text = ( String.IsNullOrEmpty(Properties.Settings.Default.FolderOutput) ? String.Empty : Properties.Settings.Default.FolderOutput );
            numberFormatToolStripMenuItem.Text = ( String.IsNullOrEmpty(Properties.Settings.Default.NumberFormat) ? String.Empty : Properties.Settings.Default.NumberFormat );
            startFromToolStripMenuItem.Text = ( String.IsNullOrEmpty(Properties.Settings.Default.NumberStartFrom.ToString()) ? "1" : Properties.Settings.Default.NumberStartFrom.ToString() );

            // Import the videos.dat document
            ImportXMLFile();
        }

        /// <summary>
        /// MaxSelectionCount is 1, so SelectionStart is the single chosen day; the Previous and
        /// Next buttons also end up here.
        /// </summary>
        private void monthCalendar_DateChanged(object sender, DateRangeEventArgs e)
        {
            dayView.StartDate = monthCalendar.SelectionStart;
        }

        /// <summary>
        /// Hands the day view every appointment whose start lies in the requested range, with both
        /// ends included, so one starting exactly at args.EndDate is still shown; the end time of
        /// an appointment plays no part in the test.
        /// </summary>
        private void dayView_ResolveAppointments(object sender, ResolveAppointmentsEventArgs args)
        {
            List<Appointment> appointments = new List<Appointment>();

            foreach (Appointment app in Videos)
            {
                if ((app.StartDate >= args.StartDate) && (app.StartDate <= args.EndDate))
                {
                    appointments.Add(app);
                }
            }

            args.Appointments = appointments;
        }

        private void dayView_MouseMove(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Fills the Video Info fields from the VideoInfo entry with the selected appointment's
        /// title and start time, or shows only the selected time when no appointment is selected.
        /// </summary>
        private void dayView_SelectionChanged(object sender, EventArgs e)
        {
            Boolean notFound = false;
            IEnumerable<YouTubeSchedule.VideoInfo> query = null;

            // Catching an error for a bigger range than being able to select as well as when we don't have anything selected at all.
            try
            {
                // With no appointment selected, SelectedAppointment is null and this line throws
                // the NullReferenceException caught below, which marks the case as not found.
                Console.WriteLine("Selection: " + dayView.SelectedAppointment.Title);
                // Where is lazy; the filter runs during the foreach further down, not inside this
                // try block.
                query = VideoInfo
                            .Where<YouTubeSchedule.VideoInfo>(f => f.Title.Equals(dayView.SelectedAppointment.Title) && f.Time == dayView.SelectedAppointment.StartDate);
            }
            catch (InvalidOperationException ioe)
            {
                ErrorLogging.LogError("Error in selecting video -> no videos found with query.", ErrorLogging.ErrorSeverityRating.FINER);
                ErrorLogging.LogError(ioe.ToString(), ErrorLogging.ErrorSeverityRating.FINEST);

                notFound = true;
            }
            catch (NullReferenceException nre)
            {
                ErrorLogging.LogError("Error in selecting video -> no videos found on selected dayView selection.", ErrorLogging.ErrorSeverityRating.FINER);
                ErrorLogging.LogError(nre.ToString(), ErrorLogging.ErrorSeverityRating.FINEST);

                notFound = true;
            }

            if (!notFound)
            {
                // Every entry with the same title and time is copied into the fields, so the last
                // match is what stays shown.
                foreach (YouTubeSchedule.VideoInfo res in query)
                {
                    Console.WriteLine(String.Format("{0}: {1} at {2} in {3} with {4} ({5})",
                                                    res.ID, res.Title, res.Time, res.Location, res.UniqueID, res.Extension));
                    txtVideoID.Text = res.ID.ToString();
                    txtVideoTitle.Text = res.Title;
                    txtVideoTime.Text = res.Time.ToString();
                    txtVideoLocation.Text = res.Location;
                    txtVideoUniqueID.Text = res.UniqueID.ToString();
                    txtVideoExt.Text = res.Extension;
                }
            }
            else
            {
                // Only the time box changes here, shown in the default DateTime format; the other
                // fields keep whatever they held before.
                txtVideoTime.Text = dayView.SelectionStart.ToString();
            }
        }

        /// <summary>
        /// An appointment typed straight into the day view goes into Videos only, with no VideoInfo
        /// partner; because saving writes VideoInfo and then re-imports, such an appointment is
        /// gone after the next save or reload.
        /// </summary>
        private void dayView_NewAppointment(object sender, NewAppointmentEventArgs args)
        {
            Appointment app = new Appointment();
            app.StartDate = args.StartDate;
            app.EndDate = args.EndDate;
            app.Title = args.Title;
            Videos.Add(app);
        }
        #endregion

        // UI OPTION EVENTS
        #region UI Options
        // General Menu Options
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes all settings at once, including the zoom value that tbDayViewZoom_Scroll
            // changes without saving.
            Properties.Settings.Default.Save();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        #endregion

        // FOLDER MENU OPTIONS
        #region Folder Menu Options
        private void inputFolderToolStripMenuItem_DoubleClick(object sender, EventArgs e)
        {
            // A chosen folder is put in the box with the caret at its end and then validated like
            // a typed path.
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                inputFolderToolStripMenuItem.Text = folderBrowserDialog.SelectedPath;
                inputFolderToolStripMenuItem.SelectionStart = inputFolderToolStripMenuItem.TextLength;
                // The KeyPress handler is run with Enter, so it checks the folder and saves it
                // just as if the user had pressed Enter (a sent key does not reach the box under Mono).
                inputFolderToolStripMenuItem_KeyPress(sender, new KeyPressEventArgs('\r'));
            }
        }
        /// <summary>
        /// On Enter the box turns red, then green only if it holds a path to an existing directory,
        /// and only in that case is the setting stored and all settings saved; other keys do
        /// nothing here.
        /// </summary>
        private void inputFolderToolStripMenuItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                inputFolderToolStripMenuItem.BackColor = Color.Red;
                if (inputFolderToolStripMenuItem.TextLength > 0 && Directory.Exists(inputFolderToolStripMenuItem.Text))
                {
                    inputFolderToolStripMenuItem.BackColor = Color.Green;
                    Properties.Settings.Default.FolderInput = inputFolderToolStripMenuItem.Text;
                    Properties.Settings.Default.Save();
                }
            }
        }

        /// <summary>
        /// Same flow as the input folder picker, for the output folder used by RenameVideos.
        /// </summary>
        private void outputFolderToolStripMenuItem_DoubleClick(object sender, EventArgs e)
        {
            if(folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                outputFolderToolStripMenuItem.Text = folderBrowserDialog.SelectedPath;
                outputFolderToolStripMenuItem.SelectionStart = outputFolderToolStripMenuItem.TextLength;
                outputFolderToolStripMenuItem_KeyPress(sender, new KeyPressEventArgs('\r'));
            }
        }
        /// <summary>
        /// Same check as the input folder box: red unless the path names an existing directory, and
        /// only a green result is stored as FolderOutput and saved.
        /// </summary>
        private void outputFolderToolStripMenuItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                outputFolderToolStripMenuItem.BackColor = Color.Red;
                if (outputFolderToolStripMenuItem.TextLength > 0 && Directory.Exists(outputFolderToolStripMenuItem.Text))
                {
                    outputFolderToolStripMenuItem.BackColor = Color.Green;
                    Properties.Settings.Default.FolderOutput = outputFolderToolStripMenuItem.Text;
                    Properties.Settings.Default.Save();
                }
            }
        }

        /// <summary>
        /// Routes an Enter key release on any of the four menu text boxes to that box's own
        /// KeyPress handler.
        /// </summary>
        private void menuTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Under Mono the open menu takes Enter before a text box in it gets KeyPress, and only
            // the KeyUp reaches the box; it is handed on as the Enter key press.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }

            // If a box receives the Enter through KeyPress as well, its handler simply runs a
            // second time and recolours and saves the same value.
            KeyPressEventArgs enter = new KeyPressEventArgs('\r');
            if (sender == inputFolderToolStripMenuItem) inputFolderToolStripMenuItem_KeyPress(sender, enter);
            if (sender == outputFolderToolStripMenuItem) outputFolderToolStripMenuItem_KeyPress(sender, enter);
            if (sender == numberFormatToolStripMenuItem) numberFormatToolStripMenuItem_KeyPress(sender, enter);
            if (sender == startFromToolStripMenuItem) startFromToolStripMenuItem_KeyPress(sender, enter);
        }
        #endregion

        // NUMBERING MENU OPTIONS
        #region Numbering Menu Options
        private void numberFormatToolStripMenuItem_TextChanged(object sender, EventArgs e)
        {
            // Keeps at most one '#' in the format, since RenameVideos puts the number in place of
            // it.
            int firstHash = numberFormatToolStripMenuItem.Text.IndexOf("#");
            int lastHash = numberFormatToolStripMenuItem.Text.LastIndexOf("#");

            // True only when there are at least two '#' characters. For "Ep ##" the first is at 3
            // and the last at 4, so the one at 4 is removed and "Ep #" remains.
            Boolean replace = (firstHash != lastHash) && (!(firstHash == -1));

            if (replace)
            {
                StringBuilder str = new StringBuilder(numberFormatToolStripMenuItem.Text);
                str.Remove(lastHash, 1);
                // Setting Text raises this handler again, so a pasted "###" loses one '#' per pass
                // until one is left.
                numberFormatToolStripMenuItem.Text = str.ToString();

                // Puts the caret back at the end after the text has been replaced.
                numberFormatToolStripMenuItem.SelectionStart = numberFormatToolStripMenuItem.TextLength;
            }

            // Green means the format has its '#'; red means it has none, and the KeyPress handler
            // then refuses to store it.
            numberFormatToolStripMenuItem.BackColor = Color.Green;
            if (!numberFormatToolStripMenuItem.Text.Contains('#'))
            {
                numberFormatToolStripMenuItem.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// A format is stored only on Enter and only if it contains '#'; the colour is left to the
        /// TextChanged handler.
        /// </summary>
        private void numberFormatToolStripMenuItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (numberFormatToolStripMenuItem.Text.Contains('#'))
                {
                    Properties.Settings.Default.NumberFormat = numberFormatToolStripMenuItem.Text;
                    Properties.Settings.Default.Save();
                }
            }
        }

        /// <summary>
        /// While hasKeyPressed is false, each text change is run through MakeIntegerSafe; the flag
        /// is cleared after every change, so a true value skips exactly one change.
        /// </summary>
        private void startFromToolStripMenuItem_TextChanged(object sender, EventArgs e)
        {
            if (!hasKeyPressed)
            {
                startFromToolStripMenuItem.Text = SharedMethods.MakeIntegerSafe(startFromToolStripMenuItem);
            }
            hasKeyPressed = false;
        }
        /// <summary>
        /// Any key turns the box red; only Enter with text that Int32.TryParse accepts turns it
        /// green and stores the start number.
        /// </summary>
        private void startFromToolStripMenuItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            startFromToolStripMenuItem.BackColor = Color.Red;
            if (e.KeyChar == '\r')
            {
                SharedMethods.MakeIntegerSafe(startFromToolStripMenuItem);
                int sFrom;
                if (Int32.TryParse(startFromToolStripMenuItem.Text, out sFrom))
                {
                    startFromToolStripMenuItem.BackColor = Color.Green;

                    Properties.Settings.Default.NumberStartFrom = sFrom;
                    Properties.Settings.Default.Save();
                }
            }
        }
        #endregion

        // ADVANCED MENU OPTIONS
        #region Advanced Menu Options
        private void checkLogFileSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reads the size of the log file on disk each time the menu item is clicked.
            FileInfo logFile = new FileInfo(ErrorLogging.ErrorFile);
            // Integer division by 1000, so 2500 bytes shows as 2 kB next to the exact byte count.
            long kB = logFile.Length / 1000;

            MessageBox.Show("Current log file size: \n" + kB.ToString("##,#.# kB") + " (" + logFile.Length.ToString("##,# bytes") + ")", "Log File Size (on Disk)", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void clearLogFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The log is cleared only after an explicit Yes.
            if( MessageBox.Show("This cannot be undone! Are you sure?", "Clear Log File", MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes) )
            {
                ErrorLogging.ClearErrorFile();
            }
        }

        private void deleteLogFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The log is deleted only after an explicit Yes.
            if( MessageBox.Show("This cannot be undone! Are you sure?", "Delete Log File", MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes) )
            {
                ErrorLogging.DeleteErrorFile();
            }
        }
        #endregion

        // HELP MENU OPTIONS
        #region Help Menu Options
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened without a modal wait, so each click opens another About window.
            frmAbout frmA = new frmAbout();
            frmA.Show();
        }
        #endregion

        // CONTROL BUTTONS EXTERNAL
        #region Control Buttons
        private void btnVideoNew_Click(object sender, EventArgs e)
        {
            // A new video can only be picked for an empty slot; with an appointment selected the
            // click is ignored apart from a console line.
            if (dayView.SelectedAppointment != null)
            {
                Console.WriteLine("CANNOT");
                return;
            }

            // Only fills the Video Info fields; nothing is added to the schedule until Save is
            // pressed.
            SelectNewVideo();
        }
        /// <summary>
        /// Double-clicking an empty slot in the day view starts the same file pick as the New
        /// button.
        /// </summary>
        private void dayView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dayView.SelectedAppointment != null)
            {
                Console.WriteLine("CANNOT");
                return;
            }
            
            SelectNewVideo();
        }

        /// <summary>
        /// Removes the selected video from both lists; both indexes are found before anything is
        /// removed, so a failed lookup leaves both lists unchanged.
        /// </summary>
        private void btnVideoDelete_Click(object sender, EventArgs e)
        {
            // Delete Video
            Boolean ErrorFound = false;

            // The lists are kept in different orders (Videos by start time, VideoInfo by ID), so
            // each needs its own index.
            int appIndex = 0;
            int vidIndex = 0;

            try
            {
                // The appointment is matched by start time and the info entry by the title in the
                // form and that time. If either is missing, First throws and nothing is removed.
                appIndex = Videos.Select((item, i) => new { Item = item, Index = i })
                                 .First(x => x.Item.StartDate == dayView.SelectedAppointment.StartDate).Index;
                vidIndex = VideoInfo.Select((item, i) => new { Item = item, Index = i })
                                    .First(x => x.Item.Title == txtVideoTitle.Text && x.Item.Time == dayView.SelectedAppointment.StartDate).Index;
            }
            catch (Exception ex)
            {
                // A null SelectedAppointment inside the lambdas lands here too, so deleting with
                // nothing selected only shows the message.
                ErrorLogging.LogError("Error while trying to delete video: " + ex.ToString(), ErrorLogging.ErrorSeverityRating.INFO);
                ErrorFound = true;
            }

            if (ErrorFound)
            {
                MessageBox.Show("Invalid request.");
                return;
            }

            // Videos and VideoInfo are separate lists, so removing from one does not move indexes
            // in the other.
            Videos.RemoveAt(appIndex);
            VideoInfo.RemoveAt(vidIndex);

            ResetVideoInfoFields();

            // The day view is repainted so the removed appointment disappears; the change reaches
            // the data file only on the next save.
            dayView.Invalidate();
        }
        private void btnVideoReset_Click(object sender, EventArgs e)
        {
            // Clears the fields only; the schedule and the selection are unchanged.
            ResetVideoInfoFields();
        }
        /// <summary>
        /// Adds a new video when no VideoInfo entry has the UniqueID shown in the form, otherwise
        /// updates that entry and its appointment; both paths first require a title, an existing
        /// file, a UniqueID and an extension.
        /// </summary>
        private void btnVideoSave_Click(object sender, EventArgs e)
        {
            // Compares as strings, so an empty UniqueID box matches nothing and leads to the add
            // path, where the validity check then rejects it.
            int vidAmt = VideoInfo.Where(vid => vid.UniqueID.ToString() == txtVideoUniqueID.Text).Count();

            if (vidAmt == 0)
            {
                Console.WriteLine("== 0");
                if (txtVideoTitle.TextLength > 0 && File.Exists(txtVideoLocation.Text) && txtVideoUniqueID.TextLength > 0 && txtVideoExt.TextLength > 0)
                {
                    Appointment videoNew = new Appointment();
                    YouTubeSchedule.VideoInfo videoInfoNew = new YouTubeSchedule.VideoInfo();

                    // New IDs are one above the current highest: with IDs 1 and 4 the new video
                    // gets 5, and with an empty list it gets 1.
                    UInt32 maxVal = 0;
                    if (this.VideoInfo.Count > 0)
                    {
                        maxVal = this.VideoInfo.Max(obj => obj.ID);
                    }

                    String tmpTitle = txtVideoTitle.Text.Replace(invalidFileCharacters, "-");
                    String tmpLocation = txtVideoLocation.Text;
                    UInt64 tmpUniqueID = UInt64.Parse(txtVideoUniqueID.Text);

                    videoNew.Title = videoInfoNew.Title = tmpTitle;
                    // The video is placed at the day view's current selection, not at the time
                    // shown in the form.
                    videoNew.StartDate = videoInfoNew.Time = dayView.SelectionStart;
                    videoInfoNew.Location = tmpLocation;
                    videoInfoNew.UniqueID = tmpUniqueID;
                    videoInfoNew.ID = (maxVal + 1);
                    videoInfoNew.Extension = Path.GetExtension(tmpLocation);

                    // Every appointment is drawn as a 30-minute block with a red border and
                    // locked, the same as appointments built by ImportXMLFile.
                    videoNew.EndDate = dayView.SelectionStart.AddMinutes(30);
                    videoNew.BorderColor = Color.Red;
                    videoNew.Locked = true;

                    Videos.Add(videoNew);
                    VideoInfo.Add(videoInfoNew);

                    // Keeps VideoInfo in ID order, which is the order SaveXMLFile writes.
                    VideoInfo.Sort((VideoInfo s1, VideoInfo s2) => s1.ID.CompareTo(s2.ID));

                    dayView.Invalidate();

                    // Returning here skips the error message below, which is reached only when the
                    // checks fail.
                    return;
                }

                MessageBox.Show("Video details are invalid or missing.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Console.WriteLine("> 0");
                if (txtVideoTitle.TextLength > 0 && File.Exists(txtVideoLocation.Text) && txtVideoUniqueID.TextLength > 0 && txtVideoExt.TextLength > 0)
                {
                    try
                    {
                        Console.WriteLine("VideoInfoIndex =>" + txtVideoUniqueID.Text);
                        // The entry is found by UniqueID, and the matching appointment is then
                        // found by the title and time stored before the edit. The two lists are
                        // linked only by title and time.
                        int VideoInfoIndex = this.VideoInfo.Select((item, i) => new { Item = item, Index = i })
                                                           .First(x => x.Item.UniqueID == UInt64.Parse(txtVideoUniqueID.Text)).Index;

                        Console.WriteLine("VideosIndex: " + this.VideoInfo[VideoInfoIndex].Title);
                        int VideosIndex = this.Videos.Select((item, i) => new { Item = item, Index = i })
                                                     .First(x => x.Item.Title == this.VideoInfo[VideoInfoIndex].Title && x.Item.StartDate == this.VideoInfo[VideoInfoIndex].Time).Index;

                        String tmpTitle = txtVideoTitle.Text.Replace(invalidFileCharacters, "-");
                        String tmpLocation = txtVideoLocation.Text;
                        UInt64 tmpUniqueID = UInt64.Parse(txtVideoUniqueID.Text);

                        Console.WriteLine(String.Format("{0} => {1}", VideoInfoIndex, VideosIndex));
                        // Title and time are written into both lists together so they stay matched
                        // by title and time.
                        Videos[VideosIndex].Title = this.VideoInfo[VideoInfoIndex].Title = tmpTitle;
                        // Saving an edit moves the video to the slot currently selected in the day
                        // view, so the user has to keep it selected while editing.
                        Videos[VideosIndex].StartDate = this.VideoInfo[VideoInfoIndex].Time = dayView.SelectionStart;
                        this.VideoInfo[VideoInfoIndex].Location = tmpLocation;
                        this.VideoInfo[VideoInfoIndex].UniqueID = tmpUniqueID;
                        this.VideoInfo[VideoInfoIndex].Extension = Path.GetExtension(tmpLocation);

                        Videos[VideosIndex].EndDate = dayView.SelectionStart.AddMinutes(30);
                        Videos[VideosIndex].BorderColor = Color.Red;
                        Videos[VideosIndex].Locked = true;

                        // Re-sorted because RenameVideos may have left the list in time order.
                        this.VideoInfo.Sort((VideoInfo s1, VideoInfo s2) => s1.ID.CompareTo(s2.ID));

                        dayView.Invalidate();
                    }
                    catch (Exception ex)
                    {
                        // Both the lookups and UInt64.Parse can fail here; either way the lists
                        // stay as they were, since all writes come after the lookups.
                        ErrorLogging.LogError("Error while trying to edit video: " + ex.ToString(), ErrorLogging.ErrorSeverityRating.INFO);
                        MessageBox.Show("Invalid request.");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Video details are invalid or missing.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnReloadXML_Click(object sender, EventArgs e)
        {
            // After Yes, both lists are rebuilt from the data file and the fields are cleared,
            // dropping every change not yet saved.
            if (MessageBox.Show("This will remove all unsaved changed to your schedule, continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                ImportXMLFile();
                ResetVideoInfoFields();
            }
        }

        private void btnSaveXML_Click(object sender, EventArgs e)
        {
            // Writes VideoInfo to the data file and then reloads both lists from it.
            SaveXMLFile();
        }

        private void btnVideoRename_Click(object sender, EventArgs e)
        {
            // Saving first means the rename works on lists freshly rebuilt from the file;
            // RenameVideos then saves again to store the new file locations.
            SaveXMLFile();
            RenameVideos();
        }

        private void btnDeleteXML_Click(object sender, EventArgs e)
        {
            // After Yes the data file is replaced with a blank one and both lists are emptied, so
            // the schedule is lost even without a later save.
            if (MessageBox.Show("This will remove all videos you have added and replace the data with a new, blank file.", "Are you sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                File.Delete(XMLLocation);
                XMLParse.CreateXMLDocument();

                this.Videos.Clear();
                this.VideoInfo.Clear();
                dayView.Invalidate();
            }
        }

        /// <summary>
        /// Moves the month calendar back one day; its DateChanged handler then moves the day view.
        /// </summary>
        private void btnDVPrevious_Click(object sender, EventArgs e)
        {
            monthCalendar.SelectionStart = monthCalendar.SelectionStart.AddDays(-1);
        }

        /// <summary>
        /// Moves the month calendar forward one day; the day view follows through
        /// monthCalendar_DateChanged.
        /// </summary>
        private void btnDVNext_Click(object sender, EventArgs e)
        {
            monthCalendar.SelectionStart = monthCalendar.SelectionStart.AddDays(1);
        }
        #endregion
        
        // CONTROL EVENTS
        #region Control Events
        private void tbDayViewZoom_Scroll(object sender, EventArgs e)
        {
            Properties.Settings.Default.DayViewZoom = tbDayViewZoom.Value;
            dayView.HalfHourHeight = tbDayViewZoom.Value;
        }
        #endregion

        // FILE EVENTS
        #region File Events
        private Boolean SelectNewVideo()
        {
            openFileDialog.InitialDirectory = ( String.IsNullOrEmpty(Properties.Settings.Default.FolderInput) ? null : Properties.Settings.Default.FolderInput );
            if (openFileDialog.ShowDialog().Equals(DialogResult.OK))
            {
                FileInfo fInfo = new FileInfo(openFileDialog.FileName);
                
                txtVideoTitle.Text = Path.GetFileNameWithoutExtension(fInfo.Name);
                // Display only; the save takes its time from the day view selection, not from this
                // text.
                txtVideoTime.Text = dayView.SelectionStart.ToString("dddd dd, MMMM yyyy, HH:mm");
                txtVideoLocation.Text = openFileDialog.FileName;
                toolTip.SetToolTip(txtVideoLocation, openFileDialog.FileName);
                // The value from WinAPI.ApproachB for the file is stored as UniqueID; RenameVideos
                // compares it again before and after moving the file.
                txtVideoUniqueID.Text = WinAPI.ApproachB(fInfo.FullName).ToString();
                txtVideoExt.Text = fInfo.Extension;
            }

            return false;
        }

        /// <summary>
        /// Replaces both lists with the contents of the data file; if the file does not exist the
        /// lists are simply left empty.
        /// </summary>
        private void ImportXMLFile()
        {
            Videos.Clear();
            VideoInfo.Clear();

            if (File.Exists(XMLLocation))
            {
                using( XmlReader reader = XmlReader.Create(XMLLocation) )
                {
                    try
                    {
                        while (reader.Read())
                        {

                            // Only start elements matter: the root "Videos" is just noted, each
                            // "Video" becomes an appointment and a VideoInfo, and any other
                            // element name is passed over.
                            if (reader.IsStartElement())
                            {
                                switch (reader.Name)
                                {
                                    case "Videos":
                                        Console.WriteLine("XMLImport: Entered root <Videos> tag.");
                                        break;
                                    case "Video":
                                        Console.WriteLine("XMLImport: Entered Element <Video> tag.");

                                        // These attribute names have to stay identical to the ones
                                        // SaveXMLFile writes.
                                        String videoID = reader["ID"];
                                        String videoTitle = reader["Title"];
                                        String videoExt = reader["Ext"];
                                        String videoTime = reader["Time"];
                                        String videoLoc = reader["Location"];
                                        String videoUniqueID = reader["UniqueID"];

                                        Appointment videoApp = new Appointment();
                                        YouTubeSchedule.VideoInfo videoInfo = new YouTubeSchedule.VideoInfo();

                                        String tmpTitle = videoTitle.Replace(this.invalidFileCharacters, "-");
                                        // A missing or non-numeric UniqueID attribute makes this
                                        // throw, and that is handled like an XmlException.
                                        UInt64 tmpUniqueID = UInt64.Parse(videoUniqueID);

                                        videoApp.Title = videoInfo.Title = tmpTitle;

                                        // Parsing fails on any date text the current culture
                                        // cannot read, and that error is handled the same way.
                                        videoApp.StartDate = videoInfo.Time = DateTime.Parse(videoTime);
                                        // UInt32.Parse fails on a missing or non-numeric ID, and
                                        // that also ends up in the corrupt-file handler.
                                        videoInfo.ID = UInt32.Parse(videoID);
                                        videoInfo.Location = videoLoc;
                                        videoInfo.Extension = videoExt;
                                        videoInfo.UniqueID = tmpUniqueID;

                                        // Parsed again from the same text, so the appointment
                                        // always ends 30 minutes after it starts.
                                        videoApp.EndDate = DateTime.Parse(videoTime).AddMinutes(30);
                                        videoApp.BorderColor = Color.Red;
                                        videoApp.Locked = true;

                                        Videos.Add(videoApp);
                                        VideoInfo.Add(videoInfo);

                                        break;
                                }
                                // Repaints after each start element, so the day view asks for
                                // appointments again through ResolveAppointments.
                                dayView.Invalidate();
                            }
                        }
                        reader.Close();
                    }
                    catch (Exception)
                    {
                        // The reader is closed before the file is deleted so the file is no longer
                        // held open.
                        reader.Close();

                        ErrorLogging.LogError("The video.dat data has become corrupt.", ErrorLogging.ErrorSeverityRating.FATAL);
                        // Any failure while reading lands here: Yes deletes the file, creates a
                        // blank one and imports again, while No exits the application.
                        if (MessageBox.Show("There has been an error with your video.dat data. It has become corrupt and unreadable, would you like to delete it? Choosing No will close the application.", "Fatal Error", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                        {
                            File.Delete(XMLLocation);

                            ErrorLogging.LogError("The video.dat data has become corrupt and the user choose to delete it.", ErrorLogging.ErrorSeverityRating.FINER);
                            MessageBox.Show("Your data has been deleted. The application will now create a new blank file to use.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            XMLParse.CreateXMLDocument();

                            // The re-import starts by clearing both lists, so entries read before
                            // the failure do not remain.
                            ImportXMLFile();
                        }
                        else
                        {
                            ErrorLogging.LogError("The user choose to not delete the file.", ErrorLogging.ErrorSeverityRating.INFO);
                            Application.Exit();
                        }
                    }
                }
                // Only Videos is sorted by start time; VideoInfo keeps the order of the file.
                Videos.Sort((Appointment x, Appointment y) => x.StartDate.CompareTo(y.StartDate));
            }
        }

        /// <summary>
        /// Writes every VideoInfo entry as a Video element with six attributes under a Videos root,
        /// overwriting the data file, then reloads.
        /// </summary>
        private void SaveXMLFile()
        {
            Videos.Sort((Appointment x, Appointment y) => x.StartDate.CompareTo(y.StartDate));
            // Uses the indent and new-line options set in frmMain_Load.
            using( XmlWriter writer = XmlWriter.Create(XMLLocation, writerSettings) )
            {
                ErrorLogging.LogError("XML file created, starting save.", ErrorLogging.ErrorSeverityRating.IMPORTANT);
                writer.WriteStartDocument();

                writer.WriteStartElement("Videos");

                foreach (YouTubeSchedule.VideoInfo vi in VideoInfo)
                {
                    ErrorLogging.LogError("Entering ForEach loop.", ErrorLogging.ErrorSeverityRating.FINER);
                    uint videoID        = vi.ID;
                    String videoTitle   = vi.Title;
                    String videoLoc     = vi.Location;
                    String videoExt     = vi.Extension;
                    DateTime videoTime  = vi.Time;
                    UInt64 videoUniqueID = vi.UniqueID;

                    Console.WriteLine("Name: " + videoTitle + ".\nTime: " + videoTime + ".\nLoc: " + videoLoc + ".\nID: " + videoUniqueID + ".\nExt: " + videoExt);

                    writer.WriteStartElement("Video");

                    writer.WriteAttributeString("ID", videoID.ToString());
                    writer.WriteAttributeString("Title", videoTitle);
                    // Written with the current culture's DateTime format, which is what
                    // DateTime.Parse reads back in ImportXMLFile.
                    writer.WriteAttributeString("Time", videoTime.ToString());
                    writer.WriteAttributeString("Location", videoLoc);
                    writer.WriteAttributeString("UniqueID", videoUniqueID.ToString());
                    writer.WriteAttributeString("Ext", videoExt);

                    writer.WriteEndElement();
                }

                writer.WriteEndElement();

                writer.WriteEndDocument();
            }

            // Re-importing rebuilds both lists from the file just written, so appointments with no
            // VideoInfo partner are dropped and the two lists again match one to one.
            ImportXMLFile();
        }

        /// <summary>
        /// Moves each video file to the output folder under a numbered name, in schedule order, and
        /// stores the new locations.
        /// </summary>
        private void RenameVideos()
        {
            // The number comes from settings and rises by one for each file that is moved and then
            // verified.
            int counter = Properties.Settings.Default.NumberStartFrom;
            int tally = 0;

            // If they havent set the Output Folder.
            if (Properties.Settings.Default.FolderOutput.Length <= 0 || !Directory.Exists(Properties.Settings.Default.FolderOutput))
            {
                MessageBox.Show("You have not set an Output folder in the Settings menu.", "Error");
                return;
            }

            // If there are no videos to rename.
            if (this.Videos.Count <= 0)
            {
                
                return;
            }

            // Sorting by time makes the numbers follow the schedule; the save at the end then
            // writes the entries in time order rather than ID order.
            VideoInfo.Sort((YouTubeSchedule.VideoInfo x, YouTubeSchedule.VideoInfo y) => x.Time.CompareTo(y.Time));

            foreach (YouTubeSchedule.VideoInfo vi in VideoInfo)
            {
                // A file is moved only if it still exists and still returns the UniqueID recorded
                // for it.
                if (File.Exists(vi.Location) && WinAPI.ApproachB(vi.Location) == vi.UniqueID)
                {
                    // The single '#' in the format becomes the counter. With format "Part # ",
                    // start 1, output folder Out and videos titled A at 09:00 and B at 10:00, both
                    // ".mp4" and needing no character replacement, A becomes Out\Part 1 A.mp4 and
                    // B becomes Out\Part 2 B.mp4.
                    String tmp = Properties.Settings.Default.NumberFormat.Replace("#", counter.ToString());
                    String outStr = Properties.Settings.Default.FolderOutput + "\\" + tmp + vi.Title.Replace(invalidFileCharacters, "-") + vi.Extension;

                    File.Move(vi.Location, outStr);
                    // The new location is recorded and the counter advanced only after the moved
                    // file is found with the same UniqueID; otherwise the next video reuses the
                    // same number.
                    if (File.Exists(outStr) && WinAPI.ApproachB(outStr) == vi.UniqueID)
                    {
                        Console.WriteLine("SUCCESS! {0}: {1}", tmp, outStr);
                        vi.Location = outStr;

                        tally++;
                        counter++;
                    }
                }
                else
                {
                    Console.WriteLine("Location and UniqueID are INVALID. {0} ({1})", WinAPI.ApproachB(vi.Location), vi.UniqueID);
                }
            } // End ForEach
            // Repaints and then saves, which writes the new locations and rebuilds both lists from
            // the file.
            dayView.Invalidate();
            SaveXMLFile();
        }
        #endregion

        // MISC EVENTS
        #region Misc Events
        private void ResetVideoInfoFields()
        {
            txtVideoID.Text = String.Empty;
            txtVideoTitle.Text = String.Empty;
            txtVideoTime.Text = String.Empty;
            txtVideoLocation.Text = String.Empty;
            txtVideoUniqueID.Text = String.Empty;
            txtVideoExt.Text = String.Empty;
        }
        #endregion

        /// <summary>
        /// The designer creates this button hidden; when shown, it prints each VideoInfo entry to
        /// the console in list order.
        /// </summary>
        private void DEBUG_DUMP_VIDEOINFO_Click(object sender, EventArgs e)
        {
            if (VideoInfo.Count > 0)
            {
                foreach (YouTubeSchedule.VideoInfo f in this.VideoInfo)
                {
                    Console.WriteLine(String.Format("{0}: {1} at {2} in {3} with {4} ({5})",
                                                    f.ID, f.Title, f.Time, f.Location, f.UniqueID, f.Extension));
                }
            }
        }
    }
}
