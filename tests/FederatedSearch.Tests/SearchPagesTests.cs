/*
 * Requests the three search pages over HTTP and checks their feeds, which are Atom for Google
 * Scholar and RSS for the other two, and their HTML form, asked for with f=htm. Further tests
 * check that a ck or searchid in the query string replaces the configured value while an empty one
 * falls back to it. Others check how the academic search and Mendeley pages build each
 * description. The asserted counts, 4 matches for learning or 3 from Mendeley, come from what the
 * services behind the pages return for these queries.
 */
using System.Linq;
using System.Net;
using System.Web;
using System.Xml.Linq;
using Xunit;

namespace FederatedSearch.Tests
{
    public class SearchPagesTests
    {
        static readonly XNamespace Atom = "http://www.w3.org/2005/Atom";
        /// <summary>
        /// A page whose search failed starts its HTML with this text, which the tests check with
        /// StartsWith.
        /// </summary>
        const string ErrorParagraph = "<p> The following error occurred:";

        /// <summary>
        /// First throws when no item has that title. An empty title element reads as an empty
        /// string and matches "", but an item with no title element reads as null and matches
        /// nothing.
        /// </summary>
        static XElement Item(XDocument rss, string title)
        {
            return rss.Descendants("item").First(i => (string)i.Element("title") == title);
        }

        [Fact]
        public void GoogleScholarGivesAtomWithAddLinksAndHtml()
        {
            XDocument feed = Sites.GetXml("SearchGoogleScholar.aspx?q=learning");
            var entries = feed.Root.Elements(Atom + "entry").ToList();
            Assert.Equal(4, entries.Count);
            foreach (XElement entry in entries)
            {
                // HttpUtility.UrlEncode gives lowercase escapes such as %3a, so the summary must
                // hold the link in exactly that form.
                string link = HttpUtility.UrlEncode(entry.Element(Atom + "link").Attribute("href").Value);
                Assert.Contains("import/bookmarklet/?url=" + link, entry.Element(Atom + "summary").Value);
            }

            string html = Sites.Get(Sites.Pages + "SearchGoogleScholar.aspx?q=learning&f=htm");
            Assert.Equal(4, Sites.CountResults(html));
            Assert.Contains(">Deep Learning of Citation Graphs</a>", html);
        }

        [Fact]
        public void MASGivesRssOfPublicationsAndHtml()
        {
            XDocument rss = Sites.GetXml("SearchMAS.aspx?q=learning");
            Assert.Equal(4, rss.Descendants("item").Count());
            Assert.Equal("http://academic.research.microsoft.com/Publication/103",
                (string)Item(rss, "Deep Learning of Citation Graphs").Element("link"));

            string html = Sites.Get(Sites.Pages + "SearchMAS.aspx?q=learning&f=htm");
            Assert.Equal(4, Sites.CountResults(html));
            Assert.Contains("<i>Grace Hopper</i>", html);
        }

        [Fact]
        public void MendeleyGivesRssWithDetailsAndHtml()
        {
            XDocument rss = Sites.GetXml("SearchMendeley.aspx?q=learning");
            // This is one fewer than the other pages because the Mendeley page drops the untitled
            // paper, as the last test checks.
            Assert.Equal(3, rss.Root.Element("channel").Elements("item").Count());

            string html = Sites.Get(Sites.Pages + "SearchMendeley.aspx?q=learning&f=htm");
            Assert.Equal(3, Sites.CountResults(html));
            Assert.Contains("Citation graphs embedded with deep networks", html);
        }

