using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Weight.Tests
{
    /// <summary>
    /// A fresh world for each test: the shipped FileStorage laid where the screens look
    /// (<parent of Application.StartupPath>\FileStorage), empty appSettings, no imported tables,
    /// and a temporary work folder for the device files a test makes.
    /// </summary>
    public abstract class TestEnv : IDisposable
    {
        protected readonly string Storage = Path.Combine(Directory.GetParent(Application.StartupPath).FullName, "FileStorage");
        protected readonly string Work = Path.Combine(Path.GetTempPath(), "weight-tests-" + Guid.NewGuid().ToString("N"));

        /// <summary>Exceptions that reached the message loop (WinForms would show them in a dialog).</summary>
        protected static readonly System.Collections.Generic.List<Exception> Errors = new System.Collections.Generic.List<Exception>();

        static TestEnv()
        {
            Application.ThreadException += (sender, e) => Errors.Add(e.Exception);
        }

        protected TestEnv()
        {
            Errors.Clear();
            DeleteStorage();
            CopyFolder(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FileStorage"), Storage);
            Directory.CreateDirectory(Work);
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.AppSettings.Settings.Clear();
            config.Save(ConfigurationSaveMode.Full);
            ConfigurationManager.RefreshSection("appSettings");
            UCImportData.ImportDataSet.Tables.Clear();
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            DeleteStorage();
            Directory.Delete(Work, true);
        }

        private void DeleteStorage()
        {
            if (Directory.Exists(Storage))
            {
                Directory.Delete(Storage, true);
            }
        }

        private static void CopyFolder(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            }
            foreach (string folder in Directory.GetDirectories(from))
            {
                CopyFolder(folder, Path.Combine(to, Path.GetFileName(folder)));
            }
        }

        /// <summary>
        /// Writes a device file (yyyy-MM-dd-HH-mm-ss_ID.csv) holding one reading every `step`
        /// minutes from `start`, `count` readings, weights from `weight(i)`.
        /// </summary>
        protected string DeviceFile(string folder, string id, DateTime start, int count, int step, Func<int, int> weight)
        {
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, start.ToString("yyyy-MM-dd-HH-mm-ss") + "_" + id + ".csv");
            StringBuilder text = new StringBuilder("NO.,DateTime,Weight/g,Sensor/g,Status,Temperature/℃,Humidity/%\n");
            for (int i = 0; i < count; i++)
            {
                text.AppendFormat("{0},{1:yyyy-MM-dd HH:mm:ss},{2},{3},1,25,60\n", i + 1, start.AddMinutes(i * step), weight(i), weight(i) + 10);
            }
            File.WriteAllText(path, text.ToString());
            return path;
        }

        /// <summary>A private control of a screen, found by its field name.</summary>
        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>Shows a screen in a form, as the main window's panel does, so its Load runs.</summary>
        protected static T Show<T>(T screen) where T : UserControl
        {
            Form host = new Form { Size = new System.Drawing.Size(1300, 760) };
            screen.Dock = DockStyle.Fill;
            host.Controls.Add(screen);
            host.Show();
            Application.DoEvents();
            return screen;
        }
    }
}
