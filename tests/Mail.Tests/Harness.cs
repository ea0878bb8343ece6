using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mail;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Mail.Tests
{
    /// <summary>
    /// The real MainForm, created as Program.Main creates it, in a temporary working folder,
    /// with a user who answers its message boxes and file dialogs.
    /// </summary>
    public sealed class Harness : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "mail-tests-" + Guid.NewGuid().ToString("N"));
        public readonly MainForm Form;
        /// <summary>Texts of the message boxes shown so far.</summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>Buttons to press in the next message boxes; an empty queue presses Yes or OK.</summary>
        public readonly Queue<string> Answers = new Queue<string>();
        /// <summary>Paths to type into the next file dialogs; an empty queue cancels.</summary>
        public readonly Queue<string> Files = new Queue<string>();
        /// <summary>Lines that the modem stand-in printed.</summary>
        public readonly List<string> Modem = new List<string>();
        private readonly Process modem;
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer user = new System.Windows.Forms.Timer();

        public Harness(bool withModem = false)
        {
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
            if (withModem)
            {
                string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/modem.py");
                modem = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" modem.tty")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true
                });
                modem.OutputDataReceived += (s, e) => { if (e.Data != null) lock (Modem) Modem.Add(e.Data); };
                modem.BeginOutputReadLine();
                Assert.True(SpinWait.SpinUntil(() => File.Exists("modem.tty"), 10000), "modem stand-in did not start");
            }
            Form = new MainForm();
            Form.Show();
            // The user browses to the working folder in the file dialogs.
            Get<FileDialog>("sfdtool").InitialDirectory = Get<FileDialog>("ofdtool").InitialDirectory = Folder;
            user.Interval = 100;
            // Answers go through the message queue, so that a box that an answer opens is
            // answered in turn.
            user.Tick += (s, e) => Form.BeginInvoke(new MethodInvoker(AnswerDialogs));
            user.Start();
        }

        private void AnswerDialogs()
        {
            // A call queued before Dispose must not answer the next test's dialogs.
            if (!user.Enabled)
                return;
            foreach (Form dialog in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!dialog.Modal || !dialog.Visible || !answered.Add(dialog))
                    continue;
                // A dialog is answered once each time it is shown.
                dialog.VisibleChanged += (s, e) => answered.Remove(dialog);
                List<Control> controls = All(dialog).ToList();
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(dialog));
                    string answer = Answers.Count > 0 ? Answers.Dequeue() : null;
                    controls.OfType<Button>().First(b => b.Text == answer || answer == null && (b.Text == "Yes" || b.Text == "OK")).PerformClick();
                }
                else if (Files.Count > 0)
                {
                    controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = Files.Dequeue();
                    controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
                }
                else
                    controls.OfType<Button>().First(b => b.Text == "Cancel").PerformClick();
            }
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                    yield return grandChild;
            }
        }

        /// <summary>Runs a handler of the form, as a click or a key would.</summary>
        public void Click(string handler, EventArgs args = null)
        {
            typeof(MainForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Form, new object[] { Form, args ?? EventArgs.Empty });
        }

        public T Get<T>(string field)
        {
            return (T)typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Type(string box, string text)
        {
            Get<Control>(box).Text = text;
        }

        /// <summary>Pumps the form's messages until the condition holds.</summary>
        public bool WaitFor(Func<bool> condition, int seconds = 15)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public string LogText()
        {
            using (FileStream stream = new FileStream(Path.Combine(Folder, "log.txt"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return new StreamReader(stream).ReadToEnd();
        }

        public void Dispose()
        {
            user.Stop();
            Thread monitor = Get<Thread>("trd");
            if (monitor != null)
            {
                monitor.Abort();
                monitor.Join(5000);
            }
            Form.Dispose();
            if (modem != null)
            {
                modem.Kill();
                modem.WaitForExit();
            }
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(Folder, true);
        }
    }
}
