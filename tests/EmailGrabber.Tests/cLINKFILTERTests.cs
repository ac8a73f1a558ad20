/*
 * Checks how the link filters turn anchors into absolute addresses. GETFILTEREDLINKS1 returns one
 * contact page address or "df", and GETFILTEREDLINKS5 lists a page's navigation links in a
 * ListBox.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenreRo.com___Email_Grabber;

namespace EmailGrabber.Tests
{
    public class cLINKFILTERTests
    {
        static string Contact(string page, string site)
        {
            // Each call gets a new ListBox, because these checks read only the returned address.
            return cLINKFILTER.GETFILTEREDLINKS1(page, site, new ListBox());
        }

        [Fact]
        public void TheFirstContactAnchorGivesTheContactPageAddress()
        {
            string about = "<a href=\"about.html\">About</a>\n";
            Assert.Equal("http://a.example/shop/contact.html", Contact(about + "<a href=\"contact.html\">Contact us</a>", "http://a.example/shop/"));
            Assert.Equal("http://a.example/contact.html", Contact(about + "<a href=\"../contact.html\">Contact</a>", "http://a.example/shop/"));
            Assert.Equal("http://a.example/contact.html", Contact(about + "<a href=\"/contact.html\">Contact us</a>", "http://a.example/"));
            Assert.Equal("http://a.example/contact.html", Contact(about + "<a href=\"/contact.html\">Contact us</a>", "http://a.example"));
            Assert.Equal("http://a.example/contact.html", Contact(about + "<a href=\"/contact.html\">Contact us</a>", "http://a.example/shop/index.html"));
            // Upper-case tags and attributes, single quotes and markup inside the anchor still
            // match, and an absolute href is kept as it is.
            Assert.Equal("https://b.example/c", Contact(about + "<A HREF='https://b.example/c'><b>CONTACTS</b></A>", "http://a.example/"));
            Assert.Equal("http://a.example/first.html", Contact("<a href=\"first.html\">Contact</a><a href=\"second.html\">Contact us</a>", "http://a.example/"));
            // The first contact anchor decides even when its href is no page, and with no contact
            // anchor "df" comes back, not another anchor's page; fetching either fails, so the row
            // gets no address.
            Assert.Equal("mailto:x@a.example", Contact(about + "<a href=\"mailto:x@a.example\">Contact</a><a href=\"c.html\">Contact</a>", "http://a.example/"));
            Assert.Equal("df", Contact(about + "<a href=\"http://partner.example/\">Partner</a>", "http://a.example/"));
            Assert.Equal("df", Contact("<p>No links</p>", "http://a.example/"));
        }

        [Fact]
        public void TheListBoxRepaintsAgainAfterAContactLookup()
        {
            Form form = new Form();
            ListBox links = new ListBox { Height = 95 };
            form.Controls.Add(links);
            form.Show();
            cLINKFILTER.GETFILTEREDLINKS1("<a href=\"c.html\">Contact</a>", "http://a.example/", links);
            for (int i = 0; i < 20; i++)
            {
                links.Items.Add("http://a.example/" + i);
            }
            Application.DoEvents();
            // Twenty items overfill the 95-pixel box. The point one pixel inside the third row
            // must hit index 2, which shows the list lays out its items from the top after the
            // lookup.
            Assert.Equal(2, links.IndexFromPoint(5, links.ItemHeight * 2 + 1));
            form.Dispose();
        }

        [Fact]
        public void NavigationLinksAreListedOnceAgainstTheSiteRoot()
        {
            ListBox links = new ListBox();
            string page = "<a href=\"/about.html\">About</a><a href=\"next.html\">Next</a><a href=\"/about.html\">about</a><a href=\"x.html\">Services</a>";
            cLINKFILTER.GETFILTEREDLINKS5(page, "http://a.example/shop/index.html", links);
            // The repeated /about.html is listed once, next.html resolves against the page's
            // folder /shop/, and the Services anchor is not expected in the list.
            Assert.Equal(new[] { "http://a.example/about.html", "http://a.example/shop/next.html" }, links.Items.Cast<string>());
        }
    }
}
