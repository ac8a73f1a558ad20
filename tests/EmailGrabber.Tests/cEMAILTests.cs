/*
 * Checks the four address grabbers on plain text, mailto links and pages with no address.
 */
using Xunit;
using ZenreRo.com___Email_Grabber;

namespace EmailGrabber.Tests
{
    public class cEMAILTests
    {
        [Fact]
        public void FindsAddressesInTextAndMailtoLinksOnceEachInPageOrder()
        {
            string page = "<p>Write to sales@joes.example.com or</p>\n<a href=\"mailto:Help.Desk@joes.example?subject=Hi\">Mail us</a>"
                + "<p>again: sales@joes.example.com, Help.Desk@joes.example.</p>";
            // Repeats are dropped, the mailto's ?subject part and a trailing period are left out,
            // and addresses are joined by commas in page order.
            Assert.Equal("sales@joes.example.com,Help.Desk@joes.example", cEMAIL.GRABEMAIL1(page));
            Assert.Equal("a@b.example", cEMAIL.GRABEMAIL4("<a href='mailto:a@b.example'>a@b.example</a>"));
            Assert.Equal("", cEMAIL.GRABEMAIL2("<p>No address here, only @ signs and example.com</p>"));
            Assert.Equal("", cEMAIL.GRABEMAIL3(""));
        }
    }
}