        [Fact]
        public void AKeyInTheQueryOverridesTheConfiguredOneAndAnEmptyOneFallsBack()
        {
            // A wrong ck makes the page report the error, while an empty ck means the configured
            // key is used and all 4 results come back.
            Assert.StartsWith(ErrorParagraph, Sites.Get(Sites.Pages + "SearchGoogleScholar.aspx?q=learning&f=htm&ck=wrong"));
            Assert.Equal(4, Sites.CountResults(Sites.Get(Sites.Pages + "SearchGoogleScholar.aspx?q=learning&f=htm&ck=")));

            // The academic search service refuses a key with a SOAP fault, which GetHTML does not catch.
            WebException refused = Assert.Throws<WebException>(() => Sites.Get(Sites.Pages + "SearchMAS.aspx?q=learning&ck=wrong"));
            // The page itself answers with status 500, read from the response carried by the
            // WebException.
            Assert.Equal(HttpStatusCode.InternalServerError, ((HttpWebResponse)refused.Response).StatusCode);
            Assert.Equal(4, Sites.GetXml("SearchMAS.aspx?q=learning&ck=").Descendants("item").Count());

            Assert.StartsWith(ErrorParagraph, Sites.Get(Sites.Pages + "SearchMendeley.aspx?q=learning&f=htm&ck=wrong"));
            Assert.Equal(3, Sites.CountResults(Sites.Get(Sites.Pages + "SearchMendeley.aspx?q=learning&f=htm&ck=")));
        }

        [Fact]
        public void ASearchIdInTheQueryOverridesTheConfiguredOneAndAnEmptyOneFallsBack()
        {
            Assert.StartsWith(ErrorParagraph, Sites.Get(Sites.Pages + "SearchGoogleScholar.aspx?q=learning&f=htm&searchid=wrong"));
            Assert.Equal(4, Sites.CountResults(Sites.Get(Sites.Pages + "SearchGoogleScholar.aspx?q=learning&f=htm&searchid=")));
        }

        [Fact]
        public void MASDescriptionsShowOneVenueTheYearWhenGivenAndTheLinks()
        {
            XDocument rss = Sites.GetXml("SearchMAS.aspx?q=learning");
            // This paper has both a journal and a conference, and the description names only the
            // journal.
            string both = (string)Item(rss, "Deep Learning of Citation Graphs").Element("description");
            Assert.Contains("<b>Journal of Machine Learning Research</b>", both);
            Assert.DoesNotContain("Neural Information Processing Systems", both);
            Assert.Contains("<span>(2011)</span>", both);
            Assert.Contains("<a href=\"http://papers.example.org/103.pdf\">view publication</a>", both);
            Assert.Contains("bookmarklet/?url=http%3a%2f%2fpapers.example.org%2f103.pdf", both);

            // The untitled paper comes without any full-version URL.
            string untitled = (string)Item(rss, "").Element("description");
            Assert.Contains("<b>Workshop on Learning and Retrieval</b>", untitled);
            Assert.DoesNotContain("view publication", untitled);
            Assert.DoesNotContain("bookmarklet", untitled);

            // A separate query finds the paper without a year, and its description must then have
            // no year span.
            string undated = (string)Item(Sites.GetXml("SearchMAS.aspx?q=federated"), "Federated Search with RSS and Atom").Element("description");
            Assert.Contains("<b>Web Engineering Journal</b>", undated);
            Assert.DoesNotContain("<span>(", undated);
        }

        [Fact]
        public void MendeleyDropsUntitledSortsNewestFirstThenByTitleAndCites()
        {
            XDocument rss = Sites.GetXml("SearchMendeley.aspx?q=learning");
            var items = rss.Root.Element("channel").Elements("item").ToList();
            // The order is newest first, then by title among equal years, so changing a year in
            // the service's data changes this order.
            Assert.Equal(new[] { "Deep Learning of Citation Graphs", "Learning to Rank Academic Search Results",
                "Reinforcement Learning Agents for Digital Libraries" }, items.Select(i => (string)i.Element("title")));

            // The details for the first item sit in an item element nested inside it, and that
            // element's description holds the venue, volume, issue and year.
            string cited = (string)items[0].Element("item").Element("description");
            Assert.Contains("<b>Journal of Machine Learning Research</b>", cited);
            Assert.Contains("<span>Volume 12, </span>", cited);
            Assert.Contains("<span>Issue 4 </span>", cited);
            Assert.Contains("<span>(2011)</span>", cited);
            // Without an abstract the details give no nested item.
            Assert.Null(items[1].Element("item"));
        }
    }
}
