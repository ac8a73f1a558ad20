/*
 * Lists the result pages of one directory search. Each method takes the address of the first
 * result page, as cmdGO_Click builds it for its source, and fills LB with that address and the
 * addresses of pages 2 to 10 of the same search, which RUN and the workers then fetch in turn.
 */
using System.Windows.Forms;

namespace ZenreRo.com___Email_Grabber
{
    class cMAIN
    {
        public static void GRABBING(string URL, ListBox LB) { ADDPAGES(URL, LB); }
        public static void GRABGOOGLEPAGES(string URL, ListBox LB) { ADDPAGES(URL, LB); }
        public static void GRABSUPERPAGES(string URL, ListBox LB) { ADDPAGES(URL, LB); }
        public static void GRABYAHOOUSPAGES(string URL, ListBox LB) { ADDPAGES(URL, LB); }
        public static void GRABYAHOOUKPAGES(string URL, ListBox LB) { ADDPAGES(URL, LB); }
        public static void GRABYPUS(string URL, ListBox LB) { ADDPAGES(URL, LB); }
        public static void GRABYPUK(string URL, ListBox LB) { ADDPAGES(URL, LB); }
        public static void GRABYPAU(string URL, ListBox LB) { ADDPAGES(URL, LB); }
        public static void GRABYCA(string URL, ListBox LB) { ADDPAGES(URL, LB); }
        public static void GRABYPCA(string URL, ListBox LB) { ADDPAGES(URL, LB); }
        public static void GRABDUSCA(string URL, ListBox LB) { ADDPAGES(URL, LB); }
        public static void GRABYPIE(string URL, ListBox LB) { ADDPAGES(URL, LB); }

        /// <summary>
        /// Page 1 is URL itself; page N adds "page=N" to its query, after "&amp;" when URL already
        /// has a query and after "?" when it has none.
        /// </summary>
        private static void ADDPAGES(string URL, ListBox LB)
        {
            string SEP = URL.Contains("?") ? "&" : "?";
            LB.BeginUpdate();
            LB.Items.Add(URL);
            for (int PAGE = 2; PAGE <= 10; PAGE++)
            {
                LB.Items.Add(URL + SEP + "page=" + PAGE);
            }
            LB.EndUpdate();
        }
    }
}
