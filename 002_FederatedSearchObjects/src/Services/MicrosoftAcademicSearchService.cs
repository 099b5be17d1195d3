/*
 * Runs a full-text query against the academic search web service proxy and turns the answer into
 * an RSS 2.0 string. GetXML fills a Request for publications ranked by relevance and calls Search
 * synchronously. It then writes one item per returned publication, with an HTML description built
 * by FormatDocDetails and AggregateAuthors. GetSearchURL throws, because this source is queried
 * through the proxy rather than by URL.
 */
using System;
using System.Xml.Linq;
using FederatedSearchObjects.MAS;
using System.Web;

namespace FederatedSearchObjects.Services
{
    public class MicrosoftAcademicSearchService : SearchService
    {
        /// <summary>
        /// Created only by the public constructor; the protected one leaves it null, so a subclass
        /// must assign it before GetXML runs.
        /// </summary>
        protected APIService MASWebService;
        public string AppID { get; set; }

        protected MicrosoftAcademicSearchService() : base() { }

        public MicrosoftAcademicSearchService(string appID) : base()
        {
            this.AppID = appID;
            this.MASWebService = new APIService();
        }

        protected override string GetSearchURL(string freeTextQuery)
        {
            throw new NotSupportedException();
        }

        public override string GetXML(string query)
        {
            string url;

            // Asks for results 1 through 100, so at most 100 items reach the feed.
            Request request = new Request()
            {
                AppID = this.AppID,
                ResultObjects = ObjectType.Publication,
                FulltextQuery = query,
                StartIdx = 1,
                EndIdx = 100,
                PublicationContent = new PublicationContentType[] { 
                                    PublicationContentType.AllInfo }
            };
            request.OrderBy = OrderType.Rank;

            // Blocking call; any service or network exception propagates to the caller.
            Response response = MASWebService.Search(request);
            XDocument result = null;
            // Channel header with an empty link and description; ttl 60 is the RSS cache lifetime
            // in minutes.
            XElement channel = new XElement("channel",
                                    new XElement("title", new XCData("Microsoft Academic Search")),
                                    new XElement("link"),
                                    new XElement("description"),
                                    new XElement("ttl", 60));
            
            // A response without a publication section yields a channel with no items.
            if (response.Publication != null)
            {
                foreach (Publication pub in response.Publication.Result)
                {
                    XElement defNode = null;

                    {
                        defNode = new XElement("description", new XCData(FormatDocDetails(pub).ToString()));
                    }

                    // The item link is built from the publication ID, not from a URL in the
                    // response.
                    url = "http://academic.research.microsoft.com/Publication/" + pub.ID;
                    XElement item = new XElement("item",
                                        new XElement("title", new XCData((pub.Title == null) ? "" : pub.Title)),
                                        new XElement("link", new XCData(url)),
                                        defNode
                                    );

                    channel.Add(item);
                }
            }

            XElement root = new XElement("rss", new XAttribute("version", "2.0"));
            root.Add(channel);
            result = new XDocument(
                new XDeclaration("1.0", "utf-8", "no"),
                new[] { root }
                );
            return result.ToString();
        }

        /// <summary>
        /// The venue line shows the journal when present, else the conference. The year appears
        /// only when YearSpecified is set, because the value type defaults to 0 otherwise.
        /// </summary>
        private XElement FormatDocDetails(Publication p)
        {
            XElement citeNode = new XElement("div");
            citeNode.Add(new XElement("i", AggregateAuthors(p)));
            citeNode.Add(new XElement("br"));
            if (p.Journal != null)
            {
                citeNode.Add(new XElement("b", p.Journal.FullName));
            }
            else if (p.Conference != null)
            {
                citeNode.Add(new XElement("b", p.Conference.FullName));
            }
            if (p.YearSpecified)
            {
                citeNode.Add(new XElement("span", "(" + p.Year + ")"));
            }
            string linkURL = "";
            // Only the first full-version URL is used. A publication without any has no FullVersionURL.
            if (p.FullVersionURL != null && p.FullVersionURL.Length > 0)
            {
                if (!String.IsNullOrEmpty(p.FullVersionURL[0]))
                {
                    linkURL = p.FullVersionURL[0].ToString();
                }
            }
            if (!String.IsNullOrEmpty(linkURL))
            {
                citeNode.Add(
                    new XElement("span",
                        new XAttribute("style", "margin-left:20px"),
                        new XElement("a",
                            new XAttribute("href", linkURL),
                            "view publication")
                    ));
            }
            
            if (!String.IsNullOrEmpty(p.Abstract))
            {
                citeNode.Add(new XElement("div", p.Abstract));
            }
            
            // The first full-version URL is encoded into an import-bookmarklet link.
            // GetMendAddLink must return markup with a single root element, or XElement.Parse
            // throws.
            if (p.FullVersionURL != null && p.FullVersionURL.Length > 0)
            {
                string mendeleyURL = p.FullVersionURL[0];
                if (!String.IsNullOrEmpty(mendeleyURL))
                {
                    string urlEncoded = HttpUtility.UrlEncode(mendeleyURL);
                    string mendeleyLink = "http://www.mendeley.com/import/bookmarklet/?url=" + urlEncoded;
                    XElement mendAddNode = XElement.Parse(SearchService.GetMendAddLink(mendeleyLink));
                    citeNode.Add(mendAddNode);
                }
            }
            return citeNode;
        }

        /// <summary>
        /// Joins "First Last" names with ", "; p.Author must be non-null or the loop throws.
        /// </summary>
        protected string AggregateAuthors(Publication p)
        {
            string result = "";

            foreach (Author aut in p.Author)
            {
                string authorName = aut.FirstName + " " + aut.LastName;
                if (result == "") { result = authorName; }
                else
                {
                    result += ", " + authorName;
                }
            }
            return result;
        }
    }
}
