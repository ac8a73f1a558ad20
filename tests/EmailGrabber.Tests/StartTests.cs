/*
 * Checks that the main form builds with every designer resource set and closes itself on start.
 * Also checks that its resize handler widens the layout by a fixed amount and restores it exactly.
 */
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using Xunit;
using ZenreRo.com___Email_Grabber;
using ZenreRo.com___Email_Grabber.Properties;

namespace EmailGrabber.Tests
{
    public class StartTests
    {
        [Fact]
        public void ConstructingLoadsEveryResourceAndTheRefusedLicenceClosesTheForm()
        {
            frmMAIN form = new frmMAIN();
            ResourceSet designer = new System.ComponentModel.ComponentResourceManager(typeof(frmMAIN))
                .GetResourceSet(CultureInfo.InvariantCulture, true, true);
            int count = 0;
            foreach (DictionaryEntry entry in designer)
            {
                // Designer keys take the form owner.Property. "$this" names the form itself, and
                // any other owner is a field of the form read by name; the property's value must
                // not be null.
                string[] parts = ((string)entry.Key).Split('.');
                object owner = parts[0] == "$this" ? form : Behind.Get<object>(form, parts[0]);
                Assert.NotNull(owner.GetType().GetProperty(parts[1]).GetValue(owner, null));
                count++;
            }
            // The designer resource set is expected to hold exactly 30 entries.
            Assert.Equal(30, count);
            Assert.NotNull(Resources.BUSY);
            Assert.NotNull(Resources.yes);
            Assert.NotNull(Behind.Get<ToolStripStatusLabel>(form, "sbST").Image);
            Assert.True(Resources.Twinkle_Sounds.Length > 44);

            form.Show();
            // Showing the form and pumping messages once runs its start handling. After that the
            // form is gone or hidden, and the labels mark a trial.
            Application.DoEvents();
            Assert.True(form.IsDisposed || !form.Visible);
            Assert.Equal("1", Behind.Get<Label>(form, "lblISTRIAL").Text);
            Assert.Equal("This is a trial version", Behind.Get<Label>(form, "lblLICENSE2").Text);
        }

        [Fact]
        public void MaximizeThenRestoreGivesBackTheFirstLayoutAndAPlainRestoreChangesNothing()
        {
            frmMAIN form = Behind.Form();
            ListView list = Behind.Get<ListView>(form, "lvEMAIL");
            TabControl tabs = Behind.Get<TabControl>(form, "tabControl1");
            ComboBox source = Behind.Get<ComboBox>(form, "cbSE");
            Size first = tabs.Size;
            int listWidth = list.Width, addressWidth = list.Columns[1].Width, sourceLeft = source.Left;

            // A resize in the normal window state leaves the first layout alone.
            Behind.Click(form, "Form1_Resize");
            Assert.Equal(first, tabs.Size);
            Assert.Equal(sourceLeft, source.Left);

            form.WindowState = FormWindowState.Maximized;
            Behind.Click(form, "Form1_Resize");
            // Maximizing widens the tabs and the second list column by 590 pixels each, and
            // restoring takes exactly that back.
            Assert.Equal(first.Width + 590, tabs.Width);
            Assert.Equal(addressWidth + 590, list.Columns[1].Width);

            form.WindowState = FormWindowState.Normal;
            Behind.Click(form, "Form1_Resize");
            Assert.Equal(first, tabs.Size);
            Assert.Equal(listWidth, list.Width);
            Assert.Equal(addressWidth, list.Columns[1].Width);
            Assert.Equal(sourceLeft, source.Left);
            form.Dispose();
        }
    }
}
