/*
 * Checks that the YPUS parser fills each row's name from its own listing only.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenreRo.com___Email_Grabber;

namespace EmailGrabber.Tests
{
    public class cDETAILSTests
    {
        [Fact]
        public void AListingWithoutANameGetsNoneFromTheListingBefore()
        {
            ListView list = new ListView();
            string named = "class=\"business-name\"><a title=\"Joe\">Joe's Plumbing</a> track-visit-website no-tracks\"";
            string nameless = "class=\"business-name\"><span>Flow Masters</span> track-visit-website no-tracks\"";
            // The second listing has no titled anchor, so its row is expected to be empty rather
            // than repeat the first listing's name.
            cDETAILS.YPUS(named + nameless, list);
            Assert.Equal(new[] { "Joe's Plumbing", "" }, list.Items.Cast<ListViewItem>().Select(row => row.Text));
        }
    }
}
