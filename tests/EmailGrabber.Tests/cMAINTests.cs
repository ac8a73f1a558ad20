/*
 * Checks that every source's page lister turns a first results address into ten page addresses.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenreRo.com___Email_Grabber;

namespace EmailGrabber.Tests
{
    public class cMAINTests
    {
        [Fact]
        public void EverySourceListsTenPagesOfTheSameSearch()
        {
            string[] names = { "GRABBING", "GRABGOOGLEPAGES", "GRABSUPERPAGES", "GRABYAHOOUSPAGES", "GRABYAHOOUKPAGES", "GRABYPUS", "GRABYPUK", "GRABYPAU", "GRABYCA", "GRABYPCA", "GRABDUSCA", "GRABYPIE" };
            foreach (string name in names)
            {
                foreach (string first in new[] { "http://a.example/search?q=cafe+Leeds", "http://a.example/Leeds/cafe" })
                {
                    ListBox pages = new ListBox();
                    typeof(cMAIN).GetMethod(name).Invoke(null, new object[] { first, pages });
                    string sep = first.Contains("?") ? "&" : "?";
                    string[] expected = new[] { first }.Concat(Enumerable.Range(2, 9).Select(n => first + sep + "page=" + n)).ToArray();
                    Assert.Equal(expected, pages.Items.Cast<string>().ToArray());
                }
            }
        }
    }
}
