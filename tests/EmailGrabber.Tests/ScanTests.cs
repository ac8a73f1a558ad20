/*
 * Runs the main form end to end against the local web server that the shared StandIn fixture
 * starts, with every fetch sent through it as a proxy. Scan fills keyword, location and source,
 * points the proxy settings at the fixture's port and clicks Go, then returns at once. Each test
 * therefore waits until none of the ten background workers is busy and the status bar shows the
 * expected text. Only after that are the list rows read, put into PLUMBERS order and compared.
 */
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;
using ZenreRo.com___Email_Grabber;

namespace EmailGrabber.Tests
{
    public class ScanTests : IClassFixture<StandIn>
    {
        readonly StandIn web;

        public ScanTests(StandIn web)
        {
            this.web = web;
        }

        // The plumbers of Springfield in the stand-in's listings.csv: name, address, phone, website.
        // They hold the cases the parsers clean: the apostrophe entity, a phone given as filler
        // text, and a website given as a label or not at all.
        static readonly string[][] PLUMBERS =
        {
            new[] { "Joe's Plumbing", "12 Elm St, Springfield, IL", "(217) 555-0101", "http://joesplumbing.example" },
            new[] { "Acme Pipe Works", "40 Main St, Springfield, IL", "(217) 555-0102", "http://acmepipe.example" },
            new[] { "Flow Masters", "7 Oak Ave, Springfield, IL", "(217) 555-0103", "" },
            new[] { "Drain Pros", "99 Lake Rd, Springfield, IL", "(217) 555-0104", "http://drainpros.example" },
            new[] { "Rapid Rooter", "3 Pine St, Springfield, IL", "", "http://rapidrooter.example" },
            new[] { "Springfield Plumbing Co", "210 Center St, Springfield, IL", "(217) 555-0106", "http://springfieldplumbing.example" },
            new[] { "Pipe Dream Plumbing", "58 Maple Ave, Springfield, IL", "(217) 555-0107", "http://pipedream.example" },
            new[] { "Leak Busters", "14 Birch Ln, Springfield, IL", "(217) 555-0108", "http://leakbusters.example" },
        };

        /// <summary>
        /// Returns as soon as Go is clicked, while workers may still be running, so callers must
        /// wait before they read any result.
        /// </summary>
        frmMAIN Scan(string source, string keyword = "plumber", string location = "Springfield")
        {
            frmMAIN form = Behind.Form();
            // The proxy settings go in before the click, so they are already set when the scan
            // starts.
            StandIn.UseProxy(form, web.Port);
            Behind.Get<TextBox>(form, "tbURL").Text = keyword;
            Behind.Get<TextBox>(form, "tbLOC").Text = location;
            ComboBox sources = Behind.Get<ComboBox>(form, "cbSE");
            // A source name that is not in the list gives IndexOf −1, which leaves the combo box
            // with nothing selected.
            sources.SelectedIndex = sources.Items.IndexOf(source);
            Behind.Click(form, "cmdGO_Click");
            return form;
        }

        static bool Scanning(frmMAIN form)
        {
            // True while any of the ten named workers is busy. The waits pair it with the status
            // text, so neither one alone ends a wait.
            return new[] { "BW1", "BW2", "BW3", "BW4", "BWE1", "BWE2", "BWE3", "BWE4", "BWE5", "BWE6" }
                .Any(worker => Behind.Get<System.ComponentModel.BackgroundWorker>(form, worker).IsBusy);
        }

        static string Status(frmMAIN form)
        {
            return Behind.Get<ToolStripStatusLabel>(form, "sbST").Text;
        }

        /// <summary>The list's rows in the order of the stand-in's data: the workers add the pages as they arrive.</summary>
        static string[][] Rows(frmMAIN form, int cells = 4)
        {
            string[] names = PLUMBERS.Select(p => p[0]).ToArray();
            // Keeps the first cells columns of each row and sorts by the name's index in PLUMBERS,
            // so arrival order does not matter. For example, rows that arrive as the fourth
            // listing and then the first get keys 3 and 0 and swap places. A name not in PLUMBERS
            // gets −1 and sorts first.
            return Behind.Rows(form).Select(row => row.Take(cells).ToArray()).OrderBy(row => System.Array.IndexOf(names, row[0])).ToArray();
        }

