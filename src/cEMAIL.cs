/*
 * Picks the e-mail addresses out of a downloaded page. An address in a mailto: link is found like
 * one in the text. The form appends the result to a row's Email column, which the save and bulk
 * e-mail code split again on ",".
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ZenreRo.com___Email_Grabber
{
    class cEMAIL
    {
        /// <summary>
        /// Returns the addresses in HTMLSOURCE joined by ",", each once, in page order, or "" when
        /// there is none.
        /// </summary>
        public static string GRABEMAIL1(string HTMLSOURCE)
        {
            List<string> FOUND = new List<string>();
            string pattern = "[A-Za-z0-9._%+-]+@[A-Za-z0-9-]+(\\.[A-Za-z0-9-]+)*\\.[A-Za-z]{2,}";
            foreach (Match match in Regex.Matches(HTMLSOURCE ?? "", pattern))
            {
                if (!FOUND.Exists(ADDRESS => string.Equals(ADDRESS, match.Value, StringComparison.OrdinalIgnoreCase)))
                {
                    FOUND.Add(match.Value);
                }
            }
            return string.Join(",", FOUND.ToArray());
        }

        public static string GRABEMAIL2(string HTMLSOURCE) { return GRABEMAIL1(HTMLSOURCE); }
        public static string GRABEMAIL3(string HTMLSOURCE) { return GRABEMAIL1(HTMLSOURCE); }
        public static string GRABEMAIL4(string HTMLSOURCE) { return GRABEMAIL1(HTMLSOURCE); }
    }
}
