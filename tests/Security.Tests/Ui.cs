using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Security.Tests
{
    /// <summary>
    /// Drives a form as a person would: clicks its buttons, answers the dialogs its handlers
    /// open (from a timer that runs inside the dialog's own loop) and puts a finger on the
    /// stand-in's sensor.
    /// </summary>
    static class Ui
    {
        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public static string Text(Form form, string control)
        {
            return Get<Control>(form, control).Text;
        }

        public static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>Answers the next dialog that opens: answer gets the dialog's form.</summary>
        public static void Answer(Action<Form> answer)
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.Visible);
                if (dialog == null) return;
                timer.Dispose();
                answer(dialog);
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the next file dialog with this path, given from the home folder: Mono's dialog opens on
        /// the folder it remembers, or on the desktop when that is gone, and refuses any path while the
        /// folder it stands in does not exist. Its Personal place is no Button, so its OnClick is called.
        /// </summary>
        public static void ChooseFile(string path)
        {
            Answer(dialog =>
            {
                Control personal = Find<Control>(dialog).First(c => c.Text == "Personal");
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(personal, new object[] { EventArgs.Empty });
                Find<ComboBox>(dialog).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Press(dialog, "Save", "Open");
            });
        }

        /// <summary>Answers the next message box with OK; gives its message (Mono's message box keeps it in msgbox_text).</summary>
        public static Func<string> Acknowledge()
        {
            string message = null;
            Answer(dialog =>
            {
                message = Get<string>(dialog, "msgbox_text");
                Press(dialog, "OK");
            });
            return () => message;
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void PumpUntil(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done(), "timed out");
        }

        /// <summary>Puts a finger on the stand-in's sensor; null takes it off.</summary>
        public static void Finger(string finger)
        {
            string path = Path.Combine(Path.GetTempPath(), "ucbiobsp-test-finger.txt");
            File.WriteAllText(path, finger ?? "");
            Environment.SetEnvironmentVariable("UCBIOBSP_FINGER", path);
        }

        public static string TempFile(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        }

        public static void Press(Form dialog, params string[] texts)
        {
            Find<Button>(dialog).First(b => texts.Contains(b.Text.Replace("&", ""))).PerformClick();
        }

        static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (T inner in Find<T>(c)) yield return inner;
            }
        }
    }
}
