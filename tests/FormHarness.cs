using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Calendar;

namespace YouTubeSchedule.Tests
{
    /// <summary>
    /// Shows frmMain in a fresh working directory, with the settings at their defaults, answers its
    /// modal dialogs and reaches its private controls and handlers.
    /// </summary>
    public sealed class FormHarness : IDisposable
    {
        public readonly String Dir;
        public frmMain Form;
        public readonly List<String> Messages = new List<String>();
        public DialogResult Reply;
        public String FileToPick;
        private readonly String oldDir;
        private readonly Timer answerTimer = new Timer();

        static FormHarness()
        {
            // Mono keeps user settings under XDG_DATA_HOME: the tests keep theirs apart from the user's.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "yts-settings"));
        }

        public FormHarness(String videosDat = null, DialogResult reply = DialogResult.Yes, Action settings = null)
        {
            oldDir = Directory.GetCurrentDirectory();
            Dir = Path.Combine(Path.GetTempPath(), "yts-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            Directory.SetCurrentDirectory(Dir);
            if (videosDat != null)
                File.WriteAllText("videos.dat", videosDat);

            Properties.Settings.Default.Reset();
            if (settings != null)
                settings();

            // Answers each modal dialog: a message box with Reply (its text kept in Messages), the
            // file dialog with FileToPick typed in and Open clicked, the folder browser with OK.
            Reply = reply;
            answerTimer.Interval = 100;
            answerTimer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (!f.Modal)
                        continue;
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        Messages.Add((String)text.GetValue(f));
                        f.DialogResult = Reply;
                    }
                    else if (f.Text == "Search for file...")
                    {
                        OpenFileDialog dialog = Get<OpenFileDialog>("openFileDialog");
                        Messages.Add("file dialog in " + dialog.InitialDirectory);
                        Private<ComboBox>(typeof(FileDialog), dialog, "fileNameComboBox").Text = FileToPick;
                        Private<Button>(typeof(FileDialog), dialog, "openSaveButton").PerformClick();
                    }
                    else
                    {
                        f.DialogResult = DialogResult.OK;
                    }
                    break;
                }
            };
            answerTimer.Start();

            Form = new frmMain();
            Form.Show();
            Application.DoEvents();
        }

        public DayView DayView { get { return Get<DayView>("dayView"); } }

        public List<VideoInfo> VideoInfo { get { return Get<List<VideoInfo>>("VideoInfo"); } }

        public List<Appointment> Videos { get { return Get<List<Appointment>>("Videos"); } }

        public T Get<T>(String name)
        {
            return Private<T>(typeof(frmMain), Form, name);
        }

        public static T Private<T>(Type type, object obj, String name)
        {
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        public object Call(String name, params object[] args)
        {
            return typeof(frmMain).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);
        }

        /// <summary>Clicks a button or menu item the way the user does.</summary>
        public void Click(String name)
        {
            object item = typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
            if (item is Button)
                ((Button)item).PerformClick();
            else
                ((ToolStripItem)item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Presses Enter in a menu text box: under Mono only its KeyUp reaches the box.</summary>
        public void Enter(String box)
        {
            typeof(ToolStripControlHost).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<ToolStripTextBox>(box), new object[] { new KeyEventArgs(Keys.Enter) });
        }

        /// <summary>
        /// Presses the mouse on the day view at a time of the day shown (the stand-in draws a
        /// 20 pixel header above the slots, and the slots are not scrolled).
        /// </summary>
        public void ClickDayView(DateTime time, int clicks = 1)
        {
            DayView view = DayView;
            int y = 20 + (int)(time - view.StartDate).TotalMinutes * view.SlotsPerHour * view.HalfHourHeight / 60 + 2;
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, clicks, 100, y, 0);
            Invoke(view, "OnMouseDown", e);
            if (clicks == 2)
                Invoke(view, "OnMouseDoubleClick", e);
            Invoke(view, "OnMouseUp", e);
            Application.DoEvents();
        }

        public static void Invoke(Control control, String method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>The appointments the form hands to the day view for the day shown.</summary>
        public List<Appointment> Shown()
        {
            ResolveAppointmentsEventArgs args = new ResolveAppointmentsEventArgs(DayView.StartDate, DayView.StartDate.AddDays(1).AddSeconds(-1));
            Call("dayView_ResolveAppointments", DayView, args);
            return args.Appointments;
        }

        /// <summary>A videos.dat holding one Video element a file, at the given times.</summary>
        public static String Dat(params object[] titleTimeFile)
        {
            String xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><Videos>";
            for (int i = 0; i < titleTimeFile.Length; i += 3)
            {
                String file = (String)titleTimeFile[i + 2];
                xml += String.Format("<Video ID=\"{0}\" Title=\"{1}\" Time=\"{2}\" Location=\"{3}\" UniqueID=\"{4}\" Ext=\"{5}\" />",
                    i / 3 + 1, titleTimeFile[i], titleTimeFile[i + 1], file, new NativeMethods().ApproachB(file), Path.GetExtension(file));
            }
            return xml + "</Videos>";
        }

        /// <summary>Makes a video file in a fresh temporary folder and returns its path.</summary>
        public static String MakeFile(String name)
        {
            String dir = Path.Combine(Path.GetTempPath(), "ytv-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            String path = Path.Combine(dir, name);
            File.WriteAllText(path, name);
            return path;
        }

        public void Dispose()
        {
            answerTimer.Stop();
            answerTimer.Dispose();
            Form.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            Directory.SetCurrentDirectory(oldDir);
        }
    }
}
