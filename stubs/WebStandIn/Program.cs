/*
 * Stand-in for the outside servers the program fetches from: the twelve business directories and
 * the businesses' own websites. It is not any of them. It listens on 127.0.0.1 at the port given on
 * its command line and works as the HTTP proxy that the program's Options tab points at, so each
 * request line carries the full address. Every page is computed from listings.csv and the request:
 * a directory search page lists the matching businesses, 5 a page, in the markup that the
 * source's parser in cDETAILS reads; a business's host answers a home page and, when the business
 * has e-mail addresses, a contact page that shows them. Anything else is 404.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace WebStandIn
{
    class Business
    {
        public string Name, Category, City, Street, Region, Phone, Host;
        public string[] Emails;
        public int Number;

        /// <summary>The name as a directory writes it in its markup, with the apostrophe as an entity.</summary>
        public string Html { get { return Name.Replace("'", "&#39;"); } }
        public string Address { get { return Street + ", " + City + ", " + Region; } }
        /// <summary>A listing with no phone shows the directory's filler text.</summary>
        public string PhoneText { get { return Phone == "" ? "not&nbsp;available" : Phone; } }
    }

    class Program
    {
        const int PAGESIZE = 5;
        static List<Business> LISTINGS;

        static void Main(string[] args)
        {
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "listings.csv");
            LISTINGS = File.ReadAllLines(data).Skip(1).Where(line => line.Trim() != "").Select((line, index) =>
            {
                string[] f = line.Split(',');
                return new Business { Name = f[0], Category = f[1], City = f[2], Street = f[3], Region = f[4], Phone = f[5], Host = f[6],
                    Emails = f[7].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries), Number = index + 1 };
            }).ToList();
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("Listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client)
        {
            try
            {
                Answer(client);
            }
            catch (Exception problem)
            {
                // A dropped or malformed connection ends that connection only.
                Console.Error.WriteLine(problem.Message);
            }
        }

        static void Answer(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                // The method in the request line is never read, so a HEAD request gets the body
                // too, which HTTP leaves out of HEAD answers, and CONNECT is answered like GET
                // instead of opening a tunnel as a real proxy does.
                string[] request = (reader.ReadLine() ?? "").Split(' ');
                string host = "";
                string header;
                // Headers are read only up to the blank line and only Host is kept; a request body
                // is never read, so the fields of a POST do not reach Directory or Website.
                while (!string.IsNullOrEmpty(header = reader.ReadLine()))
                {
                    if (header.StartsWith("Host:", StringComparison.OrdinalIgnoreCase)) host = header.Substring(5).Trim();
                }
                string page = null;
                if (request.Length == 3)
                {
                    Uri address = new Uri(request[1].StartsWith("http://") ? request[1] : "http://" + host + request[1]);
                    page = Directory(address) ?? Website(address);
                }
                byte[] body = Encoding.UTF8.GetBytes(page ?? "<html><body>Not found</body></html>");
                // Only 200 and 404 are sent, and each connection carries one answer before it is
                // closed, where a real server can keep it open; a request that throws here gets no
                // status at all, since Serve only logs it.
                byte[] head = Encoding.ASCII.GetBytes((page == null ? "HTTP/1.1 404 Not Found" : "HTTP/1.1 200 OK")
                    + "\r\nContent-Type: text/html; charset=utf-8\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\nProxy-Connection: close\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(body, 0, body.Length);
            }
        }

        static Dictionary<string, string> Query(Uri address)
        {
            Dictionary<string, string> query = new Dictionary<string, string>();
            foreach (string pair in address.Query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = pair.Split(new[] { '=' }, 2);
                query[parts[0]] = parts.Length > 1 ? Uri.UnescapeDataString(parts[1].Replace('+', ' ')) : "";
            }
            return query;
        }

        static bool Has(string text, string part)
        {
            return text.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// A result page of one of the twelve directories, or null when the address is none of
        /// theirs. Keyword and location are read where cmdGO_Click puts them for that source.
        /// </summary>
        static string Directory(Uri address)
        {
            Dictionary<string, string> q = Query(address);
            string[] path = address.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToArray();
            string where = address.Host + address.AbsolutePath;
            string keyword = null, location = null, both = null;
            Func<Business, string> markup;
            Func<string, string> key = name => q.ContainsKey(name) ? q[name] : null;
            if (where == "www.bing.com/local/default.aspx") { both = key("q"); markup = BING; }
            else if (where == "maps.google.com/maps") { both = key("q"); markup = GOOGLE; }
            else if (where == "yellowpages.superpages.com/listings.jsp") { both = key("C"); markup = SP; }
            else if (where == "local.search.yahoo.com/search") { keyword = key("p"); location = key("addr"); markup = YAHOOUS; }
            else if (where == "uk.local.yahoo.com/search.html") { keyword = key("p"); location = key("poi"); markup = YAHOOUK; }
            else if (where == "www.yell.com/ucs/UcsSearchAction.do") { keyword = key("keywords"); location = key("location"); markup = YPUK; }
            else if (where == "www.yellowpages.com.au/search/listings") { keyword = key("clue"); location = key("locationClue"); markup = YPAU; }
            else if (where == "www.yellowee.com/search") { keyword = key("what"); location = key("where"); markup = DIRUSCA; }
            else if (address.Host == "www.yellowpages.com" && path.Length == 2) { location = path[0]; keyword = path[1]; markup = YPUS; }
            else if (address.Host == "yahoo.aws.yellowpages.ca" && path.Length == 5 && path[0] == "search") { keyword = path[3]; location = path[4]; markup = YAHOOCANADA; }
            else if (address.Host == "www.yellowpages.ca" && path.Length == 5 && path[0] == "search") { keyword = path[3]; location = path[4]; markup = YPCA; }
            else if (address.Host == "www.goldenpages.ie" && path.Length == 8 && path[3] == "where" && path[5] == "what") { location = path[4]; keyword = path[6]; markup = YPIE; }
            else return null;
            if ((both ?? keyword ?? "") == "" || (both == null && (location ?? "") == "")) return "<html><body>No listings</body></html>";
            int page = q.ContainsKey("page") ? int.Parse(q["page"]) : 1;
            IEnumerable<Business> found = LISTINGS.Where(b => both != null
                ? (Has(both, b.Category) || Has(both, b.Name)) && Has(both, b.City)
                : (Has(b.Category, keyword) || Has(b.Name, keyword)) && Has(b.City, location));
            StringBuilder html = new StringBuilder("<html><head><title>Results</title></head><body>\r\n");
            foreach (Business b in found.Skip((page - 1) * PAGESIZE).Take(PAGESIZE))
            {
                html.Append(markup(b)).Append("\r\n");
            }
            return html.Append("</body></html>\r\n").ToString();
        }

        // One listing in each directory's markup. A business with no website shows the directory's
        // label, or no link, where the address would be.

        static string GOOGLE(Business b)
        {
            return "<div><span class=\"name lname\" id=\"link_" + b.Number + "\"><span class=\"pp-place-title\"><span>" + b.Html + "</span></span>"
                + "<span class=\"pp-headline-item pp-headline-address\"><span>" + b.Address + "</span></span><nobr>" + b.PhoneText + "</nobr>"
                + (b.Host != "" ? "<a href=\"http://" + b.Host + "/\" target=\"_blank\"><span>" + b.Host + "</span>" : "<a href=\"#\" target=\"_blank\"><span>Visit site</span>")
                + "</a></span></div>";
        }

        static string BING(Business b)
        {
            return "<div class=\"ecEntry\"><a class=\"ecHeaderLink\" href=\"#\">" + b.Html + "</a>\r\n"
                + "<span id=\"lblAddressLine\">" + b.Address + "</span>\r\n<span class=\"ecDot ecSingleLine\" dir=\"ltr\">" + b.PhoneText + "</span>\r\n"
                + (b.Host != "" ? "<a class=\"ohlWeb\" href=\"http://" + b.Host + "\">Website</a>\r\n" : "")
                + "<div style=\"clear: both\"></div></div>";
        }

        static string SP(Business b)
        {
            return "<div class=\"advStatus\"><script>var l={\"type\":\"listing\",\"name\":\"" + b.Html + "\"};</script>\r\n"
                + "<p class=\"address adr\">" + b.Street + ",<br/>" + b.City + ", " + b.Region + "<span></span></p>\r\n"
                + "<span class=\"phonetxt\" >" + b.PhoneText + "</span>\r\n"
                + (b.Host != "" ? "<script>var w={\"title\":\"Website\",\"lstgNum\":\"" + b.Number + "\",\"tag\":\"http://" + b.Host + "\"};</script>\r\n" : "")
                + "<a href=\"#\">Map it</a></div>";
        }

        static string YAHOOCANADA(Business b)
        {
            return "<div class=\"MapListingCount\">" + b.Number + "</div><span class=\"listingTitle\">" + b.Html + "</span>\r\n"
                + "<div class=\"address\">" + b.Address + "</div><span class=\"phoneNumber\">" + b.PhoneText + "</span>\r\n"
                + "<a href=\"" + (b.Host != "" ? "/gourl/http://" + b.Host : "#") + "\" class=\"urlLink\">Website</a>";
        }

        static string YAHOOUS(Business b)
        {
            return "<div class=\"content\"><a href=\"#\" class=\"yschttl spt\">" + b.Html + "</a><span class=\"address\">" + b.Address + "<div></div></span>"
                + "<span class=\"phone\">" + b.PhoneText + "</span><div class=\"website\">"
                + (b.Host != "" ? "<a href=\"http://" + b.Host + "\">" + b.Host : "<a href=\"#\">Website") + "</a></div></div>";
        }

        static string YPAU(Business b)
        {
            return "<span id=\"listing-name-" + b.Number + "\">" + b.Html + "</span>\r\n"
                + "<span class=\"address\">" + b.Street + ",<br/>\r\n\t" + b.City + ", " + b.Region + "</span>\r\n"
                + "<span preferredContact=\"phone\">" + b.PhoneText + "</span>\r\n"
                + (b.Host != "" ? "<a href=\"http://" + b.Host + "\" rel=\"nofollow\">" + b.Host + "</a>" : "<a href=\"#\" rel=\"nofollow\">Visit Our Website</a>")
                + "\r\n <div class=\"category\">" + b.Category + "</div>";
        }

        static string YPCA(Business b)
        {
            return "<h3 class=\"listingTitle\">" + b.Html + "</h3>\r\n<div class=\"address\">" + b.Address + "</div>\r\n"
                + "<span class=\"phoneNumber\">" + b.PhoneText + "</span>\r\n"
                + "<a href=\"" + (b.Host != "" ? "/gourl/http://" + b.Host : "#") + "\" class=\"urlLink\">Website</a>";
        }

        static string YPIE(Business b)
        {
            return "<script>results.push({part:" + b.Number + ",name:\"" + b.Html + "\",address:\"" + b.Address + "\",contact:[{phone:\"" + b.PhoneText + "\"}],"
                + (b.Host != "" ? "clickthroughUrl:\"http://" + b.Host + "\"," : "") + "combined:null});</script>";
        }

        static string YAHOOUK(Business b)
        {
            return "<h2><span class=\"vcard\"><a href=\"#\" class=\"fn org\">" + b.Html + "</a></span></h2>\r\n"
                + "<p class=\"street-address\">" + b.Street + ", " + b.City + ", </p><p class=\"postal-code\">" + b.Region + "</p>\r\n"
                + "<h3 title=\"voice\">" + b.PhoneText + "</h3>\r\n"
                + (b.Host != "" ? "<a href=\"http://" + b.Host + "\" target=\"_blank\">" + b.Host : "<a href=\"#\" target=\"_blank\">Visit website") + "</a>\r\n"
                + "<span class=\"note\"></span>";
        }

        static string YPUS(Business b)
        {
            return "<div class=\"listing\"><a class=\"business-name\" href=\"#\" title=\"" + b.Html + "\">" + b.Html + "</a>\r\n"
                + "<span class=\"street-address\">" + b.Street + ", </span><span class=\"locality\">" + b.City + "</span><span class=\"region\">" + b.Region + "</span>\r\n"
                + "<span class=\"business-phone phone\">" + b.PhoneText + "</span>\r\n"
                + "<li class=\"website-feature\"><a href=\"" + (b.Host != "" ? "http://" + b.Host : "") + "\" class=\"track-visit-website no-tracks\">Website</a></li></div>";
        }

        static string YPUK(Business b)
        {
            return "<div class=\"vcard\"><a class=\"fn\" href=\"#\">" + b.Html + "</a>\r\n"
                + "<span class=\"street-address\">" + b.Street + ", </span><span class=\"locality\"><strong>" + b.City + "</strong></span><span class=\"postal-code\">" + b.Region + "</span>\r\n"
                + "<span class=\"tel\">" + b.PhoneText + "</span>\r\n"
                + (b.Host != "" ? "<a class=\"url\" target=\"_blank\" href='http://" + b.Host + "'>Website</a>\r\n" : "")
                + "<ul class=\"tabbed\"></ul></div>";
        }

        static string DIRUSCA(Business b)
        {
            return "<div class=\"title\"><h3>" + b.Html + "</h3><span class=\"num_name\">" + b.Street + "</span>"
                + "<span class=\"city_state\">" + b.City + ", " + b.Region + "</span><span class=\"phone\">" + b.PhoneText + "</span><div class=\"rating\"></div></div>";
        }

        /// <summary>
        /// A page of a business's own website, or null for a host or page it does not have. The
        /// home page links to the contact page by a relative, root-relative or absolute href, in
        /// turn from one business to the next; a business with no e-mail addresses has no
        /// contact page. The contact page shows the first address as a mailto: link and the
        /// others in the text.
        /// </summary>
        static string Website(Uri address)
        {
            Business b = LISTINGS.FirstOrDefault(x => x.Host != "" && string.Equals(x.Host, address.Host, StringComparison.OrdinalIgnoreCase));
            if (b == null) return null;
            string top = "<html><head><title>" + b.Html + "</title></head><body>\r\n<h1>" + b.Html + "</h1>\r\n";
            if (address.AbsolutePath == "/")
            {
                string[] contact = { "contact.html", "/contact.html", "http://" + b.Host + "/contact.html" };
                return top + "<a href=\"about.html\">About us</a> <a href=\"services.html\">Services</a>\r\n"
                    + (b.Emails.Length > 0 ? "<a href=\"" + contact[b.Number % 3] + "\">Contact us</a>\r\n" : "")
                    + "<p>" + b.Street + ", " + b.City + "</p></body></html>";
            }
            if (address.AbsolutePath == "/contact.html" && b.Emails.Length > 0)
            {
                return top + "<p>Email: <a href=\"mailto:" + b.Emails[0] + "\">write to us</a></p>\r\n"
                    + string.Concat(b.Emails.Skip(1).Select(e => "<p>Or write to " + e + "</p>\r\n")) + "</body></html>";
            }
            return null;
        }
    }
}