        [Fact]
        public void GoListsTheMatchingBusinessesOfEveryResultPage()
        {
            frmMAIN form = Scan("Yellow Pages US");
            Behind.WaitFor(() => !Scanning(form) && Status(form) == "Scan Complete.");
            Assert.Equal(PLUMBERS, Rows(form));
            // Ten pages per search are expected and all of them taken; lblCF must read 8, the
            // number of rows in PLUMBERS.
            Assert.Equal("10 / 10", Behind.Get<Label>(form, "lblSU").Text);
            Assert.Equal("8", Behind.Get<Label>(form, "lblCF").Text);
            form.Dispose();
        }

        [Fact]
        public void EverySourceGivesTheBusinessesThroughItsOwnParser()
        {
            string[] sources = { "Bing (Worldwide)", "Google (Worldwide)", "Superpages.com", "Yahoo Canada", "Yahoo US", "Yahoo UK",
                "Yellow Pages Australia", "Yellow Pages Canada", "Yellow Pages Ireland", "Yellow Pages US", "Yellow Pages UK", "Yellowee US & Canada" };
            foreach (string source in sources)
            {
                // Each source gets a fresh form that is disposed at the end of its turn, so no
                // rows or worker state carry over to the next source.
                frmMAIN form = Scan(source);
                Behind.WaitFor(() => !Scanning(form) && Status(form) == "Scan Complete.");
                // Yellowee's listings carry no website, so its parser has no website step.
                string[][] expected = PLUMBERS.Select(p => source == "Yellowee US & Canada" ? new[] { p[0], p[1], p[2], "" } : p).ToArray();
                // The message lists the rows actually found, so a failure names the source and
                // what its parser gave.
                Assert.True(expected.SequenceEqual(Rows(form), new RowComparer()), source + " gave " + string.Join(" | ", Rows(form).Select(r => string.Join(";", r))));
                form.Dispose();
            }
        }

        class RowComparer : System.Collections.Generic.IEqualityComparer<string[]>
        {
            public bool Equals(string[] x, string[] y) { return x.SequenceEqual(y); }
            /// <summary>
            /// Hashes by length only; rows that SequenceEqual calls equal always have the same
            /// length, so equal rows hash alike.
            /// </summary>
            public int GetHashCode(string[] row) { return row.Length; }
        }

        [Fact]
        public void GoRefusesAnEmptyKeywordOrLocationAndAMissingSource()
        {
            frmMAIN form = Behind.Form();
            // The first click runs with the fields as a new form has them. Next only the location
            // is empty, and last both fields are filled but no source is chosen; each step expects
            // its own refusal text.
            Assert.Equal("Enter keyword and Location", Behind.Message(() => Behind.Click(form, "cmdGO_Click")));
            Behind.Get<TextBox>(form, "tbURL").Text = "plumber";
            Behind.Get<TextBox>(form, "tbLOC").Text = "";
            Assert.Equal("Enter keyword and Location", Behind.Message(() => Behind.Click(form, "cmdGO_Click")));
            Behind.Get<TextBox>(form, "tbLOC").Text = "Springfield";
            Assert.Equal("Select search engine.", Behind.Message(() => Behind.Click(form, "cmdGO_Click")));
            form.Dispose();
        }

        [Fact]
        public void StopTakesNoFurtherPagesAndGoesBackToReady()
        {
            frmMAIN form = Behind.Form();
            Assert.Equal("No process is running.", Behind.Message(() => Behind.Click(form, "cmdSTOP_Click")));
            form.Dispose();

            form = Scan("Yellow Pages US");
            // Stop comes right after Go. The four BW workers each finish the page they hold, so 4
            // of 10 pages count, and by the expected rows all eight businesses are still listed.
            Behind.Click(form, "cmdSTOP_Click");
            Behind.WaitFor(() => !Scanning(form) && Status(form) == "Ready.");
            Assert.Equal("4 / 10", Behind.Get<Label>(form, "lblSU").Text);
            Assert.Equal(PLUMBERS, Rows(form));
            form.Dispose();
        }

