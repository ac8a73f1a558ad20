using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZenreRo.com___Email_Grabber;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EmailGrabber.Tests
{
    /// <summary>
    /// Begins frmMAIN behind the licence check: the form is built as the program builds it, its
    /// Load handler (the check) is taken off, and what Form1_Load does after a passed check is done
    /// here: the trial label, the resize flag and the five list columns.
    /// </summary>
    static class Behind
    {
        const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static Behind()
        {
            // With no sound card, Mono's SoundPlayer spins on a pool thread for ever, one for each
            // completion sound, until the fetches starve. ALSA's null device takes the sound.
            string alsa = Path.Combine(Path.GetTempPath(), "alsa-null.conf");
            File.WriteAllText(alsa, "pcm.!default { type null }\n");
            Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", alsa);
        }

        public static frmMAIN Form(string trial = "1")
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            frmMAIN form = new frmMAIN();
            form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "Form1_Load");
            Get<Label>(form, "lblISTRIAL").Text = trial;
            Set(form, "DOTHIS", 'Y');
            ListView list = Get<ListView>(form, "lvEMAIL");
            foreach (string column in new[] { "Company Name", "Address", "Contact Number", "Website", "Email Address" })
            {
                list.Columns.Add(column, 100, HorizontalAlignment.Left);
            }
            return form;
        }

        /// <summary>The form behind the check with the list holding these rows of five cells, as a scan and Find Emails leave it.</summary>
        public static frmMAIN Form(string trial, params string[][] rows)
        {
            frmMAIN form = Form(trial);
            foreach (string[] row in rows)
            {
                Get<ListView>(form, "lvEMAIL").Items.Add(new ListViewItem(row));
            }
            return form;
        }

        public static string[][] Rows(frmMAIN form)
        {
            return Get<ListView>(form, "lvEMAIL").Items.Cast<ListViewItem>()
                .Select(row => row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text).ToArray()).ToArray();
        }

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, ANY).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, ANY).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, ANY).Invoke(target, args);
        }

        /// <summary>Raises a handler of the form as its control would, with empty event data.</summary>
        public static void Click(frmMAIN form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        /// <summary>Runs the message loop until the condition holds, or fails after the time given.</summary>
        public static void WaitFor(Func<bool> condition, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs the action, which opens a modal dialog; once the dialog is open, answer is called
        /// with it and closes it. Returns the dialog's form.
        /// </summary>
        public static Form Dialog(Action action, Action<Form> answer)
        {
            Form open = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                open = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                if (open != null)
                {
                    timer.Stop();
                    answer(open);
                }
            };
            timer.Start();
            action();
            timer.Stop();
            Assert.NotNull(open);
            return open;
        }

        /// <summary>Runs the action, whose file dialog gets the path typed as its file name and is confirmed.</summary>
        public static void ChooseFile(Action action, string path)
        {
            Dialog(action, dialog =>
            {
                Control[] controls = dialog.Controls.Cast<Control>().ToArray();
                controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                controls.OfType<Button>().First(button => button.Text == "Save" || button.Text == "Open").PerformClick();
            });
        }

        /// <summary>Runs the action and returns the text of the message box it shows, which is closed.</summary>
        public static string Message(Action action)
        {
            Form box = Dialog(action, f => f.Close());
            return (string)box.GetType().GetField("msgbox_text", ANY).GetValue(box);
        }
    }
}
