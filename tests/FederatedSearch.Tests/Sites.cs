using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace FederatedSearch.Tests
{
    /// <summary>
    /// Requests to the sites that start.sh serves: the search pages and the web part's host.
    /// </summary>
    static class Sites
    {
        public const string Pages = "http://127.0.0.1:8081/";
        public const string WebPartHost = "http://127.0.0.1:8082/Default.aspx";

        public static string Get(string url)
        {
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
                return client.DownloadString(url);
        }

        public static XDocument GetXml(string page)
        {
            return XDocument.Parse(Get(Pages + page));
        }

        public static int CountResults(string html)
        {
            return Regex.Matches(html, "<li>").Count;
        }

        /// <summary>
        /// Loads the host page with the given tool pane settings, then posts the form back with the
        /// query and the chosen source (chkMAS, chkMASProfile or chkMendeley). Gives the answer page.
        /// </summary>
        public static string Search(string settings, string query, string source)
        {
            string url = WebPartHost + settings;
            string page = Get(url);
            NameValueCollection form = new NameValueCollection();
            foreach (Match hidden in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form[hidden.Groups[1].Value] = WebUtility.HtmlDecode(hidden.Groups[2].Value);
            form[Name(page, "txtQuery")] = query;
            form[Name(page, "btnSearch")] = "Search";
            form[Regex.Match(page, "type=\"radio\" name=\"([^\"]*)\" value=\"" + source + "\"").Groups[1].Value] = source;
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
                return Encoding.UTF8.GetString(client.UploadValues(url, form));
        }

        /// <summary>
        /// The results pane of a web part answer page.
        /// </summary>
        public static string ResultsPane(string page)
        {
            return Regex.Match(page, "_resultsPane\">(<ul.*?</ul>|[^<]*)</div>", RegexOptions.Singleline).Groups[1].Value;
        }

        static string Name(string page, string control)
        {
            return Regex.Matches(page, "name=\"([^\"]*\\$" + control + ")\"").Cast<Match>().First().Groups[1].Value;
        }
    }
}