        [Fact]
        public void EachDownloaderGivesItsConnectionBackForTheNextFetch()
        {
            // Two connections to one proxy at most: one never given back makes the third fetch time out.
            foreach (string downloader in new[] { "GETHTML7", "GETHTML8", "GETHTML9", "GETHTML10" })
            {
                for (int fetch = 0; fetch < 3; fetch++)
                {
                    // Each downloader is a public static method found by name. It is called with
                    // the first website, the proxy address and port boxes, and two empty boxes. A
                    // missing name makes GetMethod return null, and the call then throws.
                    string page = (string)typeof(cGETHTML).GetMethod(downloader).Invoke(null, new object[]
                        { PLUMBERS[0][3], new TextBox { Text = "127.0.0.1" }, new MaskedTextBox { Text = web.Port.ToString() }, new TextBox(), new MaskedTextBox() });
                    Assert.Contains("Contact", page);
                }
            }
        }

        [Fact]
        public void GoFindEmailsAndTheListButtonsWaitForTheFourthWorkers()
        {
            // A proxy that takes the connection and never answers keeps the fourth workers busy.
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            // Port 0 lets the system pick a free port. The listener is started but never accepts,
            // so connections queue and get no reply.
            silent.Start();
            frmMAIN form = Behind.Form("0", PLUMBERS.Take(4).Select(p => p.Concat(new[] { "" }).ToArray()).ToArray());
            StandIn.UseProxy(form, ((IPEndPoint)silent.LocalEndpoint).Port);
            Behind.Get<string[]>(form, "URL")[4] = PLUMBERS[0][3];
            // As after Stop: each takes its one page and no further one.
            Behind.Get<Label>(form, "lblCANCEL").Text = "Y";
            Behind.Get<BackgroundWorker>(form, "BW4").RunWorkerAsync();
            // Starting both workers makes Scanning true for the clicks below, so every button
            // meets a running scan.
            Behind.Get<BackgroundWorker>(form, "BWE4").RunWorkerAsync();

            // Find Emails refuses with a single period, while the other buttons below use three.
            Assert.Equal("Scan in progress.", Behind.Message(() => Behind.Click(form, "cmdEMAIL_Click")));
            Behind.Get<TextBox>(form, "tbURL").Text = "plumber";
            Behind.Get<TextBox>(form, "tbLOC").Text = "Springfield";
            Behind.Get<ComboBox>(form, "cbSE").SelectedItem = "Yellow Pages US";
            Assert.Equal("Scan in progress...", Behind.Message(() => Behind.Click(form, "cmdGO_Click")));
            foreach (string button in new[] { "cmdIMPORT_Click", "CMDRD_Click", "cmdSAVE_Click" })
            {
                Assert.Equal("Scan in progress...", Behind.Message(() => Behind.Click(form, button)));
            }
            // Only the four seeded rows are listed, so none of the refused buttons added or
            // removed a row.
            Assert.Equal(4, Behind.Rows(form).Length);
            // The listener is stopped before the wait, and the form is disposed only once no
            // worker is busy.
            silent.Stop();
            Behind.WaitFor(() => !Scanning(form));
            form.Dispose();
        }

        [Fact]
        public void FindEmailsFillsEachRowFromItsWebsitesContactPage()
        {
            frmMAIN form = Scan("Yellow Pages US");
            Behind.WaitFor(() => !Scanning(form) && Status(form) == "Scan Complete.");
            Behind.Click(form, "cmdEMAIL_Click");
            Behind.WaitFor(() => !Scanning(form) && Status(form) == "Scan Complete.");
            string[] expected =
            {
                "joe@joesplumbing.example", "info@acmepipe.example,sales@acmepipe.example", "", "", "help@rapidrooter.example",
                "contact@springfieldplumbing.example", "hello@pipedream.example", "service@leakbusters.example",
            };
            // Only the fifth column is compared, in PLUMBERS order. The third listing has no
            // website and the fourth is expected to yield no address, so both are empty. The
            // second listing gets two addresses joined by a comma.
            Assert.Equal(expected, Rows(form, 5).Select(row => row[4]).ToArray());
            form.Dispose();
        }
    }
}
