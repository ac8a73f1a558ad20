/*
 * Drives frmMAIN's result list and Options tab through its private handlers, each test on a fresh
 * form that Behind builds past the licence check and disposes at the end. A row is five cells in
 * column order: name, address, phone, website and e-mail, the last holding several addresses
 * joined by ",". The text of lblISTRIAL is the trial flag: "0" for full use, "1" for trial.
 * Behind's timer answers file dialogs and message boxes while the handler runs, so assertions on
 * them come after the dialog closes; files go to the temp folder under fresh names and are
 * deleted.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenreRo.com___Email_Grabber;

namespace EmailGrabber.Tests
{
    public class ListTests
    {
        /// <summary>
        /// ACME carries two addresses in one cell and FLOW has neither website nor e-mail; the save
        /// and copy tests trace these cases.
        /// </summary>
        static readonly string[] JOE = { "Joe's Plumbing", "12 Elm St, Springfield, IL", "(217) 555-0101", "http://joesplumbing.example", "joe@joesplumbing.example" };
        static readonly string[] ACME = { "Acme Pipe Works", "40 Main St, Springfield, IL", "(217) 555-0102", "http://acmepipe.example", "info@acmepipe.example,sales@acmepipe.example" };
        static readonly string[] FLOW = { "Flow Masters", "7 Oak Ave, Springfield, IL", "(217) 555-0103", "", "" };
        static readonly string NL = Environment.NewLine;

        /// <summary>
        /// A fresh GUID name keeps tests and runs from sharing a file.
        /// </summary>
        static string NewFile(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
        }

        [Fact]
        public void SaveWritesTheChosenFileWithALinePerAddressAndIsRefusedOnTrial()
        {
            frmMAIN form = Behind.Form("0", JOE, ACME, FLOW);
            string csv = NewFile(".csv"), text = NewFile(".txt"), rich = NewFile(".rtf");
            Behind.ChooseFile(() => Behind.Click(form, "cmsSAVEC_Click"), csv);
            Behind.ChooseFile(() => Behind.Click(form, "cmsSAVET_Click"), text);
            Behind.ChooseFile(() => Behind.Click(form, "cmsSAVER_Click"), rich);
            // The CSV reorders the cells to name, phone, website, one address, then the address
            // cell, and writes one line per address, so ACME's "info@…,sales@…" gives two lines.
            // The address cell goes out with its commas, so "12 Elm St, Springfield, IL" fills the
            // STREET, CITY and STATE/COUNTRY columns, and FLOW's empty website and e-mail leave
            // ",,".
            Assert.Equal("COMPANY NAME,CONTACT NUMBER,WEBSITE,E-MAIL ADDRESS,STREET,CITY,STATE/COUNTRY" + NL
                + "Joe's Plumbing,(217) 555-0101,http://joesplumbing.example,joe@joesplumbing.example,12 Elm St, Springfield, IL" + NL
                + "Acme Pipe Works,(217) 555-0102,http://acmepipe.example,info@acmepipe.example,40 Main St, Springfield, IL" + NL
                + "Acme Pipe Works,(217) 555-0102,http://acmepipe.example,sales@acmepipe.example,40 Main St, Springfield, IL" + NL
                + "Flow Masters,(217) 555-0103,,,7 Oak Ave, Springfield, IL" + NL, File.ReadAllText(csv));
            // Text and RTF saves give the same tab-separated lines with no header row, with the
            // address cell last and whole.
            string tabbed = "Joe's Plumbing\t(217) 555-0101\thttp://joesplumbing.example\tjoe@joesplumbing.example\t12 Elm St, Springfield, IL" + NL
                + "Acme Pipe Works\t(217) 555-0102\thttp://acmepipe.example\tinfo@acmepipe.example\t40 Main St, Springfield, IL" + NL
                + "Acme Pipe Works\t(217) 555-0102\thttp://acmepipe.example\tsales@acmepipe.example\t40 Main St, Springfield, IL" + NL
                + "Flow Masters\t(217) 555-0103\t\t\t7 Oak Ave, Springfield, IL" + NL;
            Assert.Equal(tabbed, File.ReadAllText(text));
            Assert.Equal(tabbed, File.ReadAllText(rich));
            foreach (string file in new[] { csv, text, rich }) File.Delete(file);

            // The flag is read at click time: the same form refuses once the label says "1".
            Behind.Get<Label>(form, "lblISTRIAL").Text = "1";
            Assert.Equal("Saving is disabled in the evaluation version", Behind.Message(() => Behind.Click(form, "cmdSAVE_Click")));
            form.Dispose();
        }

        [Fact]
        public void CopyPutsTheRowsOnTheClipboardAndSaysWhenThereAreNone()
        {
            frmMAIN form = Behind.Form("0", JOE, ACME);
            Behind.Click(form, "cmdCOPY_Click");
            // Each row goes out as its cells joined by "," and ended by NewLine, so ACME's line
            // has six fields because its e-mail cell holds a comma.
            Assert.Equal(string.Join(",", JOE) + NL + string.Join(",", ACME) + NL, Clipboard.GetText());
            Behind.Get<ListView>(form, "lvEMAIL").Items.Clear();
            Assert.Equal("No Items to copy", Behind.Message(() => Behind.Click(form, "cmdCOPY_Click")));
            form.Dispose();
        }

        [Fact]
        public void ImportBringsTheSavedColumnsBackIntoTheList()
        {
            frmMAIN form = Behind.Form("0");
            string csv = NewFile(".csv");
            // The file is in the saved column order. Fields after the fourth are the address,
            // which comes back joined by spaces with the commas gone: "12 Elm St, Springfield, IL"
            // becomes "12 Elm St Springfield IL". A short line, like Flow Masters', leaves the
            // missing cells empty.
            File.WriteAllText(csv, "Joe's Plumbing,(217) 555-0101,http://joesplumbing.example,joe@joesplumbing.example,12 Elm St, Springfield, IL\n"
                + "Acme Pipe Works,(217) 555-0102,,sales@acmepipe.example,40 Main St\n"
                + "Flow Masters,(217) 555-0103,\n");
            Behind.ChooseFile(() => Behind.Click(form, "cmdIMPORT_Click"), csv);
            File.Delete(csv);
            Assert.Equal(new[]
            {
                new[] { "Joe's Plumbing", "12 Elm St Springfield IL", "(217) 555-0101", "http://joesplumbing.example", "joe@joesplumbing.example" },
                new[] { "Acme Pipe Works", "40 Main St", "(217) 555-0102", "", "sales@acmepipe.example" },
                new[] { "Flow Masters", "", "(217) 555-0103", "", "" },
            }, Behind.Rows(form));
            form.Dispose();
        }

        [Fact]
        public void RemoveDuplicatesKeepsTheFirstRowOfEachNameAddressAndPhone()
        {
            // joeAgain matches JOE on name, address and phone but not on website or e-mail, so it
            // is dropped; joeElsewhere differs only in address, so it stays. The second ACME goes
            // too, which leaves 3 rows, the count that lblCF then shows.
            string[] joeAgain = { JOE[0], JOE[1], JOE[2], "", "other@joesplumbing.example" };
            string[] joeElsewhere = { JOE[0], "1 Other St, Springfield, IL", JOE[2], JOE[3], JOE[4] };
            frmMAIN form = Behind.Form("0", JOE, ACME, joeAgain, joeElsewhere, ACME);
            Behind.Click(form, "CMDRD_Click");
            Assert.Equal(new[] { JOE, ACME, joeElsewhere }, Behind.Rows(form));
            Assert.Equal("3", Behind.Get<Label>(form, "lblCF").Text);
            form.Dispose();
        }

        [Fact]
        public void RemoveItemsRemovesEverySelectedRow()
        {
            // Rows 1 and 2 (ACME and FLOW) are selected; both JOE rows stay, since removal follows
            // the selection and not the content.
            frmMAIN form = Behind.Form("0", JOE, ACME, FLOW, JOE);
            ListView list = Behind.Get<ListView>(form, "lvEMAIL");
            list.Items[1].Selected = true;
            list.Items[2].Selected = true;
            Behind.Click(form, "cmsLVri_Click");
            Assert.Equal(new[] { JOE, JOE }, Behind.Rows(form));
            form.Dispose();
        }

        [Fact]
        public void GoToWebsiteOpensOnlyAnHttpAddress()
        {
            MethodInfo choose = typeof(frmMAIN).GetMethod("pWEBURI", BindingFlags.NonPublic | BindingFlags.Static);
            // pWEBURI is private and static, so it is called by reflection; a null result stays
            // null, and AbsoluteUri adds "/" to a bare host, as in the https case.
            Func<string, string> address = cell => ((Uri)choose.Invoke(null, new object[] { cell }))?.AbsoluteUri;
            Assert.Equal("http://joesplumbing.example/contact.html", address("http://joesplumbing.example/contact.html"));
            Assert.Equal("https://acmepipe.example/", address(" https://acmepipe.example "));
            // A cell with no scheme is read as an http address, while ftp:, mailto:, empty and
            // null cells give no address.
            Assert.Equal("http://www.acmepipe.example/", address("www.acmepipe.example"));
            Assert.Null(address(""));
            Assert.Null(address(null));
            Assert.Null(address("ftp://files.example/list.txt"));
            Assert.Null(address("mailto:joe@joesplumbing.example"));

            // Opened over no row, the menu keeps what an earlier selection enabled; with no
            // focused row, Go to Website and Send Email open nothing.
            frmMAIN form = Behind.Form("0", JOE);
            ListView list = Behind.Get<ListView>(form, "lvEMAIL");
            list.Items[0].Selected = true;
            Behind.Call(form, "cmsLV_Opening", form, new CancelEventArgs());
            list.Items[0].Selected = false;
            Behind.Call(form, "cmsLV_Opening", form, new CancelEventArgs());
            Assert.True(Behind.Get<ToolStripMenuItem>(form, "cmsLVgw").Enabled);
            // These clicks pass as long as they return without throwing.
            Behind.Click(form, "cmsLVgw_Click");
            Behind.Click(form, "cmsLVse_Click");
            form.Dispose();
        }

        [Fact]
        public void BulkEmailIsRefusedOnTrial()
        {
            // With a row selected, an empty selection can't be the cause of the refusal.
            frmMAIN form = Behind.Form("1", JOE, ACME);
            Behind.Get<ListView>(form, "lvEMAIL").Items[0].Selected = true;
            Assert.Equal("Sending bulk email is disabled in the evaluation version", Behind.Message(() => Behind.Click(form, "sendToSelectedContactsToolStripMenuItem_Click")));
            Assert.Equal("Sending bulk email is disabled in the evaluation version", Behind.Message(() => Behind.Click(form, "sendToAllContactsToolStripMenuItem_Click")));
            form.Dispose();
        }

        [Fact]
        public void ProxyOptionsEnableAndClearTheirFieldsAndMustBeFilledToLeave()
        {
            frmMAIN form = Behind.Form();
            CheckBox proxy = Behind.Get<CheckBox>(form, "checkBox1"), credentials = Behind.Get<CheckBox>(form, "checkBox2");
            TextBox address = Behind.Get<TextBox>(form, "tbPA"), user = Behind.Get<TextBox>(form, "tbUN");
            MaskedTextBox port = Behind.Get<MaskedTextBox>(form, "tbPO"), password = Behind.Get<MaskedTextBox>(form, "tbPW");
            TabControl tabs = Behind.Get<TabControl>(form, "tabControl1");
            // Mono's tab control tells of a new tab only once it has a window.
            form.Show();

            Behind.Click(form, "cmdOPTION_Click");
            Assert.Same(Behind.Get<TabPage>(form, "tabPage2"), tabs.SelectedTab);
            // The credentials box and the address and port fields follow the proxy box, and user
            // and password follow the credentials box.
            proxy.Checked = true;
            Assert.True(address.Enabled && port.Enabled && credentials.Enabled);
            Assert.False(user.Enabled || password.Enabled);
            credentials.Checked = true;
            Assert.True(user.Enabled && password.Enabled);
            address.Text = "127.0.0.1";
            user.Text = "me";
            password.Text = "secret";

            // Leaving the tab with the proxy on and the port empty is refused with this message,
            // and the tab stays selected even though the address is filled.
            Assert.Equal("Please enter Proxy Address and Port or uncheck \"Use Proxy\"", Behind.Message(() => tabs.SelectedTab = Behind.Get<TabPage>(form, "tabPage1")));
            Assert.Same(Behind.Get<TabPage>(form, "tabPage2"), tabs.SelectedTab);

            // Unchecking a box clears and disables the fields it enables; the port is filled first
            // so that its clearing shows.
            credentials.Checked = false;
            Assert.Equal("", user.Text + password.Text);
            Assert.False(user.Enabled || password.Enabled);
            port.Text = "8080";
            proxy.Checked = false;
            Assert.Equal("", address.Text + port.Text);
            Assert.False(address.Enabled || port.Enabled || credentials.Enabled);
            tabs.SelectedTab = Behind.Get<TabPage>(form, "tabPage1");
            Assert.Same(Behind.Get<TabPage>(form, "tabPage1"), tabs.SelectedTab);
            form.Dispose();
        }

        [Fact]
        public void AboutShowsTheAboutTab()
        {
            frmMAIN form = Behind.Form();
            Behind.Click(form, "toolStripMenuItem1_Click");
            Assert.Same(Behind.Get<TabPage>(form, "tabPage4"), Behind.Get<TabControl>(form, "tabControl1").SelectedTab);
            form.Dispose();
        }
    }
}
