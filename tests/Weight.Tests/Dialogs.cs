using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Weight.Tests
{
    /// <summary>
    /// Answers the dialogs a screen opens, in order, as a user would: a WinForms timer started
    /// before the call finds each new dialog among Application.OpenForms (see shared NOTES.md).
    /// Message box texts are kept in Messages; a message box with no answer left gets its first
    /// button.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        private readonly Queue<Func<Form, bool>> answers;
        private readonly HashSet<Form> done = new HashSet<Form>();
        private readonly Timer timer = new Timer { Interval = 100 };

        public Dialogs(params Func<Form, bool>[] answers)
        {
            this.answers = new Queue<Func<Form, bool>>(answers);
            timer.Tick += Tick;
            timer.Start();
        }

        private void Tick(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (done.Contains(form) || !form.Visible || !form.Modal)
                {
                    continue;
                }
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                    if (answers.Count == 0 || answers.Peek()(form))
                    {
                        if (answers.Count == 0)
                        {
                            form.Controls.OfType<Button>().First().PerformClick();
                        }
                        else
                        {
                            answers.Dequeue();
                        }
                        done.Add(form);
                    }
                }
                else if (answers.Count > 0 && answers.Peek()(form))
                {
                    answers.Dequeue();
                    done.Add(form);
                }
            }
        }

        /// <summary>Clicks the message box button with this text (Yes, No, OK).</summary>
        public static Func<Form, bool> Click(string button)
        {
            return form =>
            {
                form.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
                return true;
            };
        }

        /// <summary>Chooses these files (all in one folder) in an OpenFileDialog.</summary>
        public static Func<Form, bool> Files(params string[] paths)
        {
            bool inFolder = false;
            return form =>
            {
                ComboBox fileName = form.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox));
                Button open = form.Controls.OfType<Button>().First(b => b.Text == "Open");
                if (!inFolder)
                {
                    fileName.Text = System.IO.Path.GetDirectoryName(paths[0]);
                    open.PerformClick();
                    inFolder = true;
                    return false;
                }
                fileName.Text = string.Join(" ", paths.Select(p => "\"" + System.IO.Path.GetFileName(p) + "\""));
                open.PerformClick();
                return true;
            };
        }

        /// <summary>Chooses this folder in a FolderBrowserDialog.</summary>
        public static Func<Form, bool> Folder(string path)
        {
            return form =>
            {
                object owner = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                ((FolderBrowserDialog)owner).SelectedPath = path;
                form.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                return true;
            };
        }

        /// <summary>Types this text into the input dialog and presses OK.</summary>
        public static Func<Form, bool> Type(string text)
        {
            return form =>
            {
                form.Controls.OfType<TextBox>().First().Text = text;
                form.AcceptButton.PerformClick();
                return true;
            };
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
