/*
 * Turns the HTML of one listing results page into rows of a ListView, one method per page layout.
 * Each method first uses a lazy regex to cut the page into one block per listing, captured in the
 * "value" group. It then runs smaller patterns on each block to pick out the name, address, phone
 * and website. Every block appends exactly one row of five cells: name, address, phone, website
 * and a spare cell that stays empty. The methods share no state, so the caller only has to pick
 * the one that matches the page it fetched; rows are always appended and never cleared.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;








namespace ZenreRo.com___Email_Grabber
{
    /// <summary>
    /// Only static methods and no fields, so calls can come in any order. LV is a Windows Forms
    /// control, so every method must run on the thread that owns it.
    /// </summary>
    class cDETAILS
    {
        /// <summary>
        /// Adds one row to LV for each match of the block pattern in HTMLSOURCE, and returns
        /// nothing.
        /// </summary>
        public static void GOOGLE(string HTMLSOURCE, ListView LV)
        {
            string SR  = "";
            // IT holds the index of the row built in the current pass of the loop, and every cell
            // write below goes through it.
            int IT  = 0;
            // In the C# literal, \\\" becomes \" in the pattern, which matches a literal double
            // quote. The lazy .*? makes each block end at the first "</a></span>" after its start.
            string REG = "name lname\\\" id=\\\"link_(?<value>.*?)</a></span>";
            // IgnoreCase without Singleline: '.' does not cross a newline, so a listing whose
            // markup spans lines produces no block and no row.
            MatchCollection matches0 = Regex.Matches(HTMLSOURCE, REG, RegexOptions.IgnoreCase);
            foreach (Match match0 in matches0)
            {
                SR = "";
                //BUSINESS NAME
                Match ml0 = Regex.Match(match0.Groups["value"].Value, "<span class=\\\"pp-place-title\\\"><span>(?<CNAME>.*?)</span>", RegexOptions.IgnoreCase);
                if ((ml0.Success) && (ml0.Groups["CNAME"].Value != null))
                {
                    SR = ml0.Groups["CNAME"].Value;
                    // Unbolds the text and decodes both forms of the apostrophe entity, e.g.
                    // "Joe&#39;s <b>Cafe</b>" becomes "Joe's Cafe".
                    SR = SR.Replace("<b>", "").Replace("</b>", "").Replace("&#39;", "'").Replace("&#039;", "'");
                }

                //Add ListView Items
                ListViewItem item = LV.Items.Add(SR);
                // Add returns the new item and IndexOf gives its position, which is normally the
                // last row.
                IT = LV.Items.IndexOf(item);
                // A new item has one subitem, which holds the name. These four adds create indices
                // 1 to 4, so the writes to SubItems[1], [2] and [3] below do not throw
                // ArgumentOutOfRangeException. Index 4 is never written in this file.
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");

                //GET ADDRESS
                Match ml1 = Regex.Match(match0.Groups["value"].Value, "class=\\\"pp-headline-item pp-headline-address\\\"><span>(?<ADD>.*?)</span>", RegexOptions.IgnoreCase);
                // Captures only the text of the first span after the address class; tags nested
                // inside it end the capture early.
                if ((ml1.Success))
                {
                    LV.Items[IT].SubItems[1].Text = ml1.Groups["ADD"].Value;
                }
                else
                {
                    LV.Items[IT].SubItems[1].Text = "";
                }



                //PHONE
                Match ml3 = Regex.Match(match0.Groups["value"].Value, "<nobr>(?<TEL>.*?)</nobr>", RegexOptions.IgnoreCase);
                // tel starts empty, so a block without a <nobr> element still writes an empty
                // phone cell.
                string tel = "";
                if ((ml3.Success))
                {
                    tel = ml3.Groups["TEL"].Value;
                    // Any captured text with a lowercase 'a' is dropped (the check is
                    // case-sensitive), e.g. "Call now" becomes "" while "555-0100" is kept.
                    if (tel.Contains("a")) { tel = ""; }
                }
                LV.Items[IT].SubItems[2].Text = tel;

                //WEBSITE
                Match ml4 = Regex.Match(match0.Groups["value"].Value, "target=\\\"_blank\\\"><span>(?<WEBSITE>.*?)</span>", RegexOptions.IgnoreCase);
                // The cell is touched only when something was captured; otherwise it keeps the ""
                // set when the row was built.
                if ((ml4.Success) && (ml4.Groups["WEBSITE"].Value != ""))
                {
                    string W = ml4.Groups["WEBSITE"].Value;
                    if (W.Contains("http://")) { W = W.Replace("http://", ""); }
                    if (W.Contains(" "))
                    {
                        // Captured text with a space, e.g. "Visit site", is treated as a label
                        // rather than an address, so the cell is cleared.
                        LV.Items[IT].SubItems[3].Text = "";
                    }
                    else
                    {
                        LV.Items[IT].SubItems[3].Text = "http://" + W;
                    }
                }
            }
        }
        /// <summary>
        /// Singleline lets a block span lines, but without IgnoreCase the start and end markers
        /// must match case exactly.
        /// </summary>
        public static void BING(string HTMLSOURCE, ListView LV) {
            string SR  = "";
            int IT  = 0;
            string REG = "class=\\\"ecHeaderLink\\\"(?<value>.*?)clear: both";
            MatchCollection matches0 = Regex.Matches(HTMLSOURCE, REG, RegexOptions.Singleline);
            foreach (Match match0 in matches0)
            {
                SR = "";
                //BUSINESS NAME
                Match ml0 = Regex.Match(match0.Groups["value"].Value, ">(?<CNAME>.*?)</a>\r\n", RegexOptions.IgnoreCase);
                // The name pattern needs "</a>" followed by CR LF. A page with bare LF line
                // endings gives no match here.
                if ((ml0.Success) && (ml0.Groups["CNAME"].Value != null))
                {
                    SR = ml0.Groups["CNAME"].Value;
                    // Besides the shared cleanup, removes highlight span wrappers and every
                    // "</span>", e.g. "<span class=\"hilite\">Acme</span> Tools" becomes "Acme
                    // Tools".
                    SR = SR.Replace("<b>", "").Replace("</b>", "").Replace("&#39;", "'").Replace("&#039;", "'").Replace("<span class=\"hilite\">", "").Replace("</span>", "");
                }

                //Add ListView Items
                ListViewItem item = LV.Items.Add(SR);
                IT = LV.Items.IndexOf(item);
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");


                //GET ADDRESS
                Match ml1 = Regex.Match(match0.Groups["value"].Value, "lblAddressLine\\\">(?<ADD>.*?)</span>", RegexOptions.Singleline);
                // Address starts empty, so a block with no address element writes an empty cell.
                string Address = "";
                if ((ml1.Success))
                {
                    Address = ml1.Groups["ADD"].Value;
                }

                // The captured address is written as found, including any <br/> tags or line
                // breaks inside it.
                LV.Items[IT].SubItems[1].Text = Address;


                //PHONE
                Match ml3 = Regex.Match(match0.Groups["value"].Value, "class=\\\"ecDot ecSingleLine\\\".+?>(?<TEL>.*?)</span>", RegexOptions.Singleline);
                // If no phone element is found the cell keeps its initial "". Text holding an
                // "nbsp" entity is taken as a filler and blanked.
                if ((ml3.Success))
                {
                    if (ml3.Groups["TEL"].Value.Contains("nbsp"))
                    {
                        LV.Items[IT].SubItems[2].Text = "";
                    }
                    else
                    {
                        LV.Items[IT].SubItems[2].Text = ml3.Groups["TEL"].Value;
                    }
                }


                //WEBSITE
                Match ml4 = Regex.Match(match0.Groups["value"].Value, "ohlWeb\\\" href=\\\"(?<WEBSITE>.*?)\\\"", RegexOptions.Singleline);
                // Reads the website from the href attribute of the link, not from its visible
                // text.
                if ((ml4.Success) && (ml4.Groups["WEBSITE"].Value != ""))
                {
                    string W = ml4.Groups["WEBSITE"].Value;
                    if (W.Contains("http://")) { W = W.Replace("http://", ""); }
                    if (W.Contains(" "))
                    {
                        LV.Items[IT].SubItems[3].Text = "";
                    }
                    else
                    {
                        LV.Items[IT].SubItems[3].Text = "http://" + W;
                    }
                }

            }
        }
        /// <summary>
        /// Each block runs from the first "advStatus" to the next "Map it", so a listing without
        /// "Map it" merges with the listing after it.
        /// </summary>
        public static void SP(string HTMLSOURCE, ListView LV)
        {
            string SR  = "";
            int IT  = 0;
            string REG = "advStatus(?<value>.*?)Map it";
            MatchCollection matches0 = Regex.Matches(HTMLSOURCE, REG, RegexOptions.Singleline);
            foreach (Match match0 in matches0)
            {
                SR = "";
                //BUSINESS NAME
                Match ml0 = Regex.Match(match0.Groups["value"].Value, "listing\\\",\\\"name\\\":\\\"(?<CNAME>.*?)\\\"", RegexOptions.IgnoreCase);
                // The name comes from a JSON-style "name" field that follows a "listing" value,
                // not from visible markup.
                if ((ml0.Success) && (ml0.Groups["CNAME"].Value != null))
                {
                    SR = ml0.Groups["CNAME"].Value;
                    SR = SR.Replace("<b>", "").Replace("</b>", "").Replace("&#39;", "'").Replace("&#039;", "'");
                }

                //Add ListView Items
                ListViewItem item = LV.Items.Add(SR);
                IT = LV.Items.IndexOf(item);
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");

                //ADDRESS
                Match ml1 = Regex.Match(match0.Groups["value"].Value, "<p class=\\\"address.+?>(?<ADD>.*?)<span", RegexOptions.Singleline);
                // Captures from the end of the address paragraph's opening tag up to the first
                // "<span". Newlines are dropped and <br/> becomes a space, e.g. "1 Main
                // St<br/>Town" becomes "1 Main St Town".
                if ((ml1.Success))
                {
                    LV.Items[IT].SubItems[1].Text = ml1.Groups["ADD"].Value.Replace("\n", "").Replace("<br/>", " ");
                }

                //PHONE
                Match ml3 = Regex.Match(match0.Groups["value"].Value, "class=\\\"phonetxt\\\" >(?<TEL>.*?)<", RegexOptions.Singleline);
                // The phone ends at the next '<' after the phonetxt class, whose tag must have a
                // space before its '>'.
                if ((ml3.Success))
                {
                    if (ml3.Groups["TEL"].Value.Contains("nbsp"))
                    {
                        LV.Items[IT].SubItems[2].Text = "";
                    }
                    else
                    {
                        LV.Items[IT].SubItems[2].Text = ml3.Groups["TEL"].Value;
                    }
                }


                //WEBSITE
                Match ml4 = Regex.Match(match0.Groups["value"].Value, "title\\\":\\\"Website\\\",\\\"lstgNum\\\":\\\".+?\\\",\\\"tag\\\":\\\"(?<WEBSITE>.*?)\\\"", RegexOptions.IgnoreCase);
                // The website is the "tag" value of the JSON-style object whose title is
                // "Website"; the .+? skips its lstgNum value.
                if ((ml4.Success) && (ml4.Groups["WEBSITE"].Value != ""))
                {
                    string W = ml4.Groups["WEBSITE"].Value;
                    if (W.Contains("http://")) { W = W.Replace("http://", ""); }
                    if (W.Contains(" "))
                    {
                        LV.Items[IT].SubItems[3].Text = "";
                    }
                    else
                    {
                        LV.Items[IT].SubItems[3].Text = "http://" + W;
                    }
                }

            }
        }
        /// <summary>
        /// Each block ends just before ' class="urlLink', so the href of that link falls inside the
        /// block, while text after it does not.
        /// </summary>
        public static void YAHOOCANADA(string HTMLSOURCE, ListView LV)
        {
            string SR  = "";
            int IT  = 0;
            string REG = "<div class=\\\"MapListingCount\\\">(?<value>.*?) class=\\\"urlLink";
            MatchCollection matches0 = Regex.Matches(HTMLSOURCE, REG, RegexOptions.Singleline);
            foreach (Match match0 in matches0)
            {
                SR = "";
                //BUSINESS NAME
                Match ml0 = Regex.Match(match0.Groups["value"].Value, "listingTitle\\\">(?<CNAME>.*?)</span>", RegexOptions.IgnoreCase);
                if ((ml0.Success) && (ml0.Groups["CNAME"].Value != null))
                {
                    SR = ml0.Groups["CNAME"].Value;
                    SR = SR.Replace("<b>", "").Replace("</b>", "").Replace("&#39;", "'").Replace("&#039;", "'");
                }

                //Add ListView Items
                ListViewItem item = LV.Items.Add(SR);
                IT = LV.Items.IndexOf(item);
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");

                //ADDRESS
                Match ml1 = Regex.Match(match0.Groups["value"].Value, "class=\\\"address\\\">(?<ADD>.*?)</div>", RegexOptions.Singleline);
                // Captures everything up to the first "</div>", including any inner tags, and
                // writes it unchanged.
                if ((ml1.Success))
                {
                    LV.Items[IT].SubItems[1].Text = ml1.Groups["ADD"].Value;
                }
                else
                {
                    LV.Items[IT].SubItems[1].Text = "";
                }


                //PHONE
                Match ml3 = Regex.Match(match0.Groups["value"].Value, "class=\\\"phoneNumber\\\">(?<TEL>.*?)<", RegexOptions.Singleline);
                // The phone runs from the phoneNumber class to the next '<'.
                if ((ml3.Success))
                {
                    if (ml3.Groups["TEL"].Value.Contains("nbsp"))
                    {
                        LV.Items[IT].SubItems[2].Text = "";
                    }
                    else
                    {
                        LV.Items[IT].SubItems[2].Text = ml3.Groups["TEL"].Value;
                    }
                }


                //WEBSITE
                Match ml4 = Regex.Match(match0.Groups["value"].Value, "/gourl/http://(?<WEBSITE>.*?)\\\"", RegexOptions.IgnoreCase);
                if ((ml4.Success) && (ml4.Groups["WEBSITE"].Value != ""))
                {
                    string W = ml4.Groups["WEBSITE"].Value;
                    if (W.Contains("http://")) { W = W.Replace("http://", ""); }
                    if (W.Contains(" "))
                    {
                        LV.Items[IT].SubItems[3].Text = "";
                    }
                    else
                    {
                        LV.Items[IT].SubItems[3].Text = "http://" + W;
                    }
                }
            }
        }
        /// <summary>
        /// As with the first method, there is no Singleline, so each block must sit on one line and
        /// ends at the first "/a&gt;&lt;/div&gt;".
        /// </summary>
        public static void YAHOOUS(string HTMLSOURCE, ListView LV)
        {
            string SR  = "";
            int IT  = 0;
            string REG = "<div class=\\\"content\\\"(?<value>.*?)/a></div>";
            MatchCollection matches0 = Regex.Matches(HTMLSOURCE, REG, RegexOptions.IgnoreCase);
            foreach (Match match0 in matches0)
            {
                SR = "";
                //BUSINESS NAME
                Match ml0 = Regex.Match(match0.Groups["value"].Value, "class=\\\"yschttl spt\\\">(?<CNAME>.*?)</a>", RegexOptions.IgnoreCase);
                if ((ml0.Success) && (ml0.Groups["CNAME"].Value != null))
                {
                    SR = ml0.Groups["CNAME"].Value;
                    SR = SR.Replace("<b>", "").Replace("</b>", "").Replace("&#39;", "'").Replace("&#039;", "'");
                }

                //Add ListView Items
                ListViewItem item = LV.Items.Add(SR);
                IT = LV.Items.IndexOf(item);
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");

                //ADDRESS
                Match ml1 = Regex.Match(match0.Groups["value"].Value, "class=\\\"address\\\">(?<ADD>.*?)<div>", RegexOptions.IgnoreCase);
                // The address capture stops at an opening "<div>" tag, not at a closing one.
                if ((ml1.Success))
                {
                    LV.Items[IT].SubItems[1].Text = ml1.Groups["ADD"].Value;
                }
                else
                {
                    LV.Items[IT].SubItems[1].Text = "";
                }

                //PHONE
                Match ml3 = Regex.Match(match0.Groups["value"].Value, "class=\\\"phone\\\">(?<TEL>.*?)</span>", RegexOptions.IgnoreCase);
                if ((ml3.Success))
                {
                    // Case-sensitive filter: any lowercase 'a' in the phone text blanks the cell.
                    if (ml3.Groups["TEL"].Value.Contains("a"))
                    {
                        LV.Items[IT].SubItems[2].Text = "";
                    }
                    else
                    {
                        LV.Items[IT].SubItems[2].Text = ml3.Groups["TEL"].Value;
                    }
                }


                //WEBSITE
                Match ml4 = Regex.Match(match0.Groups["value"].Value, "class=\\\"website\\\">.+?>(?<WEBSITE>.*?)<", RegexOptions.IgnoreCase);
                // Captures the link text: .+? skips to the end of the next tag after the website
                // class, and the capture stops at the following '<'.
                if ((ml4.Success) && (ml4.Groups["WEBSITE"].Value != ""))
                {
                    string W = ml4.Groups["WEBSITE"].Value;
                    if (W.Contains("http://")) { W = W.Replace("http://", ""); }
                    if ((W.Contains(" ")) || (W == "Website"))
                    {
                        LV.Items[IT].SubItems[3].Text = "";
                    }
                    else
                    {
                        LV.Items[IT].SubItems[3].Text = "http://" + W;
                    }
                }
            }
        }
        /// <summary>
        /// The block starts at a listing-name span whatever its id suffix, and ends at the first "
        /// &lt;div class=\"category"; the leading space is part of the marker.
        /// </summary>
        public static void YPAU(string HTMLSOURCE, ListView LV)
        {
            string SR  = "";
            int IT  = 0;
            string REG = "<span id=\\\"listing-name-.+?\\\"(?<value>.*?) <div class=\\\"category";
            MatchCollection matches0 = Regex.Matches(HTMLSOURCE, REG, RegexOptions.Singleline);
            foreach (Match match0 in matches0)
            {
                SR = "";
                //BUSINESS NAME
                Match ml0 = Regex.Match(match0.Groups["value"].Value, ">(?<CNAME>.*?)</span>", RegexOptions.IgnoreCase);
                if ((ml0.Success) && (ml0.Groups["CNAME"].Value != null))
                {
                    SR = ml0.Groups["CNAME"].Value;
                    SR = SR.Replace("<b>", "").Replace("</b>", "").Replace("&#39;", "'").Replace("&#039;", "'");
                }

                //Add ListView Items
                ListViewItem item = LV.Items.Add(SR);
                IT = LV.Items.IndexOf(item);
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");

                //ADDRESS
                Match ml1 = Regex.Match(match0.Groups["value"].Value, "class=\\\"address\\\">(?<ADD>.*?)</span>", RegexOptions.Singleline);
                // Address stays "" when there is no match, and the cleanup below then leaves it
                // empty.
                string Address = "";
                if ((ml1.Success))
                {
                    Address = ml1.Groups["ADD"].Value;
                }
                if (Address != null)
                {
                    // Removes line breaks, tabs and <br/> without putting a space in their place,
                    // and decodes the apostrophe entity.
                    Address = Address.Replace("<br/>", "").Replace("\n", "").Replace("\t", "").Replace(Environment.NewLine, "").Replace("&#39;", "'").Replace("&#039;", "'");
                    // Collapses every run of whitespace to one space and trims the ends. For
                    // example, "12  Main St <br/>\n Town" becomes "12  Main St  Town" after the
                    // replaces, then "12 Main St Town".
                    Address = Regex.Replace(Address, @"\s+", " ").Trim();
                }
                LV.Items[IT].SubItems[1].Text = Address;


                //PHONE
                Match ml3 = Regex.Match(match0.Groups["value"].Value, "preferredContact=\\\".+?>(?<TEL>.*?)</span>", RegexOptions.Singleline);
                // .+? skips the rest of the tag that carries the preferredContact attribute; the
                // phone is the text up to "</span>".
                if ((ml3.Success))
                {
                    if (ml3.Groups["TEL"].Value.Contains("nbsp"))
                    {
                        LV.Items[IT].SubItems[2].Text = "";
                    }
                    else
                    {
                        LV.Items[IT].SubItems[2].Text = ml3.Groups["TEL"].Value;
                    }
                }


                //WEBSITE
                Match ml4 = Regex.Match(match0.Groups["value"].Value, "rel=\\\"nofollow\\\">(?<WEBSITE>.*?)</a>", RegexOptions.Singleline);
                // W starts empty so the cleanup steps below always have a string to work on.
                string W  = "";
                if ((ml4.Success) && (ml4.Groups["WEBSITE"].Value != ""))
                {
                    W = ml4.Groups["WEBSITE"].Value;
                }
                // Removing spaces first is what lets the next check catch a label such as "Visit
                // Our Website", which becomes "VisitOurWebsite". Swapping the two steps would let
                // that label through as a URL.
                W = W.Replace(" ", "").Replace("\n", "").Replace("\t", "");
                if (W.Contains("VisitOurWebsite") || W.Contains("get&nbsp"))
                {
                    // null marks W as a label, which skips the scheme handling below.
                    W = null;
                }
                if (W != null)
                {
                    if (!W.Contains("http://")) { W = "http://" + W; }
                    if (W == "http://") { W = ""; }
                }
                LV.Items[IT].SubItems[3].Text = W;

            }
        }
        /// <summary>
        /// A block runs from the listingTitle attribute to the urlLink tag's closing '&gt;'. The
        /// name is the first text between a '&gt;' and the next '&lt;'.
        /// </summary>
        public static void YPCA(string HTMLSOURCE, ListView LV)
        {
            string SR  = "";
            int IT  = 0;
            string REG = " class=\\\"listingTitle\\\"(?<value>.*?)class=\\\"urlLink\\\">";
            MatchCollection matches0 = Regex.Matches(HTMLSOURCE, REG, RegexOptions.Singleline);
            foreach (Match match0 in matches0)
            {
                SR = "";
                //BUSINESS NAME
                Match ml0 = Regex.Match(match0.Groups["value"].Value, ">(?<CNAME>.*?)<", RegexOptions.IgnoreCase);
                if ((ml0.Success) && (ml0.Groups["CNAME"].Value != null))
                {
                    SR = ml0.Groups["CNAME"].Value;
                    SR = SR.Replace("<b>", "").Replace("</b>", "").Replace("&#39;", "'").Replace("&#039;", "'");
                }

                //Add ListView Items
                ListViewItem item = LV.Items.Add(SR);
                IT = LV.Items.IndexOf(item);
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");

                //GET ADDRESS
                Match ml1 = Regex.Match(match0.Groups["value"].Value, "class=\\\"address\\\">(?<ADD>.*?)</div", RegexOptions.Singleline);
                // Address stays "" when no address div is found.
                string Address = "";
                if ((ml1.Success))
                {
                    Address = ml1.Groups["ADD"].Value;
                }
                LV.Items[IT].SubItems[1].Text = Address;


                //PHONE
                Match ml3 = Regex.Match(match0.Groups["value"].Value, "phoneNumber\\\">(?<TEL>.*?)<", RegexOptions.Singleline);
                // The phone runs from "phoneNumber\">" to the next '<', and any lowercase 'a'
                // blanks it.
                if ((ml3.Success))
                {
                    if (ml3.Groups["TEL"].Value.Contains("a"))
                    {
                        LV.Items[IT].SubItems[2].Text = "";
                    }
                    else
                    {
                        LV.Items[IT].SubItems[2].Text = ml3.Groups["TEL"].Value;
                    }
                }


                //WEBSITE
                Match ml4 = Regex.Match(match0.Groups["value"].Value, " href=\\\"/gourl/(?<WEBSITE>.*?)\\\"", RegexOptions.Singleline);
                if ((ml4.Success) && (ml4.Groups["WEBSITE"].Value != ""))
                {
                    string W = ml4.Groups["WEBSITE"].Value;
                    if (W.Contains("http://")) { W = W.Replace("http://", ""); }
                    if (W.Contains(" "))
                    {
                        LV.Items[IT].SubItems[3].Text = "";
                    }
                    else
                    {
                        LV.Items[IT].SubItems[3].Text = "http://" + W;
                    }
                }

            }
        }
        /// <summary>
        /// Blocks come from a script object literal: each runs from "{part:" to "combined:null". A
        /// '{' that does not start a valid quantifier is matched literally by .NET regex. The keys
        /// are unquoted, so the field patterns look for name:", address:" and so on.
        /// </summary>
        public static void YPIE(string HTMLSOURCE, ListView LV)
        {
            string SR  = "";
            int IT  = 0;
            string REG = "{part:(?<value>.*?)combined:null";
            MatchCollection matches0 = Regex.Matches(HTMLSOURCE, REG, RegexOptions.Singleline);
            foreach (Match match0 in matches0)
            {
                SR = "";
                //BUSINESS NAME
                Match ml0 = Regex.Match(match0.Groups["value"].Value, "name:\\\"(?<CNAME>.*?)\\\"", RegexOptions.IgnoreCase);
                if ((ml0.Success) && (ml0.Groups["CNAME"].Value != null))
                {
                    SR = ml0.Groups["CNAME"].Value;
                    SR = SR.Replace("<b>", "").Replace("</b>", "").Replace("&#39;", "'").Replace("&#039;", "'");
                }

                //Add ListView Items
                ListViewItem item = LV.Items.Add(SR);
                IT = LV.Items.IndexOf(item);
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");

                //ADDRESS
                Match ml1 = Regex.Match(match0.Groups["value"].Value, "address:\\\"(?<ADD>.*?)\\\"", RegexOptions.Singleline);
                // There is no Success check here: a failed match yields an empty group Value, so
                // the cell becomes "".
                LV.Items[IT].SubItems[1].Text = ml1.Groups["ADD"].Value;



                //PHONE
                Match ml3 = Regex.Match(match0.Groups["value"].Value, "{phone:\\\"(?<TEL>.*?)\\\"", RegexOptions.Singleline);
                // The phone must be the first field of its own object, since the pattern begins
                // with "{phone:".
                if ((ml3.Success))
                {
                    if (ml3.Groups["TEL"].Value.Contains("a"))
                    {
                        LV.Items[IT].SubItems[2].Text = "";
                    }
                    else
                    {
                        LV.Items[IT].SubItems[2].Text = ml3.Groups["TEL"].Value;
                    }
                }


                //WEBSITE
                Match ml4 = Regex.Match(match0.Groups["value"].Value, "clickthroughUrl:\\\"http://(?<WEBSITE>.*?)\\\"", RegexOptions.IgnoreCase);
                if ((ml4.Success) && (ml4.Groups["WEBSITE"].Value != ""))
                {
                    string W = ml4.Groups["WEBSITE"].Value;
                    if (W.Contains("http://")) { W = W.Replace("http://", ""); }
                    if (W.Contains(" "))
                    {
                        LV.Items[IT].SubItems[3].Text = "";
                    }
                    else
                    {
                        LV.Items[IT].SubItems[3].Text = "http://" + W;
                    }
                }

            }
        }
        public static void YAHOOUK(string HTMLSOURCE, ListView LV)
        {
            string SR  = "";
            int IT  = 0;
            // Each block runs from "<h2><span" to the next note span.
            string REG = "<h2><span(?<value>.*?)<span class=\\\"note\\\">";
            MatchCollection matches0 = Regex.Matches(HTMLSOURCE, REG, RegexOptions.Singleline);
            foreach (Match match0 in matches0)
            {
                SR = "";
                //BUSINESS NAME
                Match ml0 = Regex.Match(match0.Groups["value"].Value, "class=\\\"fn org\\\">(?<CNAME>.*?)</a>", RegexOptions.IgnoreCase);
                if ((ml0.Success) && (ml0.Groups["CNAME"].Value != null))
                {
                    SR = ml0.Groups["CNAME"].Value;
                    SR = SR.Replace("<b>", "").Replace("</b>", "").Replace("&#39;", "'").Replace("&#039;", "'");
                }

                //Add ListView Items
                ListViewItem item = LV.Items.Add(SR);
                IT = LV.Items.IndexOf(item);
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");

                //ADDRESS
                Match ml1 = Regex.Match(match0.Groups["value"].Value, "address\\\">(?<ADD>.*?)</p>", RegexOptions.Singleline);
                // Address stays "" when the address paragraph is missing, so the postcode may
                // stand alone.
                string Address = "";
                if ((ml1.Success))
                {
                    Address = ml1.Groups["ADD"].Value;
                }

                //ADD ZIPCODE TO END OF ADDRESS
                Match ml5 = Regex.Match(match0.Groups["value"].Value, "-code\\\">(?<ADD>.*?)</p>", RegexOptions.Singleline);
                if ((ml5.Success))
                {
                    // The postcode has its spaces removed and is appended with no separator. For
                    // example, "1 High St, " followed by "AB1 2CD" gives "1 High St, AB12CD".
                    Address = Address + ml5.Groups["ADD"].Value.Replace(" ", "");
                }

                // Drops the newlines the paragraph markup leaves in the joined text.
                Address = Address.Replace("\n", "");
                LV.Items[IT].SubItems[1].Text = Address;

                //PHONE
                Match ml3 = Regex.Match(match0.Groups["value"].Value, "title=\\\"voice\\\">(?<TEL>.*?)</h3>", RegexOptions.IgnoreCase);
                // The phone is the text after the voice-titled tag up to "</h3>".
                if ((ml3.Success))
                {
                    if (ml3.Groups["TEL"].Value.Contains("a"))
                    {
                        LV.Items[IT].SubItems[2].Text = "";
                    }
                    else
                    {
                        LV.Items[IT].SubItems[2].Text = ml3.Groups["TEL"].Value;
                    }
                }


                //WEBSITE
                Match ml4 = Regex.Match(match0.Groups["value"].Value, "blank\\\">(?<WEBSITE>.*?)<", RegexOptions.Singleline);
                // The website is the link text after a target ending in "blank\">", up to the next
                // '<'.
                if ((ml4.Success) && (ml4.Groups["WEBSITE"].Value != ""))
                {
                    string W = ml4.Groups["WEBSITE"].Value;
                    if (W.Contains("http://")) { W = W.Replace("http://", ""); }
                    if (W.Contains(" "))
                    {
                        LV.Items[IT].SubItems[3].Text = "";
                    }
                    else
                    {
                        LV.Items[IT].SubItems[3].Text = "http://" + W;
                    }
                }
            }
        }
        public static void YPUS(string HTMLSOURCE, ListView LV)
        {
            string SR  = "";
            int IT  = 0;
            // Each block runs from a business-name class to the visit-website link with no-tracks,
            // so a listing without that link merges into the next block.
            string REG = "class=\\\"business-name(?<value>.*?)track-visit-website no-tracks\\\"";
            MatchCollection matches0 = Regex.Matches(HTMLSOURCE, REG, RegexOptions.Singleline);
            foreach (Match match0 in matches0)
            {
                SR = "";
                //BUSINESS NAME
                Match ml0 = Regex.Match(match0.Groups["value"].Value, "title=\\\".+?\\\">(?<CNAME>.*?)</a>", RegexOptions.IgnoreCase);
                // .+? skips the title attribute's value, so the name is the text of the anchor
                // that carries it.
                if ((ml0.Success) && (ml0.Groups["CNAME"].Value != null))
                {
                    SR = ml0.Groups["CNAME"].Value;
                    SR = SR.Replace("<b>", "").Replace("</b>", "").Replace("&#39;", "'").Replace("&#039;", "'");
                }

                //Add ListView Items
                ListViewItem item = LV.Items.Add(SR);
                IT = LV.Items.IndexOf(item);
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");

                //ADDRESS
                Match ml1 = Regex.Match(match0.Groups["value"].Value, "street-address\\\">(?<ADD>.*?)</span>", RegexOptions.Singleline);
                // The street, locality and region are read one after another into Address, and a
                // missing part is simply left out.
                string Address = "";
                if ((ml1.Success))
                {
                    Address = ml1.Groups["ADD"].Value;
                }

                Match ml5 = Regex.Match(match0.Groups["value"].Value, "locality\\\">(?<ADD>.*?)</span>", RegexOptions.Singleline);
                if ((ml5.Success))
                {
                    // The locality is joined with no separator, so any space between street and
                    // town must come from the page text. For example, "1 Elm St" and "Town" give
                    // "1 Elm StTown".
                    Address = Address + ml5.Groups["ADD"].Value;
                }


                Match ml6 = Regex.Match(match0.Groups["value"].Value, "region\\\">(?<ADD>.*?)</span>", RegexOptions.Singleline);
                if ((ml6.Success))
                {
                    // The region always gets ", " in front, even when the street and locality were
                    // missing, which gives e.g. ", ST".
                    Address = Address + ", " + ml6.Groups["ADD"].Value;
                }

                if (Address != null)
                {
                    // Removes the newlines that the span markup leaves in the joined address.
                    Address = Address.Replace("\n", "");
                }
                LV.Items[IT].SubItems[1].Text = Address;


                //PHONE
                Match ml3 = Regex.Match(match0.Groups["value"].Value, "business-phone phone\\\">(?<TEL>.*?)</span>", RegexOptions.Singleline);
                // T stays "" when there is no phone span, so the cell is written empty.
                string T  = "";
                if ((ml3.Success))
                {
                    T = ml3.Groups["TEL"].Value;
                    // A phone holding an "nbsp" entity is treated as a filler; the newline removal
                    // after it then works on the empty string.
                    if (T.Contains("nbsp")) { T = ""; }
                    if (T != null) { T = T.Replace("\n", ""); }
                }
                LV.Items[IT].SubItems[2].Text = T;


                //WEBSITE
                Match ml4 = Regex.Match(match0.Groups["value"].Value, "website-feature\\\"><a href=\\\"(?<WEBSITE>.*?)\\\" class", RegexOptions.IgnoreCase);
                // W stays "" when there is no website link, and it is written to the cell as ""
                // below.
                string W  = "";
                if ((ml4.Success) && (ml4.Groups["WEBSITE"].Value != ""))
                {
                    W = ml4.Groups["WEBSITE"].Value;
                }
                if (W != null)
                {
                    if (W.Contains("doubleclick.net"))
                    {
                        //EXTRACT WEBSITE FROM THE LINK
                        Match ml7 = Regex.Match(W, "doubleclick.net.+?http://(?<WEBSITE>.*?)/redirect", RegexOptions.IgnoreCase);
                        if ((ml7.Success))
                        {
                            W = "http://" + ml7.Groups["WEBSITE"].Value;
                        }
                    }

                    LV.Items[IT].SubItems[3].Text = W;
                }
            }
        }
        /// <summary>
        /// Each block runs from the first "class=\"fn" to the next tabbed list, and the name is the
        /// text of the first anchor after it.
        /// </summary>
        public static void YPUK(string HTMLSOURCE, ListView LV)
        {
            string SR  = "";
            int IT  = 0;
            string REG = "class=\\\"fn(?<value>.*?)<ul class=\\\"tabbed";
            MatchCollection matches0 = Regex.Matches(HTMLSOURCE, REG, RegexOptions.Singleline);
            foreach (Match match0 in matches0)
            {
                SR = "";
                //BUSINESS NAME
                Match ml0 = Regex.Match(match0.Groups["value"].Value, ">(?<CNAME>.*?)</a>", RegexOptions.IgnoreCase);
                if ((ml0.Success) && (ml0.Groups["CNAME"].Value != null))
                {
                    SR = ml0.Groups["CNAME"].Value;
                    SR = SR.Replace("<b>", "").Replace("</b>", "").Replace("&#39;", "'").Replace("&#039;", "'");
                }

                //Add ListView Items
                ListViewItem item = LV.Items.Add(SR);
                IT = LV.Items.IndexOf(item);
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");

                //ADDRESS
                Match ml1 = Regex.Match(match0.Groups["value"].Value, "street-address\\\">(?<ADD>.*?)</sp", RegexOptions.Singleline);
                string Address = "";
                if ((ml1.Success))
                {
                    // Six-space runs become one space, then every remaining double space is
                    // deleted outright. For example, "Unit 2,      Road" becomes "Unit 2, Road",
                    // but "4  Park" becomes "4Park".
                    Address = ml1.Groups["ADD"].Value.Replace("      ", " ");
                    Address = Address.Replace("  ", "");
                }

                Match ml5 = Regex.Match(match0.Groups["value"].Value, "locality\\\">(?<ADD>.*?)</sp", RegexOptions.Singleline);
                if ((ml5.Success))
                {
                    Address = Address + ml5.Groups["ADD"].Value;
                    // The <strong> tags are removed after the locality is appended, so the cleanup
                    // covers the whole address.
                    Address = Address.Replace("<strong>", "");
                    Address = Address.Replace("</strong>", "");
                }


                Match ml6 = Regex.Match(match0.Groups["value"].Value, "postal-code\\\">(?<ADD>.*?)<", RegexOptions.Singleline);
                if ((ml6.Success))
                {
                    // The postal code is joined with ", ", while the locality before it is joined
                    // with no separator.
                    Address = Address + ", " + ml6.Groups["ADD"].Value;
                }
                LV.Items[IT].SubItems[1].Text = Address;

                //PHONE
                Match ml3 = Regex.Match(match0.Groups["value"].Value, "class=\\\"tel\\\">(?<TEL>.*?)<", RegexOptions.Singleline);
                string T  = "";
                if ((ml3.Success))
                {
                    T = ml3.Groups["TEL"].Value;
                    // Phone text holding an "nbsp" entity is blanked; otherwise the text up to the
                    // next '<' is kept.
                    if (T.Contains("nbsp")) { T = ""; }
                }
                LV.Items[IT].SubItems[2].Text = T;

                //WEBSITE
                Match ml4 = Regex.Match(match0.Groups["value"].Value, "<a class=\\\"url\\\" target=\\\"_blank\\\" href='(?<WEBSITE>.*?)'", RegexOptions.IgnoreCase);
                // This href is quoted with single quotes, unlike the other patterns, and must come
                // right after url class and target attributes in that exact order.
                if ((ml4.Success) && (ml4.Groups["WEBSITE"].Value != ""))
                {
                    string W = ml4.Groups["WEBSITE"].Value;
                    if (W.Contains("http://")) { W = W.Replace("http://", ""); }
                    if (W.Contains(" "))
                    {
                        LV.Items[IT].SubItems[3].Text = "";
                    }
                    else
                    {
                        LV.Items[IT].SubItems[3].Text = "http://" + W;
                    }
                }


            }
        }
        /// <summary>
        /// Has no website step, so the website cell of every row stays "".
        /// </summary>
        public static void DIRUSCA(string HTMLSOURCE, ListView LV)
        {
            string SR  = "";
            int IT  = 0;
            string REG = "<div class=\\\"title\\\">(?<value>.*?)rating\\\"";
            MatchCollection matches0 = Regex.Matches(HTMLSOURCE, REG, RegexOptions.Singleline);
            foreach (Match match0 in matches0)
            {
                SR = "";
                //BUSINESS NAME
                Match ml0 = Regex.Match(match0.Groups["value"].Value, "<h3>(?<CNAME>.*?)<", RegexOptions.IgnoreCase);
                if ((ml0.Success) && (ml0.Groups["CNAME"].Value != null))
                {
                    SR = ml0.Groups["CNAME"].Value;
                    SR = SR.Replace("<b>", "").Replace("</b>", "").Replace("&#39;", "'").Replace("&#039;", "'");
                }

                //Add ListView Items
                ListViewItem item = LV.Items.Add(SR);
                IT = LV.Items.IndexOf(item);
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");
                LV.Items[IT].SubItems.Add("");

                //ADDRESS
                Match ml1 = Regex.Match(match0.Groups["value"].Value, "num_name\\\">(?<ADD>.*?)<", RegexOptions.Singleline);
                string Address = "";
                if ((ml1.Success))
                {
                    // Trims every leading and trailing newline, then turns inner ones into spaces.
                    // For example, "\n12 Main St\nSuite 4\n" becomes "12 Main St Suite 4".
                    Address = ml1.Groups["ADD"].Value.TrimStart('\n').TrimEnd('\n').Replace("\n", " ");
                }

                Match ml5 = Regex.Match(match0.Groups["value"].Value, "city_state\\\">(?<ADD>.*?)<", RegexOptions.Singleline);
                if ((ml5.Success))
                {
                    // ", " is added whenever city_state matches, so a missing street gives an
                    // address that starts with ", ".
                    Address = Address + ", " + ml5.Groups["ADD"].Value.Replace("\n", "");
                }



                LV.Items[IT].SubItems[1].Text = Address;

                //PHONE
                Match ml3 = Regex.Match(match0.Groups["value"].Value, "phone\\\">(?<TEL>.*?)<", RegexOptions.Singleline);
                string T  = "";
                if ((ml3.Success))
                {
                    // Strips all line-break and tab characters, then blanks text holding an "nbsp"
                    // entity.
                    T = ml3.Groups["TEL"].Value.Replace("\n", "").Replace("\t", "").Replace("\r", "");
                    if (T.Contains("nbsp")) { T = ""; }
                }
                LV.Items[IT].SubItems[2].Text = T;


            }
        }
    }
}
