using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace YouTubeSchedule.Tests
{
    /// <summary>
    /// Shows frmMain in a fresh working directory, with the settings at their defaults, and reaches
    /// its private controls and handlers.
    /// </summary>
    public sealed class FormHarness : IDisposable
    {
        public readonly String Dir;
        public readonly frmMain Form;
        private readonly String oldDir;

        public FormHarness(String videosDat = null)
        {
            oldDir = Directory.GetCurrentDirectory();
            Dir = Path.Combine(Path.GetTempPath(), "yts-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            Directory.SetCurrentDirectory(Dir);
            if (videosDat != null)
                File.WriteAllText("videos.dat", videosDat);

            Properties.Settings.Default.Reset();
            Form = new frmMain();
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(String name)
        {
            return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public object Call(String name, params object[] args)
        {
            return typeof(frmMain).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);
        }

        public void Dispose()
        {
            Form.Dispose();
            Directory.SetCurrentDirectory(oldDir);
        }
    }
}
