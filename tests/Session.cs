using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;

namespace JarisFLVPackager.Tests
{
    /// <summary>
    /// Starts the program through its entry point on a thread of its own and plays a script of
    /// steps from a Windows Forms timer, one a tick; a step that returns false is tried again on
    /// the next tick. Clicks are posted, so the form's handlers and Mono's modal dialogs run from
    /// the message loop as they do when a user clicks.
    /// </summary>
    public sealed class Session
    {
        private static readonly Random Random = new Random();
        private readonly List<Func<bool>> steps = new List<Func<bool>>();
        private frmPackager form;

        public readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        /// <summary>Writes a file of random bytes into the session's folder and returns its path.</summary>
        public string File(string name)
        {
            byte[] bytes = new byte[5000];
            Random.NextBytes(bytes);
            string path = Path.Combine(Folder, name);
            System.IO.File.WriteAllBytes(path, bytes);
            return path;
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public Session Do(Action<Session> action)
        {
            steps.Add(() => { action(this); return true; });
            return this;
        }

        public Session Click(string name)
        {
            steps.Add(() =>
            {
                Control target = Get<Control>(name);
                if (!target.Enabled) return false;
                target.BeginInvoke(target is RadioButton ? (Action)((RadioButton)target).PerformClick : ((Button)target).PerformClick);
                return true;
            });
            return this;
        }

        /// <summary>
        /// Waits for a dialog that has a button with this text, then clicks it, after filling its
        /// file-name box where a path is given; then waits until the dialog has returned.
        /// </summary>
        public Session Answer(string button, string path = null)
        {
            Form dialog = null;
            steps.Add(() =>
            {
                dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Controls.OfType<Button>().Any(b => b.Text == button));
                if (dialog == null) return false;
                if (path != null)
                    dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Button answer = dialog.Controls.OfType<Button>().First(b => b.Text == button);
                dialog.BeginInvoke((Action)answer.PerformClick);
                return true;
            });
            return Wait(s => !dialog.Modal);
        }

        /// <summary>Waits for the message box with this caption and clicks its OK.</summary>
        public Session Message(string caption)
        {
            return Wait(s => Application.OpenForms.Cast<Form>().Any(f => f.Text == caption)).Answer("OK");
        }

        public Session Wait(Func<Session, bool> condition)
        {
            steps.Add(() => condition(this));
            return this;
        }

        public Session Browse(string button, string path)
        {
            return Click(button).Answer("Open", path);
        }

        /// <summary>Packages into a new zip in the session's folder, answering the "Done" message, and returns the zip's path.</summary>
        public string Package(string zip)
        {
            string path = Path.Combine(Folder, zip);
            Click("btnPackage").Answer("Save", path).Message("Done");
            return path;
        }

        /// <summary>Runs the program and the steps, then clicks Close; returns when the program has ended.</summary>
        public void Run()
        {
            Click("btnClose");
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                DateTime deadline = DateTime.Now.AddSeconds(30);
                int next = 0;
                timer.Tick += (sender, e) =>
                {
                    try
                    {
                        form = form ?? Application.OpenForms.OfType<frmPackager>().FirstOrDefault();
                        if (DateTime.Now > deadline) throw new TimeoutException("stopped after " + next + " of " + steps.Count + " steps");
                        if (form == null || next == steps.Count) return;
                        if (steps[next]()) next++;
                    }
                    catch (Exception exc)
                    {
                        failure = failure ?? exc;
                        timer.Stop();
                        Application.Exit();
                    }
                };
                timer.Start();
                try
                {
                    typeof(frmPackager).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
                }
                catch (Exception exc)
                {
                    failure = failure ?? exc;
                }
                timer.Stop();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null) throw failure;
        }

        public static Dictionary<string, byte[]> Read(string zip)
        {
            Dictionary<string, byte[]> entries = new Dictionary<string, byte[]>();
            using (ZipFile file = new ZipFile(zip))
                foreach (ZipEntry entry in file)
                    using (Stream input = file.GetInputStream(entry))
                    using (MemoryStream bytes = new MemoryStream())
                    {
                        input.CopyTo(bytes);
                        entries.Add(entry.Name, bytes.ToArray());
                    }
            return entries;
        }
    }
}
