/*
 * Runs an author search on the academic search web service and returns the answer as an RSS 2.0
 * document in a string. GetXML sends one ranked request for authors and adds one channel item per
 * returned author. Each item holds the formatted name, a profile link built from the author ID and
 * an HTML fragment of counts. AppID and MASWebService, set by the constructor, are the state each
 * call reads.
 */
using System.Xml.Linq;
using FederatedSearchObjects.MAS;

namespace FederatedSearchObjects.Services
{
    /// <summary>
    /// Searches the academic search service for author profiles matching the query, and gives
    /// them in the same RSS 2.0 shape as the publication search: one item per author.
    /// </summary>
    public class MASProfileService : MicrosoftAcademicSearchService
    {
        /// <summary>
        /// GetXML reads both values on every call, so an instance is ready once constructed, and
        /// the key goes into each request unchanged.
        /// </summary>
        public MASProfileService(string appID) : base()
        {
            this.AppID = appID;
            this.MASWebService = new APIService();
        }

        public override string GetXML(string query)
        {
            // Indices count from 1 and include both ends, so 1 to 100 asks for at most 100
            // authors.
            Request request = new Request()
            {
                AppID = this.AppID,
                ResultObjects = ObjectType.Author,
                FulltextQuery = query,
                StartIdx = 1,
                EndIdx = 100
            };
            request.OrderBy = OrderType.Rank;

            Response response = MASWebService.Search(request);
            XElement channel = new XElement("channel",
                                    new XElement("title", new XCData("Microsoft Academic Search Profiles")),
                                    new XElement("link"),
                                    new XElement("description"),
                                    new XElement("ttl", 60));

            // When the response has no author section, the channel keeps only its header and an
            // empty but valid feed is returned.
            if (response.Author != null)
            {
                foreach (Author aut in response.Author.Result)
                {
                    // The author's name is formatted as in a publication's author list.
                    string name = AggregateAuthors(new Publication() { Author = new Author[] { aut } });
                    // The fragment is built as XML and then written as text inside CDATA, so the
                    // description carries markup without it becoming part of the item's XML.
                    XElement details = new XElement("div",
                                            new XElement("span", "Publications: " + aut.PublicationCount),
                                            new XElement("br"),
                                            new XElement("span", "Citations: " + aut.CitationCount));

                    // For an author with ID 42 this gives a link ending in /Author/42.
                    string url = "http://academic.research.microsoft.com/Author/" + aut.ID;
                    channel.Add(new XElement("item",
                                    new XElement("title", new XCData(name)),
                                    new XElement("link", new XCData(url)),
                                    new XElement("description", new XCData(details.ToString()))));
                }
            }

            XElement root = new XElement("rss", new XAttribute("version", "2.0"));
            root.Add(channel);
            XDocument result = new XDocument(new XDeclaration("1.0", "utf-8", "no"), new[] { root });
            return result.ToString();
        }
    }
}
