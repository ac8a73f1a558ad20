/*
 * Downloads web pages and picks out links worth following from their HTML. cGETHTML fetches a page
 * as a string, going through a proxy built from the form's address, port, user and password boxes
 * when those are filled in. cLINKFILTER scans that HTML with one regular expression for anchors
 * and resolves the chosen hrefs against the page address. GETFILTEREDLINKS1 to 4 return a single
 * contact link. GETFILTEREDLINKS5 to 10 append every matching navigation link to a ListBox, so the
 * ListBox is the state shared between calls and also prevents duplicates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Net;

namespace ZenreRo.com___Email_Grabber
{
    /// <summary>
    /// All methods are static and keep no fields, so the only state that persists between calls is
    /// whatever a caller's ListBox already holds.
    /// </summary>
    class cLINKFILTER
    {
        /// <summary>
        /// Returns at most one link: the href of the first anchor whose visible text contains
        /// "contact" in any case. When that href is relative it is turned into an absolute address
        /// against URL. URL must be an absolute address, because it is parsed with new Uri outside
        /// any try block, so a bare host such as "example.com" throws out of this method.
        /// </summary>
        public static string GETFILTEREDLINKS1(string HTMLSOURCE, string URL, ListBox LB)
        {
            LB.BeginUpdate();
            // The pattern starts at href= followed by a single quote, double quote or backslash,
            // lazily captures the href up to the next such character, skips to the first ">", then
            // lazily captures the anchor's inner text up to the first "</a>". For example, <a
            // href="/contact.html" class="m">Contact Us</a> gives href "/contact.html" and value
            // "Contact Us".
            string pattern = "href=['\"\\\\](?<href>.*?)['\"\\\\].*?>(?<value>.*?)</a>";
            string HREF = "df";
            // IgnoreCase lets HREF= and </A> match too. Singleline is not set, so "." never
            // crosses a newline, and an anchor whose tag and text span several lines is not
            // matched at all.
            MatchCollection matches = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            foreach (Match match in matches)
            {
                // Trimming removes the spaces and line padding around the text. Any markup inside
                // the anchor, such as <b>Contact</b>, stays in the value, but the Contains test
                // below still finds the word in it.
                string val = match.Groups["value"].Value.Trim();
                // HREF is read only from a contact anchor, so the initial "df" survives when no
                // anchor text contains "contact".
                // The test is a substring test, so "Contact Us", "CONTACTS" and "Contact our team"
                // all qualify.
                if (val.ToLower().Contains("contact"))
                {
                    HREF = match.Groups["href"].Value;
                    // Hrefs that are empty, a bare "#", a mailto: link or a javascript: call are
                    // not resolved. The surrounding branch still ends the loop for them, through
                    // the break after this block.
                    if ((HREF != "") && (HREF != "#") && (!HREF.Contains("mailto:")) && (!HREF.Contains("javascript:")))
                    {
                        Uri baseUri = new Uri(URL);
                        Uri root = new Uri(baseUri, "/");
                        if (HREF.StartsWith("/"))
                        {
                            HREF = root.GetLeftPart(UriPartial.Authority) + HREF;
                        }
                        // Only hrefs starting with ".." or with neither "/" nor "http" go through
                        // Uri resolution. Absolute "http..." and "https..." links pass through
                        // untouched.
                        if ((HREF.StartsWith("..")) || ((!HREF.StartsWith("/")) && (!HREF.StartsWith("http"))))
                        {
                            try
                            {
                                Uri newLink = new Uri(baseUri, HREF);
                                HREF = newLink.ToString();
                                // Both the success and failure paths end the loop, so later
                                // anchors are never examined once a contact anchor has been
                                // reached.
                                break;
                            }
                            catch
                            {
                                // A href the Uri constructor rejects makes the method return an
                                // empty string rather than throw.
                                HREF = "";
                                break;
                            }
                        }
                    }
                    // Reached when the href was excluded above or did not need Uri resolution. In
                    // both cases the first contact anchor decides the result, even if that result
                    // is "#" or a mailto: link.
                    break;
                }
            }
            // The caller gets one of four results: the resolved or absolute link, the raw excluded
            // href, an empty string after a failed resolution, or "df" when no anchor text
            // contains "contact".
            LB.EndUpdate();
            return HREF;
        }
        /// <summary>
        /// Has exactly the same body as GETFILTEREDLINKS1, so the same first-contact-anchor rule,
        /// URL precondition and return cases apply. A change to the matching rules has to be
        /// repeated in each copy to keep them consistent.
        /// </summary>
        public static string GETFILTEREDLINKS2(string HTMLSOURCE, string URL, ListBox LB)
        {
            LB.BeginUpdate();
            string pattern = "href=['\"\\\\](?<href>.*?)['\"\\\\].*?>(?<value>.*?)</a>";
            string HREF = "df";
            MatchCollection matches = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            foreach (Match match in matches)
            {
                string val = match.Groups["value"].Value.Trim();
                // Because this is a substring test, an anchor reading "Contact" in a page header
                // usually wins over a more specific link further down the page, since only the
                // first hit counts.
                if (val.ToLower().Contains("contact"))
                {
                    HREF = match.Groups["href"].Value;
                    if ((HREF != "") && (HREF != "#") && (!HREF.Contains("mailto:")) && (!HREF.Contains("javascript:")))
                    {
                        Uri baseUri = new Uri(URL);
                        Uri root = new Uri(baseUri, "/");
                        if (HREF.StartsWith("/"))
                        {
                            HREF = root.GetLeftPart(UriPartial.Authority) + HREF;
                        }
                        if ((HREF.StartsWith("..")) || ((!HREF.StartsWith("/")) && (!HREF.StartsWith("http"))))
                        {
                            try
                            {
                                // The Uri(Uri, string) constructor throws UriFormatException for
                                // hrefs it cannot combine, and the catch below turns that into an
                                // empty result.
                                Uri newLink = new Uri(baseUri, HREF);
                                HREF = newLink.ToString();
                                break;
                            }
                            catch
                            {
                                HREF = "";
                                break;
                            }
                        }
                    }
                    break;
                }
            }
            LB.EndUpdate();
            return HREF;
        }
        public static string GETFILTEREDLINKS3(string HTMLSOURCE, string URL, ListBox LB)
        {
            LB.BeginUpdate();
            string pattern = "href=['\"\\\\](?<href>.*?)['\"\\\\].*?>(?<value>.*?)</a>";
            string HREF = "df";
            MatchCollection matches = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            foreach (Match match in matches)
            {
                string val = match.Groups["value"].Value.Trim();
                if (val.ToLower().Contains("contact"))
                {
                    HREF = match.Groups["href"].Value;
                    if ((HREF != "") && (HREF != "#") && (!HREF.Contains("mailto:")) && (!HREF.Contains("javascript:")))
                    {
                        Uri baseUri = new Uri(URL);
                        Uri root = new Uri(baseUri, "/");
                        if (HREF.StartsWith("/"))
                        {
                            HREF = root.GetLeftPart(UriPartial.Authority) + HREF;
                        }
                        if ((HREF.StartsWith("..")) || ((!HREF.StartsWith("/")) && (!HREF.StartsWith("http"))))
                        {
                            try
                            {
                                Uri newLink = new Uri(baseUri, HREF);
                                HREF = newLink.ToString();
                                break;
                            }
                            catch
                            {
                                HREF = "";
                                break;
                            }
                        }
                    }
                    break;
                }
            }
            LB.EndUpdate();
            return HREF;
        }
        /// <summary>
        /// Same logic as GETFILTEREDLINKS1. The ListBox argument is not read or filled here, unlike
        /// in GETFILTEREDLINKS5 to 10.
        /// </summary>
        public static string GETFILTEREDLINKS4(string HTMLSOURCE, string URL, ListBox LB)
        {
            LB.BeginUpdate();
            string pattern = "href=['\"\\\\](?<href>.*?)['\"\\\\].*?>(?<value>.*?)</a>";
            string HREF = "df";
            MatchCollection matches = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            foreach (Match match in matches)
            {
                string val = match.Groups["value"].Value.Trim();
                if (val.ToLower().Contains("contact"))
                {
                    HREF = match.Groups["href"].Value;
                    if ((HREF != "") && (HREF != "#") && (!HREF.Contains("mailto:")) && (!HREF.Contains("javascript:")))
                    {
                        Uri baseUri = new Uri(URL);
                        Uri root = new Uri(baseUri, "/");
                        if (HREF.StartsWith("/"))
                        {
                            HREF = root.GetLeftPart(UriPartial.Authority) + HREF;
                        }
                        // A protocol-relative href such as "//cdn.example.com/c" starts with "/",
                        // so the concatenation step has already handled it and it skips
                        // resolution.
                        if ((HREF.StartsWith("..")) || ((!HREF.StartsWith("/")) && (!HREF.StartsWith("http"))))
                        {
                            try
                            {
                                Uri newLink = new Uri(baseUri, HREF);
                                HREF = newLink.ToString();
                                break;
                            }
                            catch
                            {
                                HREF = "";
                                break;
                            }
                        }
                    }
                    break;
                }
            }
            LB.EndUpdate();
            return HREF;
        }
        /// <summary>
        /// Collects every link whose visible text exactly equals one of the navigation words below,
        /// resolves it against URL the same way as GETFILTEREDLINKS1, and appends it to LB if that
        /// exact string is not already listed. URL must be absolute, because new Uri(URL) is
        /// outside the try block. The updates are wrapped in BeginUpdate and EndUpdate, so the
        /// ListBox redraws once per call rather than once per added link.
        /// </summary>
        public static void GETFILTEREDLINKS5(string HTMLSOURCE, string URL, ListBox LB)
        {
            LB.BeginUpdate();
            string pattern = "href=['\"\\\\](?<href>.*?)['\"\\\\].*?>(?<value>.*?)</a>";
            string HREF;
            // WORDMATCH records whether the anchor text is one of the filter words. LISTED records
            // whether the resolved link is already in LB. Both hold 'Y' or 'N'.
            char WORDMATCH, LISTED = 'N';
            MatchCollection matches = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            foreach (Match match in matches)
            {
                // Both flags are reset for every anchor, so a hit on one anchor never carries over
                // to the next.
                LISTED = 'N';
                WORDMATCH = 'N';
                string val = match.Groups["value"].Value.Trim();
                HREF = match.Groups["href"].Value;
                // The comma list holds the single characters ">" and "<" for arrow-style paging
                // links, the contact, staff and about wording, and the usual paging words.
                // Split(',') produces 16 entries, all lowercase, to match the lowercased anchor
                // text.
                string FILTER = ">,<,contact,contact us,contacts,staff,personnel,about,about us,members,find,search,next,previous,last,first";
                foreach (string s in FILTER.Split(','))
                {
                    // This is exact equality, not Contains: "Contact Us" lowers to "contact us"
                    // and matches, but "Contact Us Today" or "<b>Next</b>" does not, because the
                    // whole trimmed inner text must equal a filter word.
                    if (val.ToLower() == s)
                    {
                        WORDMATCH = 'Y';
                        break;
                    }
                }
                // Here the exclusion of empty, "#", mailto: and javascript: hrefs simply skips the
                // anchor and the loop goes on to the next one, unlike the contact methods, which
                // stop at the first contact anchor.
                if ((WORDMATCH == 'Y') && (HREF != "") && (HREF != "#") && (!HREF.Contains("mailto:")) && (!HREF.Contains("javascript:")))
                {
                    Uri baseUri = new Uri(URL);
                    Uri root = new Uri(baseUri, "/");
                    if (HREF.StartsWith("/"))
                    {
                        HREF = root.GetLeftPart(UriPartial.Authority) + HREF;
                    }
                    // The same three-way split as the contact methods: hrefs starting with ".." or
                    // plain relative names are resolved, while "http..." and already-prefixed ones
                    // are kept.
                    if ((HREF.StartsWith("..")) || ((!HREF.StartsWith("/")) && (!HREF.StartsWith("http"))))
                    {
                        try
                        {
                            Uri newLink = new Uri(baseUri, HREF);
                            HREF = newLink.ToString();
                        }
                        catch
                        {
                            // A href the Uri constructor rejects is skipped, so no empty
                            // entry is listed.
                            continue;
                        }
                    }
                    for (int i = 0; i < LB.Items.Count; i++)
                    {
                        if (LB.Items[i].ToString() == HREF)
                        {
                            LISTED = 'Y';
                            break;
                        }
                    }
                    // Only links not already present are appended, so repeated calls over several
                    // pages of one site build up a list of unique addresses in the order they were
                    // first seen.
                    if (LISTED == 'N')
                        LB.Items.Add(HREF);
                }
            }
            // Matches the BeginUpdate at the top, so the ListBox repaints once with all the links
            // added during this call.
            LB.EndUpdate();
        }
        /// <summary>
        /// Same body as GETFILTEREDLINKS5: exact-text navigation links are resolved against URL and
        /// appended to LB when not already listed.
        /// </summary>
        public static void GETFILTEREDLINKS6(string HTMLSOURCE, string URL, ListBox LB)
        {
            LB.BeginUpdate();
            string pattern = "href=['\"\\\\](?<href>.*?)['\"\\\\].*?>(?<value>.*?)</a>";
            string HREF;
            char WORDMATCH, LISTED = 'N';
            MatchCollection matches = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            foreach (Match match in matches)
            {
                LISTED = 'N';
                WORDMATCH = 'N';
                string val = match.Groups["value"].Value.Trim();
                HREF = match.Groups["href"].Value;
                string FILTER = ">,<,contact,contact us,contacts,staff,personnel,about,about us,members,find,search,next,previous,last,first";
                foreach (string s in FILTER.Split(','))
                {
                    // The comparison uses ToLower with the current culture, while the filter words
                    // are plain ASCII lowercase. So "NEXT" matches "next" in ordinary cultures.
                    if (val.ToLower() == s)
                    {
                        WORDMATCH = 'Y';
                        break;
                    }
                }
                if ((WORDMATCH == 'Y') && (HREF != "") && (HREF != "#") && (!HREF.Contains("mailto:")) && (!HREF.Contains("javascript:")))
                {
                    Uri baseUri = new Uri(URL);
                    Uri root = new Uri(baseUri, "/");
                    if (HREF.StartsWith("/"))
                    {
                        HREF = root.GetLeftPart(UriPartial.Authority) + HREF;
                    }
                    if ((HREF.StartsWith("..")) || ((!HREF.StartsWith("/")) && (!HREF.StartsWith("http"))))
                    {
                        try
                        {
                            Uri newLink = new Uri(baseUri, HREF);
                            HREF = newLink.ToString();
                        }
                        catch
                        {
                            HREF = "";
                        }
                    }
                    // Items added by earlier calls, or put there by other code, count as
                    // duplicates too, so the list can be shared across pages.
                    for (int i = 0; i < LB.Items.Count; i++)
                    {
                        if (LB.Items[i].ToString() == HREF)
                        {
                            LISTED = 'Y';
                            break;
                        }
                    }
                    if (LISTED == 'N')
                        LB.Items.Add(HREF);
                }
            }
            LB.EndUpdate();
        }
        public static void GETFILTEREDLINKS7(string HTMLSOURCE, string URL, ListBox LB)
        {
            LB.BeginUpdate();
            string pattern = "href=['\"\\\\](?<href>.*?)['\"\\\\].*?>(?<value>.*?)</a>";
            string HREF;
            char WORDMATCH, LISTED = 'N';
            MatchCollection matches = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            foreach (Match match in matches)
            {
                LISTED = 'N';
                WORDMATCH = 'N';
                string val = match.Groups["value"].Value.Trim();
                HREF = match.Groups["href"].Value;
                string FILTER = ">,<,contact,contact us,contacts,staff,personnel,about,about us,members,find,search,next,previous,last,first";
                foreach (string s in FILTER.Split(','))
                {
                    if (val.ToLower() == s)
                    {
                        WORDMATCH = 'Y';
                        break;
                    }
                }
                if ((WORDMATCH == 'Y') && (HREF != "") && (HREF != "#") && (!HREF.Contains("mailto:")) && (!HREF.Contains("javascript:")))
                {
                    Uri baseUri = new Uri(URL);
                    Uri root = new Uri(baseUri, "/");
                    if (HREF.StartsWith("/"))
                    {
                        HREF = root.GetLeftPart(UriPartial.Authority) + HREF;
                    }
                    if ((HREF.StartsWith("..")) || ((!HREF.StartsWith("/")) && (!HREF.StartsWith("http"))))
                    {
                        try
                        {
                            Uri newLink = new Uri(baseUri, HREF);
                            HREF = newLink.ToString();
                        }
                        catch
                        {
                            HREF = "";
                        }
                    }
                    for (int i = 0; i < LB.Items.Count; i++)
                    {
                        if (LB.Items[i].ToString() == HREF)
                        {
                            LISTED = 'Y';
                            break;
                        }
                    }
                    if (LISTED == 'N')
                        LB.Items.Add(HREF);
                }
            }
            LB.EndUpdate();
        }
        /// <summary>
        /// Same body as GETFILTEREDLINKS5. The filter, resolution and duplicate rules are the same
        /// as there.
        /// </summary>
        public static void GETFILTEREDLINKS8(string HTMLSOURCE, string URL, ListBox LB)
        {
            LB.BeginUpdate();
            string pattern = "href=['\"\\\\](?<href>.*?)['\"\\\\].*?>(?<value>.*?)</a>";
            string HREF;
            char WORDMATCH, LISTED = 'N';
            MatchCollection matches = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            foreach (Match match in matches)
            {
                LISTED = 'N';
                WORDMATCH = 'N';
                // The value group may include nested tags or entities such as "&gt;", which then
                // fail the exact comparison unless the page writes a literal ">" or "<".
                string val = match.Groups["value"].Value.Trim();
                HREF = match.Groups["href"].Value;
                string FILTER = ">,<,contact,contact us,contacts,staff,personnel,about,about us,members,find,search,next,previous,last,first";
                foreach (string s in FILTER.Split(','))
                {
                    if (val.ToLower() == s)
                    {
                        WORDMATCH = 'Y';
                        break;
                    }
                }
                if ((WORDMATCH == 'Y') && (HREF != "") && (HREF != "#") && (!HREF.Contains("mailto:")) && (!HREF.Contains("javascript:")))
                {
                    Uri baseUri = new Uri(URL);
                    Uri root = new Uri(baseUri, "/");
                    if (HREF.StartsWith("/"))
                    {
                        HREF = root.GetLeftPart(UriPartial.Authority) + HREF;
                    }
                    if ((HREF.StartsWith("..")) || ((!HREF.StartsWith("/")) && (!HREF.StartsWith("http"))))
                    {
                        try
                        {
                            Uri newLink = new Uri(baseUri, HREF);
                            HREF = newLink.ToString();
                        }
                        catch
                        {
                            HREF = "";
                        }
                    }
                    for (int i = 0; i < LB.Items.Count; i++)
                    {
                        if (LB.Items[i].ToString() == HREF)
                        {
                            LISTED = 'Y';
                            break;
                        }
                    }
                    if (LISTED == 'N')
                        LB.Items.Add(HREF);
                }
            }
            LB.EndUpdate();
        }
        /// <summary>
        /// Same body as GETFILTEREDLINKS5. Only the ListBox passed in is modified.
        /// </summary>
        public static void GETFILTEREDLINKS9(string HTMLSOURCE, string URL, ListBox LB)
        {
            LB.BeginUpdate();
            string pattern = "href=['\"\\\\](?<href>.*?)['\"\\\\].*?>(?<value>.*?)</a>";
            string HREF;
            char WORDMATCH, LISTED = 'N';
            MatchCollection matches = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            foreach (Match match in matches)
            {
                LISTED = 'N';
                WORDMATCH = 'N';
                string val = match.Groups["value"].Value.Trim();
                HREF = match.Groups["href"].Value;
                string FILTER = ">,<,contact,contact us,contacts,staff,personnel,about,about us,members,find,search,next,previous,last,first";
                foreach (string s in FILTER.Split(','))
                {
                    if (val.ToLower() == s)
                    {
                        WORDMATCH = 'Y';
                        break;
                    }
                }
                if ((WORDMATCH == 'Y') && (HREF != "") && (HREF != "#") && (!HREF.Contains("mailto:")) && (!HREF.Contains("javascript:")))
                {
                    Uri baseUri = new Uri(URL);
                    Uri root = new Uri(baseUri, "/");
                    if (HREF.StartsWith("/"))
                    {
                        HREF = root.GetLeftPart(UriPartial.Authority) + HREF;
                    }
                    if ((HREF.StartsWith("..")) || ((!HREF.StartsWith("/")) && (!HREF.StartsWith("http"))))
                    {
                        try
                        {
                            Uri newLink = new Uri(baseUri, HREF);
                            HREF = newLink.ToString();
                        }
                        catch
                        {
                            HREF = "";
                        }
                    }
                    for (int i = 0; i < LB.Items.Count; i++)
                    {
                        if (LB.Items[i].ToString() == HREF)
                        {
                            LISTED = 'Y';
                            break;
                        }
                    }
                    if (LISTED == 'N')
                        LB.Items.Add(HREF);
                }
            }
            LB.EndUpdate();
        }
        /// <summary>
        /// Same body as GETFILTEREDLINKS5. Results accumulate in LB across calls, and nothing in
        /// this class clears them.
        /// </summary>
        public static void GETFILTEREDLINKS10(string HTMLSOURCE, string URL, ListBox LB)
        {
            LB.BeginUpdate();
            string pattern = "href=['\"\\\\](?<href>.*?)['\"\\\\].*?>(?<value>.*?)</a>";
            string HREF;
            char WORDMATCH, LISTED = 'N';
            MatchCollection matches = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            foreach (Match match in matches)
            {
                LISTED = 'N';
                WORDMATCH = 'N';
                string val = match.Groups["value"].Value.Trim();
                HREF = match.Groups["href"].Value;
                string FILTER = ">,<,contact,contact us,contacts,staff,personnel,about,about us,members,find,search,next,previous,last,first";
                foreach (string s in FILTER.Split(','))
                {
                    if (val.ToLower() == s)
                    {
                        WORDMATCH = 'Y';
                        break;
                    }
                }
                if ((WORDMATCH == 'Y') && (HREF != "") && (HREF != "#") && (!HREF.Contains("mailto:")) && (!HREF.Contains("javascript:")))
                {
                    Uri baseUri = new Uri(URL);
                    Uri root = new Uri(baseUri, "/");
                    if (HREF.StartsWith("/"))
                    {
                        HREF = root.GetLeftPart(UriPartial.Authority) + HREF;
                    }
                    // An href starting with "http" but not followed by a scheme separator, such as
                    // "httpdocs/page.html", is treated as absolute and kept as written.
                    if ((HREF.StartsWith("..")) || ((!HREF.StartsWith("/")) && (!HREF.StartsWith("http"))))
                    {
                        try
                        {
                            Uri newLink = new Uri(baseUri, HREF);
                            HREF = newLink.ToString();
                        }
                        catch
                        {
                            HREF = "";
                        }
                    }
                    for (int i = 0; i < LB.Items.Count; i++)
                    {
                        if (LB.Items[i].ToString() == HREF)
                        {
                            LISTED = 'Y';
                            break;
                        }
                    }
                    if (LISTED == 'N')
                        LB.Items.Add(HREF);
                }
            }
            LB.EndUpdate();
        }
    }
    /// <summary>
    /// Static page downloaders. Each takes the target URL and four form controls holding the proxy
    /// address, port, user name and password, and returns the whole response body as one string.
    /// </summary>
    class cGETHTML
    {
        /// <summary>
        /// The only downloader that never throws on a failed request: any exception from sending
        /// the request or reading the response leaves the result as an empty string. Callers
        /// therefore cannot tell a failed fetch from an empty page.
        /// </summary>
        public static string GETHTML1(string URL, TextBox TBA, MaskedTextBox TBP, TextBox TBU, MaskedTextBox TBPW)
        {
            HttpWebRequest myRequest = (HttpWebRequest)HttpWebRequest.Create(URL);
            // Every request sends the same fixed browser-style User-Agent header.
            myRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 5.01; Windows NT 5.0)";
            // With no CookieContainer, cookies sent by the server are not stored or sent back, so
            // each call starts without a session.
            myRequest.CookieContainer = null;
            myRequest.CachePolicy = null;
            // A proxy is used only when both the address and the port box are non-empty. Otherwise
            // the request keeps the default proxy setting of HttpWebRequest.
            if ((TBA.Text != "") && (TBP.Text != ""))
            {
                // The address is passed as "host:port" with no scheme. The second argument, true,
                // makes the proxy be bypassed for local addresses.
                WebProxy myProxy = new WebProxy(TBA.Text + ":" + TBP.Text, true);
                myRequest.Proxy = myProxy;
                // Credentials are attached only when both the user name and the password are
                // filled in, and they go to the proxy, not to the target site.
                if ((TBU.Text != "") && (TBPW.Text != ""))
                {
                    NetworkCredential myNetworkCredential = new NetworkCredential(TBU.Text, TBPW.Text);
                    myProxy.Credentials = myNetworkCredential;
                }
            }
            string responseFromServer = "";
            // The timeout is in milliseconds, so 12000 allows 12 seconds for the request.
            myRequest.Timeout = 12000;
            // The Accept header asks only for HTML.
            myRequest.Accept = "text/html";
            try
            {
                // GetResponse throws a WebException for timeouts, connection failures and
                // non-success status codes such as 404, and the empty catch below absorbs them
                // all.
                HttpWebResponse myResponse = (HttpWebResponse)myRequest.GetResponse();
                StreamReader sr = new StreamReader(myResponse.GetResponseStream());
                // StreamReader with no encoding argument decodes as UTF-8 unless the body starts
                // with a byte order mark for another encoding. The charset in the Content-Type
                // header is not consulted.
                responseFromServer = sr.ReadToEnd();
                myResponse.Close();
            }
            catch
            {
            }
            return responseFromServer;
        }
        /// <summary>
        /// Unlike GETHTML1, this downloader does not catch exceptions, so timeouts, failed
        /// connections and non-success responses reach the caller as exceptions and must be handled
        /// there. It also leaves cookies and cache policy at their defaults.
        /// </summary>
        public static string GETHTML2(string URL, TextBox TBA, MaskedTextBox TBP, TextBox TBU, MaskedTextBox TBPW)
        {
            HttpWebRequest myRequest = (HttpWebRequest)HttpWebRequest.Create(URL);
            myRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 5.01; Windows NT 5.0)";
            if ((TBA.Text != "") && (TBP.Text != ""))
            {
                WebProxy myProxy = new WebProxy("http://" + TBA.Text + ":" + TBP.Text, true);
                myRequest.Proxy = myProxy;
                if ((TBU.Text != "") && (TBPW.Text != ""))
                {
                    NetworkCredential myNetworkCredential = new NetworkCredential(TBU.Text, TBPW.Text);
                    myProxy.Credentials = myNetworkCredential;
                }
            }
            myRequest.Timeout = 12000;
            myRequest.Accept = "text/html";
            // Exceptions from this call are not caught here.
            HttpWebResponse myResponse = (HttpWebResponse)myRequest.GetResponse();
            StreamReader sr = new StreamReader(myResponse.GetResponseStream());
            string returnString = sr.ReadToEnd();
            myResponse.Close();
            return returnString;
        }
        public static string GETHTML3(string URL, TextBox TBA, MaskedTextBox TBP, TextBox TBU, MaskedTextBox TBPW)
        {
            HttpWebRequest myRequest = (HttpWebRequest)HttpWebRequest.Create(URL);
            myRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 5.01; Windows NT 5.0)";
            if ((TBA.Text != "") && (TBP.Text != ""))
            {
                WebProxy myProxy = new WebProxy("http://" + TBA.Text + ":" + TBP.Text, true);
                myRequest.Proxy = myProxy;
                if ((TBU.Text != "") && (TBPW.Text != ""))
                {
                    NetworkCredential myNetworkCredential = new NetworkCredential(TBU.Text, TBPW.Text);
                    myProxy.Credentials = myNetworkCredential;
                }
            }
            myRequest.Timeout = 12000;
            myRequest.Accept = "text/html";
            HttpWebResponse myResponse = (HttpWebResponse)myRequest.GetResponse();
            StreamReader sr = new StreamReader(myResponse.GetResponseStream());
            // The whole body is read into memory before returning, so a very large page is held in
            // a single string.
            string returnString = sr.ReadToEnd();
            myResponse.Close();
            return returnString;
        }
        /// <summary>
        /// Same body as GETHTML2. Proxy credentials apply only when both the address and port boxes
        /// are also filled in, because the credential check is nested inside the proxy check.
        /// </summary>
        public static string GETHTML4(string URL, TextBox TBA, MaskedTextBox TBP, TextBox TBU, MaskedTextBox TBPW)
        {
            HttpWebRequest myRequest = (HttpWebRequest)HttpWebRequest.Create(URL);
            myRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 5.01; Windows NT 5.0)";
            if ((TBA.Text != "") && (TBP.Text != ""))
            {
                WebProxy myProxy = new WebProxy("http://" + TBA.Text + ":" + TBP.Text, true);
                myRequest.Proxy = myProxy;
                if ((TBU.Text != "") && (TBPW.Text != ""))
                {
                    NetworkCredential myNetworkCredential = new NetworkCredential(TBU.Text, TBPW.Text);
                    myProxy.Credentials = myNetworkCredential;
                }
            }
            myRequest.Timeout = 12000;
            myRequest.Accept = "text/html";
            HttpWebResponse myResponse = (HttpWebResponse)myRequest.GetResponse();
            StreamReader sr = new StreamReader(myResponse.GetResponseStream());
            string returnString = sr.ReadToEnd();
            myResponse.Close();
            return returnString;
        }
        /// <summary>
        /// Same body as GETHTML2. The returned string is exactly what was read from the response,
        /// with no trimming or decoding beyond the StreamReader default.
        /// </summary>
        public static string GETHTML5(string URL, TextBox TBA, MaskedTextBox TBP, TextBox TBU, MaskedTextBox TBPW)
        {
            HttpWebRequest myRequest = (HttpWebRequest)HttpWebRequest.Create(URL);
            myRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 5.01; Windows NT 5.0)";
            if ((TBA.Text != "") && (TBP.Text != ""))
            {
                WebProxy myProxy = new WebProxy("http://" + TBA.Text + ":" + TBP.Text, true);
                myRequest.Proxy = myProxy;
                if ((TBU.Text != "") && (TBPW.Text != ""))
                {
                    NetworkCredential myNetworkCredential = new NetworkCredential(TBU.Text, TBPW.Text);
                    myProxy.Credentials = myNetworkCredential;
                }
            }
            myRequest.Timeout = 12000;
            myRequest.Accept = "text/html";
            HttpWebResponse myResponse = (HttpWebResponse)myRequest.GetResponse();
            StreamReader sr = new StreamReader(myResponse.GetResponseStream());
            string returnString = sr.ReadToEnd();
            myResponse.Close();
            return returnString;
        }
        /// <summary>
        /// Same body as GETHTML2. A URL that is not a valid absolute http or https address makes
        /// HttpWebRequest.Create throw before any request is sent.
        /// </summary>
        public static string GETHTML6(string URL, TextBox TBA, MaskedTextBox TBP, TextBox TBU, MaskedTextBox TBPW)
        {
            HttpWebRequest myRequest = (HttpWebRequest)HttpWebRequest.Create(URL);
            myRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 5.01; Windows NT 5.0)";
            if ((TBA.Text != "") && (TBP.Text != ""))
            {
                WebProxy myProxy = new WebProxy("http://" + TBA.Text + ":" + TBP.Text, true);
                myRequest.Proxy = myProxy;
                if ((TBU.Text != "") && (TBPW.Text != ""))
                {
                    NetworkCredential myNetworkCredential = new NetworkCredential(TBU.Text, TBPW.Text);
                    myProxy.Credentials = myNetworkCredential;
                }
            }
            myRequest.Timeout = 12000;
            myRequest.Accept = "text/html";
            HttpWebResponse myResponse = (HttpWebResponse)myRequest.GetResponse();
            StreamReader sr = new StreamReader(myResponse.GetResponseStream());
            string returnString = sr.ReadToEnd();
            myResponse.Close();
            return returnString;
        }
        /// <summary>
        /// Same body as GETHTML2. Leaving the user box or the password box empty sends requests
        /// through the proxy without credentials.
        /// </summary>
        public static string GETHTML7(string URL, TextBox TBA, MaskedTextBox TBP, TextBox TBU, MaskedTextBox TBPW)
        {
            HttpWebRequest myRequest = (HttpWebRequest)HttpWebRequest.Create(URL);
            myRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 5.01; Windows NT 5.0)";
            if ((TBA.Text != "") && (TBP.Text != ""))
            {
                WebProxy myProxy = new WebProxy("http://" + TBA.Text + ":" + TBP.Text, true);
                myRequest.Proxy = myProxy;
                if ((TBU.Text != "") && (TBPW.Text != ""))
                {
                    NetworkCredential myNetworkCredential = new NetworkCredential(TBU.Text, TBPW.Text);
                    myProxy.Credentials = myNetworkCredential;
                }
            }
            myRequest.Timeout = 12000;
            myRequest.Accept = "text/html";
            HttpWebResponse myResponse = (HttpWebResponse)myRequest.GetResponse();
            StreamReader sr = new StreamReader(myResponse.GetResponseStream());
            string returnString = sr.ReadToEnd();
            myResponse.Close();
            return returnString;
        }
        /// <summary>
        /// Same body as GETHTML2. The Accept value "text/html" is sent as a request header, and the
        /// response body is returned whatever its content type.
        /// </summary>
        public static string GETHTML8(string URL, TextBox TBA, MaskedTextBox TBP, TextBox TBU, MaskedTextBox TBPW)
        {
            HttpWebRequest myRequest = (HttpWebRequest)HttpWebRequest.Create(URL);
            myRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 5.01; Windows NT 5.0)";
            if ((TBA.Text != "") && (TBP.Text != ""))
            {
                WebProxy myProxy = new WebProxy("http://" + TBA.Text + ":" + TBP.Text, true);
                myRequest.Proxy = myProxy;
                if ((TBU.Text != "") && (TBPW.Text != ""))
                {
                    NetworkCredential myNetworkCredential = new NetworkCredential(TBU.Text, TBPW.Text);
                    myProxy.Credentials = myNetworkCredential;
                }
            }
            myRequest.Timeout = 12000;
            myRequest.Accept = "text/html";
            HttpWebResponse myResponse = (HttpWebResponse)myRequest.GetResponse();
            StreamReader sr = new StreamReader(myResponse.GetResponseStream());
            string returnString = sr.ReadToEnd();
            myResponse.Close();
            return returnString;
        }
        /// <summary>
        /// Same body as GETHTML2. Each call builds its own request and proxy objects, so calls
        /// share no state except the form controls they read.
        /// </summary>
        public static string GETHTML9(string URL, TextBox TBA, MaskedTextBox TBP, TextBox TBU, MaskedTextBox TBPW)
        {
            HttpWebRequest myRequest = (HttpWebRequest)HttpWebRequest.Create(URL);
            myRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 5.01; Windows NT 5.0)";
            if ((TBA.Text != "") && (TBP.Text != ""))
            {
                WebProxy myProxy = new WebProxy("http://" + TBA.Text + ":" + TBP.Text, true);
                myRequest.Proxy = myProxy;
                if ((TBU.Text != "") && (TBPW.Text != ""))
                {
                    NetworkCredential myNetworkCredential = new NetworkCredential(TBU.Text, TBPW.Text);
                    myProxy.Credentials = myNetworkCredential;
                }
            }
            myRequest.Timeout = 12000;
            myRequest.Accept = "text/html";
            HttpWebResponse myResponse = (HttpWebResponse)myRequest.GetResponse();
            StreamReader sr = new StreamReader(myResponse.GetResponseStream());
            string returnString = sr.ReadToEnd();
            myResponse.Close();
            return returnString;
        }
        /// <summary>
        /// Same body as GETHTML2. The control values are read at call time, so edits to the proxy
        /// boxes take effect on the next call.
        /// </summary>
        public static string GETHTML10(string URL, TextBox TBA, MaskedTextBox TBP, TextBox TBU, MaskedTextBox TBPW)
        {
            HttpWebRequest myRequest = (HttpWebRequest)HttpWebRequest.Create(URL);
            myRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 5.01; Windows NT 5.0)";
            if ((TBA.Text != "") && (TBP.Text != ""))
            {
                WebProxy myProxy = new WebProxy("http://" + TBA.Text + ":" + TBP.Text, true);
                myRequest.Proxy = myProxy;
                if ((TBU.Text != "") && (TBPW.Text != ""))
                {
                    NetworkCredential myNetworkCredential = new NetworkCredential(TBU.Text, TBPW.Text);
                    myProxy.Credentials = myNetworkCredential;
                }
            }
            myRequest.Timeout = 12000;
            myRequest.Accept = "text/html";
            HttpWebResponse myResponse = (HttpWebResponse)myRequest.GetResponse();
            StreamReader sr = new StreamReader(myResponse.GetResponseStream());
            string returnString = sr.ReadToEnd();
            myResponse.Close();
            return returnString;
        }
    }
}
