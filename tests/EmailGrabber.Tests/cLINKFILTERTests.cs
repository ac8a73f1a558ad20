using System.Windows.Forms;
using Xunit;
using ZenreRo.com___Email_Grabber;

namespace EmailGrabber.Tests
{
    public class cLINKFILTERTests
    {
        static string Contact(string page, string site)
        {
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
            Assert.Equal("https://b.example/c", Contact(about + "<A HREF='https://b.example/c'><b>CONTACTS</b></A>", "http://a.example/"));
            Assert.Equal("http://a.example/first.html", Contact("<a href=\"first.html\">Contact</a><a href=\"second.html\">Contact us</a>", "http://a.example/"));
            // The first contact anchor decides even when its href is no page, and with no contact
            // anchor the last anchor's href comes back unresolved; fetching either fails, so the
            // row gets no address.
            Assert.Equal("mailto:x@a.example", Contact(about + "<a href=\"mailto:x@a.example\">Contact</a><a href=\"c.html\">Contact</a>", "http://a.example/"));
            Assert.Equal("services.html", Contact(about + "<a href=\"services.html\">Services</a>", "http://a.example/"));
            Assert.Equal("df", Contact("<p>No links</p>", "http://a.example/"));
        }
    }
}
