/*
 * Collects business contacts from listing search sites into lvEMAIL, then looks for email
 * addresses on each contact's website. cmdGO_Click builds a search URL from the keyword, the
 * location and the chosen site, has cMAIN fill lbLINKS with result pages, and RUN starts four
 * workers (BW1 to BW4) that take pages from lbLINKS in turn; cDETAILS parses each page into list
 * rows. cmdEMAIL_Click starts a second pass with up to six workers (BWE1 to BWE6) that stride
 * through the rows and append the addresses they find. Both passes share the ACCESSED cursor, the
 * URL and HTMLSOURCE slots, and the hidden lblCANCEL text as a stop flag. Worker results are
 * merged only in RunWorkerCompleted handlers, which run on the UI thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using System.Media;
using com.softwarekey.ClientLib.InstantPLUS;
using ZenreRo.com___Email_Grabber.Properties;
namespace ZenreRo.com___Email_Grabber
{
    public partial class frmMAIN : Form
    {
        
        public static int LIMIT = 50000;

        /// <summary>
        /// Index of the last lbLINKS entry (or list row) handed to a worker; -1 means none yet, so
        /// the first increment yields index 0. It is changed only by RUN, cmdEMAIL_Click, pCLEAR
        /// and the completed handlers, all on the UI thread, so the DoWork methods never touch it.
        /// </summary>
        private int ACCESSED = -1;

        public frmMAIN()
        {
            InitializeComponent();
        }

        private void cmdGO_MH(object sender, EventArgs e)
        {
            TT.Show("Start Scan", cmdGO, 20, -20, 500);
        }

        /// <summary>
        /// Writes every list row to a file the user picks, in one of three layouts chosen by SAVEAS
        /// ("CSV", "TEXT" or "RTF"). The content is built whether or not the dialog is confirmed,
        /// but it is written only on OK. Any other SAVEAS value leaves the dialog with its previous
        /// filter and writes nothing.
        /// </summary>
        private void pSAVE(string SAVEAS)
        {

            // do the save function
            string TXTFILE = "";

            if (SAVEAS == "CSV")
            {
                SV.Filter = "CSV Files (*.csv)|*.csv";
                SV.FileName = "Contact List";
                SV.Title = "Save as CSV File";
            }

            if (SAVEAS == "TEXT")
            {
                SV.Filter = "TEXT files (*.txt)|*.txt";
                SV.FileName = "Contact List";
                SV.Title = "Save as Text File";
            }
            if (SAVEAS == "RTF")
            {
                SV.Filter = "RTF Files (*.rtf)|*.rtf";
                SV.FileName = "Contact List";
                SV.Title = "Save as RTF File";
            }
            StringBuilder SAVECONTENT = new StringBuilder();

            // The dialog is shown before the content is built, so the result is kept in RES and
            // checked only at the end.
            DialogResult RES = SV.ShowDialog();
            // CSV FORMAT

            if (SAVEAS == "CSV")
            {
                // Each data line holds five fields in this order: name, contact number (column 2),
                // website (column 3), one email, address (column 1). cmdIMPORT_Click reads fields
                // in the same order, so a saved CSV can be loaded back.
                SAVECONTENT.Append("COMPANY NAME,CONTACT NUMBER,WEBSITE,E-MAIL ADDRESS,STREET,CITY,STATE/COUNTRY" + Environment.NewLine);
                foreach (ListViewItem LI in lvEMAIL.Items)
                {

                    foreach (string ADD1 in LI.SubItems[4].Text.Split(','))
                    {
                        SAVECONTENT.Append(LI.Text.Replace(",", "-") + "," + LI.SubItems[2].Text + "," + LI.SubItems[3].Text + "," + ADD1 + "," + LI.SubItems[1].Text + Environment.NewLine);



                    }
                }
            }

            // The RTF choice writes the same tab-separated plain text as TEXT; only the file
            // filter and title differ. The contact number has its commas removed here, while the
            // CSV branch leaves them as they are.
            if (SAVEAS == "TEXT" | SAVEAS == "RTF")
            {
                foreach (ListViewItem LI in lvEMAIL.Items)
                {
                    foreach (string ADD1 in LI.SubItems[4].Text.Split(','))
                    {
                        TXTFILE = TXTFILE + LI.Text.Replace(",", "-") + "\t" + LI.SubItems[2].Text.Replace(",", "") + "\t" + LI.SubItems[3].Text + "\t" + ADD1 + "\t" + LI.SubItems[1].Text + Environment.NewLine;
                    }


                }
                SAVECONTENT.Append(TXTFILE);
            }





            // StreamWriter opened on a path replaces any existing file of that name.
            if (RES == DialogResult.OK)
            {
                StreamWriter saveFILE = new StreamWriter(SV.FileName);
                saveFILE.Write(SAVECONTENT.ToString());
                saveFILE.Close();

            }
            TXTFILE = "";

        }
        /// <summary>
        /// Puts every row on the clipboard as one comma-joined line: name, address, contact number,
        /// website, email. The fields are not quoted, so commas inside a field are carried through
        /// unchanged.
        /// </summary>
        private void pCOPY()
        {
            if (lvEMAIL.Items.Count == 0)
            {
                MessageBox.Show("No Items to copy");
                return;
            }
            StringBuilder COPIER = new StringBuilder();
            string NEWLINE;

            foreach (ListViewItem LIST in lvEMAIL.Items)
            {

                NEWLINE = LIST.SubItems[1].Text + "," + LIST.SubItems[2].Text + "," + LIST.SubItems[3].Text + "," + LIST.SubItems[4].Text;
                COPIER.Append(LIST.Text + "," + NEWLINE + Environment.NewLine);

            }
            Clipboard.SetDataObject(COPIER.ToString());


        }
        /// <summary>
        /// Resets both lists and the scan cursor, and clears the stop flag so that workers started
        /// afterwards keep chaining.
        /// </summary>
        private void pCLEAR()
        {

            lvEMAIL.Items.Clear();
            lbLINKS.Items.Clear();
            ACCESSED = -1;
            lblCANCEL.Text = "N";

        }
        /// <summary>
        /// Refreshes the scan progress after each page worker finishes and detects the end of the
        /// scan. The progress maximum is the last lbLINKS index, so ACCESSED can be used directly
        /// as the bar value; the completed handlers never raise it past lbLINKS.Items.Count - 1.
        /// </summary>
        private void pUPDATE()
        {
            if (lbLINKS.Items.Count > 0)
            {
                sbPB1.Maximum = lbLINKS.Items.Count - 1;
            }
            else
            {
                sbPB1.Maximum = 0;
            }

            if (ACCESSED > -1)
            {
                sbPB1.Value = ACCESSED;
            }
            else
            {
                sbPB1.Value = 0;
            }
           
            
            // ACCESSED is zero-based, so with 10 links and ACCESSED at 9 this shows "10 / 10".
            lblSU.Text = (ACCESSED+1).ToString() + " / " + lbLINKS.Items.Count;
            lblCF.Text = lvEMAIL.Items.Count.ToString();

            lblCF.Text = lvEMAIL.Items.Count.ToString();

            // The scan is over only when the last link has been handed out and none of the four
            // workers is still running. A worker's IsBusy is already false inside its own
            // completed handler unless that handler restarted it, so the last of the four to
            // finish is the one that sees all of them idle.
            if (ACCESSED == lbLINKS.Items.Count-1 && BW1.IsBusy == false && BW2.IsBusy == false && BW3.IsBusy == false && BW4.IsBusy == false)
            {
                // PLAY makes the sound and the minE reset happen once per scan, even though
                // several handlers can reach this point after the last link has been handed out.
                if (PLAY == 'Y')
                {
                    minE[2] = 0;
                    minE[3] = 0;
                    minE[4] = 0;
                    minE[5] = 0;
                    minE[1] = 0;
                    minE[6] = 0;
                    SoundPlayer simpleSound = new SoundPlayer();
                    simpleSound.Stream = (Resources.Twinkle_Sounds);
                    
                    simpleSound.Play();
                    PLAY = 'N';
                    sbPB1.Visible = false;
                }
                
                sbPB1.Visible = false;
                sbST.Text = "Scan Complete.";
                sbST.Image = Resources.yes;

                
            }
        }
        /// <summary>
        /// Completion check for the email pass; each BWE handler calls it when that worker stops
        /// chaining, and it acts only once all six are idle and PLAY is still 'Y'.
        /// </summary>
        private void pUPDATE2()
        {
            
            if (BWE1.IsBusy == false && BWE2.IsBusy == false && BWE3.IsBusy == false && BWE4.IsBusy == false && BWE5.IsBusy == false && BWE6.IsBusy == false && PLAY == 'Y')
            {
                PLAY = 'N';
                sbPB1.Visible = false;
                sbST.Text = "Scan Complete.";
                sbST.Image = Resources.yes;
                pictureBox1.Visible = false;
                SoundPlayer simpleSound = new SoundPlayer();
                simpleSound.Stream = (Resources.Twinkle_Sounds);
                simpleSound.Play();
                
                
            }

        }
        /// <summary>
        /// lblISTRIAL holds "1" for an evaluation licence and "0" otherwise, as set in Form1_Load;
        /// any other text does nothing.
        /// </summary>
        private void cmdCOPY_Click(object sender, EventArgs e)
        {
            if (lblISTRIAL.Text == "1")
            {
                MessageBox.Show("Copying is disabled in the evaluation version");
            }
            if (lblISTRIAL.Text == "0")
            {
                pCOPY();
            }
        }

        private void cmdCOPY_MH(object sender, EventArgs e)
        {
            TT.Show("Copy Items", cmdCOPY, 20, -20, 500);
        }

        /// <summary>
        /// Appends rows from a CSV file to the list without clearing it first; refused while any
        /// page worker is running.
        /// </summary>
        private void cmdIMPORT_Click(object sender, EventArgs e)
        {
            if (BWGETLINKS.IsBusy | BW1.IsBusy | BW2.IsBusy | BW3.IsBusy | BW4.IsBusy)
            {
                MessageBox.Show("Scan in progress...");
                return;

            }

            OpenFileDialog fopen = new OpenFileDialog();
            fopen.Filter = "CSV Files (*.csv)|*.csv";

            if (fopen.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Lines are split on every comma with no quote handling. A header line is not
                    // skipped: its first field is not empty, so it becomes a row like any other.
                    StreamReader fAllLines = new StreamReader(File.OpenRead(fopen.FileName));

                    lvEMAIL.BeginUpdate();
                    while (!fAllLines.EndOfStream)
                    {
                        string strlnData = fAllLines.ReadLine();
                        string[] strarrlnData;
                        strarrlnData = strlnData.Split(',');

                        // Lines whose first field is empty are skipped. A line with only one field
                        // adds a row that has the name and no sub-items.
                        if (strarrlnData[0] != "")
                        {
                            ListViewItem lvSEARCH = lvEMAIL.Items.Add(strarrlnData[0]);

                            if (strarrlnData.Length > 1)
                            {
                                // Padding to at least five fields lets short lines fill the
                                // missing columns with null instead of going out of range.
                                Array.Resize(ref strarrlnData, Math.Max(strarrlnData.Length, 5));
                                string CE;
                                CE = "";
                                if (strarrlnData.Length > 5)
                                {
                                    CE = strarrlnData[5];
                                }
                                if (strarrlnData.Length > 6)
                                {
                                    CE += strarrlnData[6];
                                }
                                lvSEARCH.SubItems.Add(strarrlnData[4] + CE);
                                lvSEARCH.SubItems.Add(strarrlnData[1]);
                                lvSEARCH.SubItems.Add(strarrlnData[2]);
                                lvSEARCH.SubItems.Add(strarrlnData[3]);
                            }

                        }


                    }
                    lvEMAIL.EndUpdate();
                    fAllLines.Close();
                }
                catch (Exception imex)
                {
                    MessageBox.Show(imex.Message); 
                }

            }

        }

        private void cmdIMPORT_MH(object sender, EventArgs e)
        {
            TT.Show("Import Contacts", cmdIMPORT, 20, -20, 500);
        }

        /// <summary>
        /// Removes rows that repeat an earlier row's name, address and contact number, keeping the
        /// first row's website and email. ContainsValue scans every stored key, so the cost grows
        /// with the square of the row count.
        /// </summary>
        private void CMDRD_Click(object sender, EventArgs e)
        {

            if (BWGETLINKS.IsBusy | BW1.IsBusy | BW2.IsBusy | BW3.IsBusy | BW4.IsBusy)
            {
                MessageBox.Show("Scan in progress...");
            }
            else
            {
                Hashtable hCLEAN = new Hashtable();
                Hashtable hCLEAN2 = new Hashtable();
                int ctr_cl = 0;

                foreach (ListViewItem LV in lvEMAIL.Items)
                {
                    // Rows are matched by joining three columns with '^'. Two rows that differ
                    // only in website or email count as duplicates, and only the first survives.
                    if (hCLEAN.ContainsValue(LV.Text + "^" + LV.SubItems[1].Text + "^" + LV.SubItems[2].Text) == false)
                    {
                        hCLEAN[ctr_cl] = LV.Text + "^" + LV.SubItems[1].Text + "^" + LV.SubItems[2].Text;
                        // hCLEAN and hCLEAN2 share the counter key, so entry n of each describes
                        // the same surviving row, in original order.
                        hCLEAN2[ctr_cl] = LV.SubItems[3].Text + "^" + LV.SubItems[4].Text;
                        ctr_cl++;
                    }

                }

                lvEMAIL.Items.Clear();

                string[] ARRLIST1 = new string[4];
                string[] ARRLIST2 = new string[4];
                for (int ctr = 0; ctr < ctr_cl; ctr++)
                {

                    // Each row is rebuilt by splitting on '^', which restores the five columns in
                    // the order the list uses.
                    ARRLIST1 = hCLEAN[ctr].ToString().Split('^');
                    ARRLIST2 = hCLEAN2[ctr].ToString().Split('^');

                    ListViewItem LV = lvEMAIL.Items.Add(ARRLIST1[0]);
                    LV.SubItems.Add(ARRLIST1[1]);
                    LV.SubItems.Add(ARRLIST1[2]);
                    LV.SubItems.Add(ARRLIST2[0]);
                    LV.SubItems.Add(ARRLIST2[1]);


                }

            }
            // This runs even when the scan-in-progress message was shown, and it then just
            // refreshes the count.
            lblCF.Text = lvEMAIL.Items.Count.ToString();
        }


        private void CMDRD_MH(object sender, EventArgs e)
        {
            TT.Show("Remove Duplicate Contacts", CMDRD, 20, -20, 500);
        }

        /// <summary>
        /// Sets the stop flag, which workers read only when they finish a page. A fetch that is
        /// already running completes before the chain stops, so T1 is started to reset the status
        /// bar once everything is idle.
        /// </summary>
        private void cmdSTOP_Click(object sender, EventArgs e)
        {
            // The flag is set even when nothing is running; cmdGO_Click and cmdEMAIL_Click clear
            // it again before starting.
            lblCANCEL.Text = "Y";
            if (BWGETLINKS.IsBusy | BW1.IsBusy | BW2.IsBusy | BW3.IsBusy | BW4.IsBusy | BWE1.IsBusy | BWE2.IsBusy | BWE3.IsBusy | BWE4.IsBusy | BWE5.IsBusy | BWE6.IsBusy)
            {
                lblCANCEL.Text = "Y";
                pictureBox1.Visible = true;
                T1.Start();

            }
            else
            {
                MessageBox.Show("No process is running.");
            }
        }

        private void cmdSTOP_MH(object sender, EventArgs e)
        {
            TT.Show("Stop", cmdSTOP, 20, -20, 500);
        }

        private void cmdOPTION_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage2;
        }

        private void cmdOPTION_MH(object sender, EventArgs e)
        {
            TT.Show("Option", cmdOPTION, 20, -20, 500);
        }

        /// <summary>
        /// The save menu opens below the button only for a full licence and only when no page
        /// worker is running.
        /// </summary>
        private void cmdSAVE_Click(object sender, EventArgs e)
        {
            if (lblISTRIAL.Text == "0")
            {
                if (BWGETLINKS.IsBusy | BW1.IsBusy | BW2.IsBusy | BW3.IsBusy | BW4.IsBusy)
                {
                    MessageBox.Show("Scan in progress...");
                }
                else
                {
                    cmsSAVE.Show(cmdSAVE, 0, cmdSAVE.Height);
                }
                
            }
            if (lblISTRIAL.Text == "1")
            {
                MessageBox.Show("Saving is disabled in the evaluation version");
            }
        }

        private void cmdSAVE_MH(object sender, EventArgs e)
        {
            TT.Show("Save", cmdSAVE, 20, -20, 500);
        }
        /// <summary>
        /// Hands the first four links to the four page workers; from then on each completed handler
        /// claims the next link itself. Requires lbLINKS to hold at least four entries, since
        /// indices 0 to 3 are read without a check. ACCESSED is left at 3.
        /// </summary>
        private void RUN()
        {
            lblSU.Text = "";
            lblCF.Text = "";
            ACCESSED++;
            URL[1] = lbLINKS.Items[ACCESSED].ToString();
            BW1.RunWorkerAsync();
            ACCESSED++;
            URL[2] = lbLINKS.Items[ACCESSED].ToString();
            BW2.RunWorkerAsync();
            ACCESSED++;
            URL[3] = lbLINKS.Items[ACCESSED].ToString();
            BW3.RunWorkerAsync();
            ACCESSED++;
            URL[4] = lbLINKS.Items[ACCESSED].ToString();
            BW4.RunWorkerAsync();
            
        }
        public string mSE = string.Empty; // main SE

        /// <summary>
        /// One slot per worker, at indices 1 to 6: a worker reads its URL slot and writes its
        /// HTMLSOURCE slot. The scan pass and the email pass use the same slots.
        /// </summary>
        private string[] HTMLSOURCE = new string[10];
        private string[] URL = new string[10];
        
        /// <summary>
        /// Passes the page fetched by the given worker to the cDETAILS parser that matches the
        /// selected site; the parser adds rows to lvEMAIL. It compares SEARCHENGINE, set when a
        /// list entry is selected, so a value that matches no name parses nothing.
        /// </summary>
        private void GETSOURCE(int THREAD)
        {
            if (SEARCHENGINE == "Bing (Worldwide)")
            {

                cDETAILS.BING(HTMLSOURCE[THREAD], lvEMAIL);
            }

            if (SEARCHENGINE == "Google (Worldwide)")
            {

                cDETAILS.GOOGLE(HTMLSOURCE[THREAD], lvEMAIL);
            }
            if (SEARCHENGINE == "Yellowee US & Canada")
            {

                cDETAILS.DIRUSCA(HTMLSOURCE[THREAD], lvEMAIL);
            }
            if (SEARCHENGINE == "Superpages.com")
            {

                cDETAILS.SP(HTMLSOURCE[THREAD], lvEMAIL);
            }
            if (SEARCHENGINE == "Yahoo Canada")
            {

                cDETAILS.YAHOOCANADA(HTMLSOURCE[THREAD], lvEMAIL);
            }
            if (SEARCHENGINE == "Yahoo US")
            {

                cDETAILS.YAHOOUS(HTMLSOURCE[THREAD], lvEMAIL);
            }
            if (SEARCHENGINE == "Yahoo UK")
            {

                cDETAILS.YAHOOUK(HTMLSOURCE[THREAD], lvEMAIL);
            }
            if (SEARCHENGINE == "Yellow Pages Australia")
            {

                cDETAILS.YPAU(HTMLSOURCE[THREAD], lvEMAIL);
            }
            if (SEARCHENGINE == "Yellow Pages Canada")
            {

                cDETAILS.YPCA(HTMLSOURCE[THREAD], lvEMAIL);
            }
            if (SEARCHENGINE == "Yellow Pages US")
            {

                cDETAILS.YPUS(HTMLSOURCE[THREAD], lvEMAIL);
            }
            if (SEARCHENGINE == "Yellow Pages UK")
            {

                cDETAILS.YPUK(HTMLSOURCE[THREAD], lvEMAIL);
            }
            if (SEARCHENGINE == "Yellow Pages Ireland")
            {

                cDETAILS.YPIE(HTMLSOURCE[THREAD], lvEMAIL);
            }

        }
        /// <summary>
        /// Current row index for each email worker, at indices 1 to 6; the worker's next row is
        /// this plus ADDER.
        /// </summary>
        private int[] minE = new int[10];
        /// <summary>
        /// Layout state used by Form1_Resize: 'Y' means the normal layout, 'N' the enlarged one. It
        /// starts as 'a' so that resize events before Form1_Load do nothing.
        /// </summary>
        private char DOTHIS = 'a';
        /// <summary>
        /// Starts a scan: it checks the inputs, builds the search URL for the selected site, resets
        /// the list, has cMAIN collect result-page links into lbLINKS, then calls RUN. Keyword and
        /// location are joined into the URL as typed, with no encoding; for example, Bing with
        /// "plumbers" and "Boston" gives "...?q=plumbers+Boston".
        /// </summary>
        private void cmdGO_Click(object sender, EventArgs e)
        {


            if (BWGETLINKS.IsBusy | BW1.IsBusy | BW2.IsBusy | BW3.IsBusy | BW4.IsBusy)
            {

                MessageBox.Show("Scan in progress...");
                return;
            }

            // PLAY is armed before the input check, so a rejected start leaves it at 'Y'.
            PLAY = 'Y';
            lblCANCEL.Text = "N";
            ACCESSED = -1; // reset top -1 for scanning

            // The grey placeholder text counts as empty, so these literals must match the ones in
            // the Enter, Click and Leave handlers.
            if (tbURL.Text == "" | tbURL.Text == "Enter keyword here...." | tbLOC.Text == "" | tbLOC.Text == "Enter location here....")
            {
                MessageBox.Show("Enter keyword and Location");
                return;
            }

            


            // bing
            if (cbSE.Text == "Bing (Worldwide)")
            {

                // start the analyzer
                URL[1] = "http://www.bing.com/local/default.aspx?q=" + tbURL.Text + "+" + tbLOC.Text;
                // pCLEAR runs after the URL is built and before the links are collected, so
                // lbLINKS holds only this search's links when RUN reads it straight after the GRAB
                // call returns.
                pCLEAR();
                cMAIN.GRABBING(URL[1], lbLINKS);

            }
            // Google 
            if (cbSE.Text == "Google (Worldwide)")
            {

                // start the analyzer
                URL[1] = "http://maps.google.com/maps?q=" + tbURL.Text + "+" + tbLOC.Text;
                pCLEAR();
                cMAIN.GRABGOOGLEPAGES(URL[1], lbLINKS);

            }
            // Superpages.com
            if (cbSE.Text == "Superpages.com")
            {

                // start the analyzer
                URL[1] = "http://yellowpages.superpages.com/listings.jsp?C=" + tbURL.Text + "+" + tbLOC.Text + "&adPI=AFFILIATE_ID";
                pCLEAR();
                cMAIN.GRABSUPERPAGES(URL[1], lbLINKS);


            }
            // Yahoo US
            if (cbSE.Text == "Yahoo US")
            {

                // start the analyzer
                URL[1] = "http://local.search.yahoo.com/search?p=" + tbURL.Text + "&addr=" + tbLOC.Text;
                pCLEAR();
                cMAIN.GRABYAHOOUSPAGES(URL[1], lbLINKS);


            }
            // Yahoo UK
            if (cbSE.Text == "Yahoo UK")
            {

                // start the analyzer
                URL[1] = "http://uk.local.yahoo.com/search.html?p=" + tbURL.Text + "&poi=" + tbLOC.Text;
                pCLEAR();
                cMAIN.GRABYAHOOUKPAGES(URL[1], lbLINKS);


            }
            // Yellow Pages US
            if (cbSE.Text == "Yellow Pages US")
            {

                // start the analyzer
                URL[1] = "http://www.yellowpages.com/" + tbLOC.Text + "/" + tbURL.Text;
                pCLEAR();
                cMAIN.GRABYPUS(URL[1], lbLINKS);


            }

            // Yellow Pages UK
            if (cbSE.Text == "Yellow Pages UK")
            {

                // start the analyzer
                URL[1] = "http://www.yell.com/ucs/UcsSearchAction.do?keywords=" + tbURL.Text + "&location=" + tbLOC.Text;
                pCLEAR();
                cMAIN.GRABYPUK(URL[1], lbLINKS);


            }

            // Yellow Pages Australia
            if (cbSE.Text == "Yellow Pages Australia")
            {

                // start the analyzer
                URL[1] = "http://www.yellowpages.com.au/search/listings?clue=" + tbURL.Text + "&locationClue=" + tbLOC.Text;
                pCLEAR();
                cMAIN.GRABYPAU(URL[1], lbLINKS);


            }

            // Yahoo Canada
            if (cbSE.Text == "Yahoo Canada")
            {

                // start the analyzer
                URL[1] = "http://yahoo.aws.yellowpages.ca/search/si/AFFILIATE_ID/" + tbURL.Text + "/" + tbLOC.Text;
                pCLEAR();
                cMAIN.GRABYCA(URL[1], lbLINKS);


            }
            // Yellow Pages Canada
            if (cbSE.Text == "Yellow Pages Canada")
            {
                URL[1] = "http://www.yellowpages.ca/search/si/AFFILIATE_ID/" + tbURL.Text + "/" + tbLOC.Text;
                pCLEAR();
                cMAIN.GRABYPCA(URL[1], lbLINKS);
            }

            // Yellow Pages US & Canada
            if (cbSE.Text == "Yellowee US & Canada")
            {
                URL[1] = "http://www.yellowee.com/search?what=" + tbURL.Text + "&where=" + tbLOC.Text + "&nospell=false";
                pCLEAR();
                cMAIN.GRABDUSCA(URL[1], lbLINKS);
            }

            // Yellow Pages Ireland
            if (cbSE.Text == "Yellow Pages Ireland")
            {

                // start the analyzer

                URL[1] = "http://www.goldenpages.ie/q/business/advanced/where/" + tbLOC.Text + "/what/" + tbURL.Text + "/AFFILIATE_ID";
                pCLEAR();
                cMAIN.GRABYPIE(URL[1], lbLINKS);


            }
            

            // The scan starts only when a site name has replaced the combo's initial text "Search
            // Engine".
            if (cbSE.Text != "Search Engine")
            {
                sbST.Image = Resources.BUSY;
                sbST.Text = "Scanning...";
                sbPB1.Visible = true;
                RUN();
            }
            else
            {
                MessageBox.Show("Select search engine.");
            }
        }



        /// <summary>
        /// Runs on a worker thread: it fetches the page in URL[1] using the proxy controls and
        /// stores the HTML in slot 1. Any exception stores "" so that the completed handler skips
        /// parsing.
        /// </summary>
        private void BW1_DOWORK(object sender, DoWorkEventArgs e)
        {
            try
            {
                HTMLSOURCE[1] = cGETHTML.GETHTML1(URL[1], tbPA, tbPO, tbUN, tbPW);
            }
            catch
            {
                HTMLSOURCE[1] = "";
            }
        }

        /// <summary>
        /// Runs on the UI thread. It parses the fetched page, then claims the next unvisited link
        /// for this same worker. This is how four workers share one queue: with 10 links RUN hands
        /// out 0 to 3, and whichever worker finishes first takes 4.
        /// </summary>
        private void BW1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (HTMLSOURCE[1] != "")
            {
                GETSOURCE(1);
            }
            // The chain stops when the stop flag is set or when the claimed index would pass the
            // end of lbLINKS.
            if (lblCANCEL.Text != "Y" && ACCESSED + 1 < lbLINKS.Items.Count)
            {

                ACCESSED++;
                URL[1] = lbLINKS.Items[ACCESSED].ToString();
                BW1.RunWorkerAsync();

            }
            pUPDATE();
        }

        /// <summary>
        /// Same as BW1_DOWORK, but for slot 2 and the GETHTML2 fetcher.
        /// </summary>
        private void BW2_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                HTMLSOURCE[2] = cGETHTML.GETHTML2(URL[2], tbPA, tbPO, tbUN, tbPW);
            }
            catch
            {
                HTMLSOURCE[2] = "";
            }
        }

        private void BW2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (HTMLSOURCE[2] != "")
            {
                GETSOURCE(2);
            }
            if (lblCANCEL.Text != "Y" && ACCESSED + 1 < lbLINKS.Items.Count)
            {

                ACCESSED++;
                URL[2] = lbLINKS.Items[ACCESSED].ToString();
                BW2.RunWorkerAsync();

            }
            pUPDATE();

        }



        /// <summary>
        /// Same as BW1_DOWORK, but for slot 3 and the GETHTML3 fetcher.
        /// </summary>
        private void BW3_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {

                HTMLSOURCE[3] = cGETHTML.GETHTML3(URL[3], tbPA, tbPO, tbUN, tbPW);

            }
            catch
            {
                HTMLSOURCE[3] = "";

            }
        }

        private void BW3_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (HTMLSOURCE[3] != "")
            {
                GETSOURCE(3);
            }
            if (lblCANCEL.Text != "Y" && ACCESSED + 1 < lbLINKS.Items.Count)
            {

                ACCESSED++;
                URL[3] = lbLINKS.Items[ACCESSED].ToString();
                BW3.RunWorkerAsync();

            }
            pUPDATE();
        }
        /// <summary>
        /// Same as BW1_DOWORK, but for slot 4 and the GETHTML4 fetcher.
        /// </summary>
        private void BW4_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {

                HTMLSOURCE[4] = cGETHTML.GETHTML4(URL[4], tbPA, tbPO, tbUN, tbPW);

            }
            catch
            {
                HTMLSOURCE[4] = "";

            }
        }

        private void BW4_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (HTMLSOURCE[4] != "")
            {
                GETSOURCE(4);
            }
            if (lblCANCEL.Text != "Y" && ACCESSED + 1 < lbLINKS.Items.Count)
            {

                ACCESSED++;
                URL[4] = lbLINKS.Items[ACCESSED].ToString();
                BW4.RunWorkerAsync();

            }
            pUPDATE();
        }



        /// <summary>
        /// Checks the licence, records trial or full status in lblISTRIAL and the About tab, and
        /// adds the five list columns. Their order (name, address, contact number, website, email)
        /// fixes the sub-item indices 0 to 4 that every other method uses.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            int lidout = 0, retVal = 0;
            string szOutputFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Web Data Shark!.xml");
            retVal = Ip2LibManaged.CallInstantPLUS(0, "INSTANTPLUS_KEY_PLACEHOLDER", szOutputFile);
            // Any return value other than the one compared here closes the form. Close does not
            // leave this method, so the statements below still run.
            if(retVal!= 16377)
            {
                Close();
            }
            // The trial flag is stored as text in a hidden label and is compared against "0" and
            // "1" by the copy, save and bulk-email handlers.
            lblISTRIAL.Text = Ip2LibManaged.WR_IsTrial(0).ToString();
            Ip2LibManaged.WR_GetLicenseID(ref lidout);
            if (lblISTRIAL.Text == "0")
            {
                lblLICENSE2.Text = "License ID: " + lidout.ToString();
            }
            if (lblISTRIAL.Text == "1")
            {
                lblLICENSE2.Text = "This is a trial version";
            }
            
            // The licence session is closed once trial status and licence ID have been read.
            Ip2LibManaged.WR_Close(0);



            DOTHIS = 'Y';
            lvEMAIL.Items.Clear();
            lvEMAIL.Columns.Add("Company Name", 100, HorizontalAlignment.Left);
            lvEMAIL.Columns.Add("Address", 110, HorizontalAlignment.Left);
            lvEMAIL.Columns.Add("Contact Number", 100, HorizontalAlignment.Left);
            lvEMAIL.Columns.Add("Website", 100, HorizontalAlignment.Left);
            lvEMAIL.Columns.Add("Email Address", 100, HorizontalAlignment.Left);
        }

        /// <summary>
        /// Enlarges the layout by fixed offsets when the window is maximized or minimized, and
        /// undoes the same offsets on return to Normal. DOTHIS makes each change happen once, so
        /// the two branches stay balanced; for example, lvEMAIL goes from 515 to 1105 pixels wide
        /// and back.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            // | binds tighter than &&, so this reads (Maximized or Minimized) and DOTHIS is 'Y'.
            // Going from minimized to maximized therefore does not enlarge twice.
            if (this.WindowState.ToString() == "Maximized" | this.WindowState.ToString() == "Minimized" && DOTHIS == 'Y')
            {
                
                DOTHIS = 'N';
                tabControl1.Width += 590;
                tabControl1.Height += 345;

                groupBox2.Left += 590;
                groupBox4.Left += 590;

                pictureBox2.Left += 590;
                pictureBox1.Left += 290;
                pictureBox1.Top += 150;

                groupBox1.Width += 590;
                tbURL.Width += 295;
                tbLOC.Width += 295;
                tbLOC.Left += 295;

                lvEMAIL.Width += 590;
                groupBox1.Height += 350;
                lvEMAIL.Height += 350;
                lvEMAIL.Columns[1].Width += 590;


                groupBox10.Left += 300;
                groupBox10.Top += 150;

                cbSE.Left += 590;
                
                
            }

            if (this.WindowState.ToString() == "Normal" && DOTHIS == 'N')
            {
                cbSE.Left -= 590;
                tbLOC.Width -= 295;
                tbLOC.Left -= 295;

                DOTHIS = 'Y';
                tabControl1.Width -= 590;
                tabControl1.Height -= 345;

                groupBox2.Left -= 590;
                groupBox4.Left -= 590;

                pictureBox2.Left -= 590;
                pictureBox1.Left -= 290;
                pictureBox1.Top -= 150;

                groupBox1.Width -= 590;
                tbURL.Width -= 295;


                lvEMAIL.Width -= 590;
                groupBox1.Height -= 350;
                lvEMAIL.Height -= 350;
                lvEMAIL.Columns[1].Width -= 590;


                groupBox10.Left -= 300;
                groupBox10.Top -= 150;
                
            }
            
        }

        /// <summary>
        /// Environment.Exit ends the process at once with exit code 0, without the normal form
        /// closing sequence.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Environment.Exit(0);
        }

        /// <summary>
        /// Removes every selected row. It loops over a copy of the items because removing from the
        /// live collection during foreach would throw; LV.Index is read at removal time, so it
        /// reflects the earlier removals.
        /// </summary>
        private void cmsLVri_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem LV in new ArrayList(lvEMAIL.Items))
            {
                if (LV.Selected == true)
                {
                    lvEMAIL.Items.RemoveAt(LV.Index);
                }
            }
        }

        private void cmsSAVET_Click(object sender, EventArgs e)
        {
            pSAVE("TEXT");
        }

        private void cmsSAVEC_Click(object sender, EventArgs e)
        {
            pSAVE("CSV");
        }

        private void cmsSAVER_Click(object sender, EventArgs e)
        {
            pSAVE("RTF");
        }

        /// <summary>
        /// Enables the row menu by selection count, counting up to two. With no rows, everything is
        /// disabled. With one selected row, everything is enabled. With two or more, Go to Website
        /// is disabled because it acts on a single row. With rows present but none selected, the
        /// items keep the state left by the previous opening.
        /// </summary>
        private void cmsLV_Opening(object sender, CancelEventArgs e)
        {
            int mySel = 0;
            if (lvEMAIL.Items.Count == 0)
            {
                cmsLVri.Enabled = false;
                cmsLVc.Enabled = false;
                cmsLVgw.Enabled = false;
                cmsLVse.Enabled = false;
                cmsLVbe.Enabled = false;
            }
            foreach (ListViewItem LV in lvEMAIL.Items)
            {
                if (LV.Selected == true)
                {
                    mySel = mySel + 1;
                }
                if (mySel == 2)
                {
                    break;
                }
               
            }

            if (mySel == 1)
            {
                cmsLVri.Enabled = true;
                cmsLVc.Enabled = true;

                cmsLVbe.Enabled = true;
                cmsLVgw.Enabled = true;
                cmsLVse.Enabled = true;
            }
            if (mySel == 2)
            {
                cmsLVri.Enabled = true;
                cmsLVc.Enabled = true;

                cmsLVbe.Enabled = true;
                cmsLVgw.Enabled = false;
                cmsLVse.Enabled = true;
            }

            

        }

        /// <summary>
        /// Opens the focused row's website column in the default browser, after pWEBURI accepts it.
        /// </summary>
        private void cmsLVgw_Click(object sender, EventArgs e)
        {
            if (lvEMAIL.FocusedItem != null && lvEMAIL.FocusedItem.SubItems.Count > 1)
            {

                Uri site = pWEBURI(lvEMAIL.FocusedItem.SubItems[3].Text);
                if (site != null)
                {
                    Process.Start(site.AbsoluteUri);
                }
            }
        }

        private static Uri pWEBURI(string ADDRESS)
        {
            string TEXT = (ADDRESS ?? "").Trim();
            Uri RESULT;
            if (Uri.TryCreate(TEXT, UriKind.Absolute, out RESULT) && (RESULT.Scheme == Uri.UriSchemeHttp || RESULT.Scheme == Uri.UriSchemeHttps))
            {
                return RESULT;
            }
            // Only an input that failed to parse at all is retried; the non-empty host check
            // rejects results with no host part.
            if (RESULT == null && Uri.TryCreate("http://" + TEXT, UriKind.Absolute, out RESULT) && RESULT.Scheme == Uri.UriSchemeHttp && RESULT.Host != "")
            {
                return RESULT;
            }
            return null;
        }

        /// <summary>
        /// Opens a new mail with the focused row's email column as Bcc, inserted into the mailto
        /// URI as it is.
        /// </summary>
        private void cmsLVse_Click(object sender, EventArgs e)
        {



            if (lvEMAIL.FocusedItem != null)
            {
                Process.Start("mailto:?bcc=" + lvEMAIL.FocusedItem.SubItems[4].Text);
            }
        }

        /// <summary>
        /// Collects the non-empty email columns of the selected rows, joins them with ';' and opens
        /// one mail with all of them as Bcc; this is blocked for an evaluation licence.
        /// </summary>
        private void sendToSelectedContactsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string NEWEMAIL = "";
            if (lblISTRIAL.Text == "1")
            {
                MessageBox.Show("Sending bulk email is disabled in the evaluation version");
            }
            if (lblISTRIAL.Text == "0")
            {
                foreach (ListViewItem LV in lvEMAIL.Items)
                {


                    if (LV.Selected == true && LV.SubItems[4].Text != "")
                    {

                        NEWEMAIL = NEWEMAIL + ";" + LV.SubItems[4].Text;


                    }
                }
                if (NEWEMAIL != "")
                {
                    NEWEMAIL = NEWEMAIL.Remove(0, 1);
                }
                Process.Start("mailto:?bcc=" + NEWEMAIL);
            }

        }
        // linklabels
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.vendor.example");
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("mailto:contacts@vendor.example");
        }

        /// <summary>
        /// Same as the selected-contacts version, but it takes every row with a non-empty email
        /// column.
        /// </summary>
        private void sendToAllContactsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            string NEWEMAIL = "";

            if (lblISTRIAL.Text == "1")
            {
                MessageBox.Show("Sending bulk email is disabled in the evaluation version");
            }

            if (lblISTRIAL.Text == "0")
            {
                foreach (ListViewItem LV in lvEMAIL.Items)
                {
                    if (LV.SubItems[4].Text != "")
                    {

                        NEWEMAIL = NEWEMAIL + ";" + LV.SubItems[4].Text;
                    }
                }


                if (NEWEMAIL != "")
                {
                    NEWEMAIL = NEWEMAIL.Remove(0, 1);
                }
                Process.Start("mailto:?bcc=" + NEWEMAIL);
            }
        }

        private void cbST_KeyDown(object sender, KeyEventArgs e)
        {

            MessageBox.Show("HI");
        }

        /// <summary>
        /// Fires every second after Stop and resets the busy indicator and status bar once every
        /// worker is idle. A tick that finds a worker busy undoes its own increment, so T1CTR
        /// reaches 2 only after two ticks with nothing running.
        /// </summary>
        private void T1_Tick(object sender, EventArgs e)
        {
            T1CTR++;

            if ( T1CTR == 2)
            {
                T1CTR = 0;
                pictureBox1.Visible = false;
                T1.Stop();
                sbPB1.Value = 0;
                sbPB1.Visible = false;
                sbST.Text = "Ready.";
                sbST.Image = Resources.led_green;

            }
            // restart if process is busy
            if (BWGETLINKS.IsBusy | BW1.IsBusy | BW2.IsBusy | BW3.IsBusy | BW4.IsBusy | BWE1.IsBusy | BWE2.IsBusy | BWE3.IsBusy | BWE4.IsBusy | BWE5.IsBusy | BWE6.IsBusy)
            {
                // This cancels the increment made at the top of this tick, holding the counter
                // back while work remains.
                T1CTR--;
            }
        }

        /// <summary>
        /// 'Y' from the moment a pass starts until its completion sound has played once; then 'N'.
        /// </summary>
        char PLAY; // play notification sound when complete
        int T1CTR = 0;

        /// <summary>
        /// The keyword box shows grey placeholder text while empty. Click and Enter both clear it,
        /// so mouse and keyboard focus behave alike.
        /// </summary>
        private void tbURL_Click(object sender, EventArgs e)
        {
            if (tbURL.Text == "Enter keyword here....")
            {

                tbURL.Text = "";
                tbURL.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void tbURL_Enter(object sender, EventArgs e)
        {
            if (tbURL.Text == "Enter keyword here....")
            {

                tbURL.Text = "";
                tbURL.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Restores the placeholder whenever the box is left empty, so cmdGO_Click can treat the
        /// placeholder as "no input".
        /// </summary>
        private void tbURL_Leave(object sender, EventArgs e)
        {
            if (tbURL.Text == "" | tbURL.Text == "Enter keyword here....")
            {
                tbURL.Text = "Enter keyword here....";
                tbURL.ForeColor = System.Drawing.Color.DarkGray;
            }
        }

        private void tbLOC_Click(object sender, EventArgs e)
        {
            if (tbLOC.Text == "Enter location here....")
            {

                tbLOC.Text = "";
                tbLOC.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void tbLOC_Leave(object sender, EventArgs e)
        {
            if (tbLOC.Text == "" | tbLOC.Text == "Enter location here....")
            {
                tbLOC.Text = "Enter location here....";
                tbLOC.ForeColor = System.Drawing.Color.DarkGray;
            }
        }

        private void tbLOC_Enter(object sender, EventArgs e)
        {
            if (tbLOC.Text == "Enter location here....")
            {

                tbLOC.Text = "";
                tbLOC.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void cmsLVc_Click(object sender, EventArgs e)
        {
            if (lblISTRIAL.Text == "1")
            {
                MessageBox.Show("Copying is disabled in the evaluation version");
            }
            if (lblISTRIAL.Text == "0")
            {
                pCOPY();
            }
        }

        /// <summary>
        /// Splits the word list on spaces and shows each word that appears, ignoring case, anywhere
        /// in the keyword box; a keyword "contact us" shows "contact".
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string wordlist = "> < contact staff personnel about members find search next previous last first";
            foreach (string word in wordlist.Split(' '))
            {
                if (tbURL.Text.ToLower().Contains(word.ToLower()))
                {
                    MessageBox.Show(word);
                }
                 
            }
        }

        private void tbSL_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turning the proxy off clears and disables all proxy fields and unchecks the credentials
        /// box. That uncheck raises checkBox2_CheckedChanged, which clears the username and
        /// password again.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked == true)
            {
                tbPA.Enabled = true;
                tbPO.Enabled = true;
                checkBox2.Enabled = true;
            }
            else
            {
                tbPA.Text = "";
                tbPO.Text = "";
                tbPA.Enabled = false;
                tbPO.Enabled = false;
                checkBox2.Enabled = false;
                tbPW.Text = "";
                tbUN.Text = "";
                checkBox2.Checked = false;
            }
        }

        /// <summary>
        /// Username and password are editable only while credentials are checked, and are cleared
        /// when they are unchecked.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked == true)
            {
                tbUN.Enabled = true;
                tbPW.Enabled = true;
            }
            else
            {
                tbUN.Text = "";
                tbPW.Text = "";
                tbUN.Enabled = false;
                tbPW.Enabled = false;
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            MessageBox.Show(tbPW.Text);
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example");
        }

        /// <summary>
        /// Keeps the user on the Options tab while the proxy is enabled but incomplete.
        /// </summary>
        private void TABCONTROL_SELECTING(object sender, EventArgs e)
        {
            // | binds tighter than &&, so the test reads: proxy checked, and (address empty or
            // port empty), and the target tab is not Options. For example, a filled address with
            // an empty port sends a switch to Main back to Options with the message.
            if (checkBox1.Checked == true && tbPA.Text == "" | tbPO.Text == "" && tabControl1.SelectedTab != tabPage2)
            {
                tabControl1.SelectedTab = tabPage2;
                MessageBox.Show("Please enter Proxy Address and Port or uncheck \"Use Proxy\"");
            }
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.vendor.example");
        }

        private void button1_Click_3(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "wdshelp.chm");
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage4;
        }

        private void helpTopicsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "wdshelp.chm");
        }

        /// <summary>
        /// Moves the caret to the start of the port mask so that typing fills it from the first
        /// digit.
        /// </summary>
        private void tbPO_Click(object sender, EventArgs e)
        {
            tbPO.SelectionStart = 0;
        }

        private void button1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Shift && e.KeyCode == Keys.J)
            {
                MessageBox.Show("DEVT TEST: developer@mail.example");

            }
        }

        /// <summary>
        /// Swallowing typed characters means the combo text changes only through list selection, so
        /// it always equals one of the site names compared in cmdGO_Click and GETSOURCE, or the
        /// initial "Search Engine".
        /// </summary>
        private void cbSE_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }


        /// <summary>
        /// The selected site name, read by GETSOURCE when parsing pages.
        /// </summary>
        public string SEARCHENGINE = string.Empty;
        private void cbSE_SelectedIndexChanged(object sender, EventArgs e)
        {
            SEARCHENGINE = cbSE.Text;
        }
        //EMAIL

        // EMAIL FOR EACH THREADS
        private int maxE; private int ADDER;

        /// <summary>
        /// Starts the email pass over every row. Up to six workers start on rows 0 to 5, and ADDER
        /// ends as the number started. Each worker then steps ADDER rows while its row is below
        /// maxE = count - ADDER, which is exactly when row + ADDER is still a valid index. With 10
        /// rows, ADDER is 6 and maxE is 4: worker 1 does rows 0 and 6, worker 4 does rows 3 and 9,
        /// and workers 5 and 6 stop after rows 4 and 5, so each row is visited once.
        /// </summary>
        private void cmdEMAIL_Click(object sender, EventArgs e)
        {
            // With no rows nothing starts and no message is shown.
            maxE = lvEMAIL.Items.Count;

            if (maxE > 0)
            {
                if (BWE1.IsBusy == false && BWE2.IsBusy == false && BWE3.IsBusy == false && BWE4.IsBusy == false && BWE5.IsBusy == false && BWE6.IsBusy == false)
                {


                    // ACCESSED is reused as the progress count: it is raised for each extra worker
                    // started here and for each continuation, and the completed handlers copy it
                    // into the bar.
                    ACCESSED = -1; // reset to -1 for scanning
                    sbPB1.Maximum = lvEMAIL.Items.Count - 1;

                    lblCANCEL.Text = "N";
                    PLAY = 'Y';

                    // RESET PARMETERS

                    sbST.Image = Resources.BUSY;
                    sbST.Text = "Searching for email addresses...";
                    sbPB1.Visible = true;
                    minE[2] = 0;
                    minE[3] = 0;
                    minE[4] = 0;
                    minE[5] = 0;
                    minE[1] = 0;
                    // ADDER counts the workers started, beginning with BWE1, which always starts
                    // when rows exist.
                    ADDER = 1;
                    // Column 3 is the website; each worker starts from its row's site.
                    URL[1] = lvEMAIL.Items[0].SubItems[3].Text;
                    BWE1.RunWorkerAsync();
                    if ( maxE > 1)
                    {
                        ACCESSED++;
                        ADDER++;
                        minE[2] = 1;
                        URL[2] = lvEMAIL.Items[1].SubItems[3].Text;
                        BWE2.RunWorkerAsync();
                    }
                    

                    if ( maxE > 2)
                    {
                        ACCESSED++;
                        ADDER++;
                        minE[3] = 2;
                        URL[3] = lvEMAIL.Items[2].SubItems[3].Text;
                        BWE3.RunWorkerAsync();
                    }

                    if (maxE > 3)
                    {
                        ACCESSED++;
                        ADDER++;
                        minE[4] = 3;
                        URL[4] = lvEMAIL.Items[3].SubItems[3].Text;
                        BWE4.RunWorkerAsync();
                    }
                    if (maxE > 4)
                    {
                        ACCESSED++;
                        ADDER++;
                        minE[5] = 4;
                        URL[5] = lvEMAIL.Items[4].SubItems[3].Text;
                        BWE5.RunWorkerAsync();
                    }

                    if (maxE > 5)
                    {
                        ACCESSED++;
                        ADDER++;
                        minE[6] = 5;
                        URL[6] = lvEMAIL.Items[5].SubItems[3].Text;
                        BWE6.RunWorkerAsync();
                    }

                    
                    
                    // From here maxE is the highest row a worker may step from, not the row count.
                    maxE = maxE - ADDER;
                }
                else
                {
                    MessageBox.Show("Scan in progress.");
                }
            }
        }
        /// <summary>
        /// Runs on a worker thread: it fetches the row's site, picks a link on it through
        /// cLINKFILTER (which uses LBFILTER), then fetches that page. Slot 1 ends up holding the
        /// second page, or "" if any step threw.
        /// </summary>
        private void BWE1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {

                HTMLSOURCE[1] = cGETHTML.GETHTML1(URL[1], tbPA, tbPO, tbUN, tbPW);
                string FILTPAGE = cLINKFILTER.GETFILTEREDLINKS1(HTMLSOURCE[1], URL[1], LBFILTER);
                HTMLSOURCE[1] = cGETHTML.GETHTML1(FILTPAGE, tbPA, tbPO, tbUN, tbPW);



            }
            catch
            {
                HTMLSOURCE[1] = "";

            }
        }

        /// <summary>
        /// Appends the addresses found on the fetched page to the row this worker owns, then steps
        /// ADDER rows if allowed, or reports this worker as finished through pUPDATE2.
        /// </summary>
        private void BWE1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The empty string written on failure is not null, so GRABEMAIL1 still runs on it.
            if (HTMLSOURCE[1] != null)
            {
                lvEMAIL.Items[minE[1]].SubItems[4].Text += cEMAIL.GRABEMAIL1(HTMLSOURCE[1]);
            }



            // The stop flag ends each chain after its current row; the other workers stop
            // independently when they finish theirs.
            if (minE[1] < maxE && lblCANCEL.Text != "Y")
            {
                ACCESSED++;
                // The stride keeps workers on disjoint rows: worker 1 owns rows 0, ADDER, 2×ADDER
                // and so on.
                minE[1] = minE[1] + ADDER;
                URL[1] = lvEMAIL.Items[minE[1]].SubItems[3].Text;
                BWE1.RunWorkerAsync();
                // The bar value is set after the next fetch starts; it is the shared count, not
                // this worker's row.
                sbPB1.Value = ACCESSED;
            }
            else
            {
                pUPDATE2();
            }
        }

        /// <summary>
        /// Same two-step fetch as BWE1_DoWork, but with the slot-2 fetcher and filter.
        /// </summary>
        private void BWE2_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                HTMLSOURCE[2] = cGETHTML.GETHTML2(URL[2], tbPA, tbPO, tbUN, tbPW);
                string FILTPAGE = cLINKFILTER.GETFILTEREDLINKS2(HTMLSOURCE[2], URL[2], LBFILTER);
                HTMLSOURCE[2] = cGETHTML.GETHTML2(FILTPAGE, tbPA, tbPO, tbUN, tbPW);
            }
            catch
            {
                HTMLSOURCE[2] = "";

            }
        }

        /// <summary>
        /// Same as BWE1_RunWorkerCompleted, but for worker 2's rows, starting at row 1.
        /// </summary>
        private void BWE2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (HTMLSOURCE[2] != null)
            {
                lvEMAIL.Items[minE[2]].SubItems[4].Text += cEMAIL.GRABEMAIL2(HTMLSOURCE[2]);
            }


            if (minE[2] < maxE && lblCANCEL.Text != "Y")
            {
                ACCESSED++;
                minE[2] = minE[2] + ADDER;
                URL[2] = lvEMAIL.Items[minE[2]].SubItems[3].Text;
                BWE2.RunWorkerAsync();
                sbPB1.Value = ACCESSED;
            }
            else
            {
                pUPDATE2();
            }
        }



        /// <summary>
        /// Same two-step fetch as BWE1_DoWork, but with the slot-3 fetcher and filter.
        /// </summary>
        private void BWE3_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                HTMLSOURCE[3] = cGETHTML.GETHTML3(URL[3], tbPA, tbPO, tbUN, tbPW);
                string FILTPAGE = cLINKFILTER.GETFILTEREDLINKS3(HTMLSOURCE[3], URL[3], LBFILTER);
                HTMLSOURCE[3] = cGETHTML.GETHTML3(FILTPAGE, tbPA, tbPO, tbUN, tbPW);

            }
            catch
            {
                HTMLSOURCE[3] = "";

            }
        }

        /// <summary>
        /// Same as BWE1_RunWorkerCompleted, but for worker 3's rows, starting at row 2.
        /// </summary>
        private void BWE3_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (HTMLSOURCE[3] != null)
            {
                lvEMAIL.Items[minE[3]].SubItems[4].Text += cEMAIL.GRABEMAIL3(HTMLSOURCE[3]);
            }

            if (minE[3] < maxE && lblCANCEL.Text != "Y")
            {
                ACCESSED++;
                minE[3] = minE[3] + ADDER;
                URL[3] = lvEMAIL.Items[minE[3]].SubItems[3].Text;
                BWE3.RunWorkerAsync();
                sbPB1.Value = ACCESSED;
            }
            else
            {
                pUPDATE2();
            }
        }

        private void cmdEMAIL_MouseHover(object sender, EventArgs e)
        {
            TT.Show("Find Emails", cmdEMAIL, 20, -20, 500);

        }

        /// <summary>
        /// Same two-step fetch as BWE1_DoWork, but with the slot-4 fetcher and filter.
        /// </summary>
        private void BWE4_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                HTMLSOURCE[4] = cGETHTML.GETHTML4(URL[4], tbPA, tbPO, tbUN, tbPW);
                string FILTPAGE = cLINKFILTER.GETFILTEREDLINKS4(HTMLSOURCE[4], URL[4], LBFILTER);
                HTMLSOURCE[4] = cGETHTML.GETHTML4(FILTPAGE, tbPA, tbPO, tbUN, tbPW);
            }
            catch
            {
                HTMLSOURCE[4] = "";

            }
        }

        /// <summary>
        /// Same as BWE1_RunWorkerCompleted, but for worker 4's rows, starting at row 3.
        /// </summary>
        private void BWE4_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (HTMLSOURCE[4] != null)
            {
                lvEMAIL.Items[minE[4]].SubItems[4].Text += cEMAIL.GRABEMAIL4(HTMLSOURCE[4]);
            }


            if (minE[4] < maxE && lblCANCEL.Text != "Y")
            {
                ACCESSED++;
                minE[4] = minE[4] + ADDER;
                URL[4] = lvEMAIL.Items[minE[4]].SubItems[3].Text;
                BWE4.RunWorkerAsync();
                sbPB1.Value = ACCESSED;
            }
            else
            {
                pUPDATE2();
            }
        }

        /// <summary>
        /// Fetches with GETHTML5 into slot 5, but filters links with the slot-4 method of
        /// cLINKFILTER.
        /// </summary>
        private void BWE5_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                HTMLSOURCE[5] = cGETHTML.GETHTML5(URL[5], tbPA, tbPO, tbUN, tbPW);
                // The slot-4 filter is given slot 5's page and URL as arguments, so the data it
                // works on is worker 5's own.
                string FILTPAGE = cLINKFILTER.GETFILTEREDLINKS4(HTMLSOURCE[5], URL[5], LBFILTER);
                HTMLSOURCE[5] = cGETHTML.GETHTML5(FILTPAGE, tbPA, tbPO, tbUN, tbPW);
            }
            catch
            {
                HTMLSOURCE[5] = "";

            }
        }

        /// <summary>
        /// Same as BWE1_RunWorkerCompleted, but for worker 5's rows, starting at row 4; it extracts
        /// with the slot-4 method of cEMAIL.
        /// </summary>
        private void BWE5_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (HTMLSOURCE[5] != null)
            {
                lvEMAIL.Items[minE[5]].SubItems[4].Text += cEMAIL.GRABEMAIL4(HTMLSOURCE[5]);
            }


            if (minE[5] < maxE && lblCANCEL.Text != "Y")
            {
                ACCESSED++;
                minE[5] = minE[5] + ADDER;
                URL[5] = lvEMAIL.Items[minE[5]].SubItems[3].Text;
                BWE5.RunWorkerAsync();
                sbPB1.Value = ACCESSED;
            }
            else
            {
                pUPDATE2();
            }
        }

        /// <summary>
        /// Fetches with GETHTML6 into slot 6 and filters links with the slot-4 method of
        /// cLINKFILTER, on slot 6's data.
        /// </summary>
        private void BWE6_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                HTMLSOURCE[6] = cGETHTML.GETHTML6(URL[6], tbPA, tbPO, tbUN, tbPW);
                string FILTPAGE = cLINKFILTER.GETFILTEREDLINKS4(HTMLSOURCE[6], URL[6], LBFILTER);
                HTMLSOURCE[6] = cGETHTML.GETHTML6(FILTPAGE, tbPA, tbPO, tbUN, tbPW);
            }
            catch
            {
                HTMLSOURCE[6] = "";

            }
        }

        /// <summary>
        /// Same as BWE1_RunWorkerCompleted, but for worker 6's rows, starting at row 5; it extracts
        /// with the slot-4 method of cEMAIL.
        /// </summary>
        private void BWE6_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (HTMLSOURCE[6] != null)
            {
                lvEMAIL.Items[minE[6]].SubItems[4].Text += cEMAIL.GRABEMAIL4(HTMLSOURCE[6]);
            }


            // Worker 6 starts only when there are more than five rows, so minE[6] was set to 5 in
            // cmdEMAIL_Click before this is first reached.
            if (minE[6] < maxE && lblCANCEL.Text != "Y")
            {
                ACCESSED++;
                minE[6] = minE[6] + ADDER;
                URL[6] = lvEMAIL.Items[minE[6]].SubItems[3].Text;
                BWE6.RunWorkerAsync();
                sbPB1.Value = ACCESSED;
            }
            else
            {
                pUPDATE2();
            }
        }

        private void cmsSAVE_Opening(object sender, CancelEventArgs e)
        {

        }
    }

}
