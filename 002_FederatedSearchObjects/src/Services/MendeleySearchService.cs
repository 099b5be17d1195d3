/*
 * Runs a Mendeley document search, which answers in JSON, and reshapes the answer as an RSS 2.0
 * string so the base class's XSLT-based GetHTML can handle it like the other services. The
 * override encodes the query, fetches and deserialises the response, and gives each document the
 * consumer key. It then builds one item per titled document, adding detail XML when an abstract is
 * present.
 */
using FederatedSearchObjects.Persistence;
using FederatedSearchObjects.Persistence.Mendeley;
using System;
using System.Net;
using System.IO;
using System.Xml.Linq;
using System.Web;
using System.Linq;

namespace FederatedSearchObjects.Services
{
    public class MendeleySearchService : SearchService
    {
        private static string URL_TEMPLATE
        {
            get { return Properties.Settings.Default.MendeleySearchURLTemplate; }
        }

        private string consumerKey;
       
        private MendeleySearchService()
        {
            // empty
        }

        public MendeleySearchService(string consumerKey)
        {
            this.ConsumerKey = consumerKey;
        }

        public string ConsumerKey
        {
            get { return consumerKey; }
            set { consumerKey = value; }
        }

        protected override string GetSearchURL(string freeTextQuery)
        {
            return string.Format(URL_TEMPLATE, freeTextQuery, ConsumerKey);
        }

        public override string GetXML(string query)
        {
            JSONHandler<MendeleyResults> jsonHanlder = new JSONHandler<MendeleyResults>();
            
            // Spaces and reserved characters are encoded first so they can't break the URL path
            // segment that the query fills at {0}.
            query = HttpUtility.UrlEncode(query);
            string searchURL = string.Format(URL_TEMPLATE, query, ConsumerKey);
            WebRequest request = WebRequest.Create(searchURL);
            WebResponse response = request.GetResponse();
            StreamReader sr = new StreamReader(response.GetResponseStream());
            string returnData = sr.ReadToEnd();
            // Closed, or the connection is never handed back and later requests wait for it.
            response.Close();

            MendeleyResults mendeleyResults = jsonHanlder.TextToJSON(returnData);
            // Each document gets this service's consumer key before the loop below calls Details()
            // on it.
            foreach (var documentResult in mendeleyResults.documents)
            {
                documentResult.ConsumerKey = this.ConsumerKey;
            }
           
            // Create an RSS (not RSS specification... but close enough) version of
            // this JSON response

            XDocument rssDocument = null;
            if (mendeleyResults != null)
            {
                // Documents with null or empty titles are dropped, and the rest run newest year
                // first, with ties broken by title. For example, (2009,"A"), (2011,"C"),
                // (2011,"B") come out as 2011 B, 2011 C, 2009 A.
                var nonNullResults = from result in mendeleyResults.documents
                                     where !String.IsNullOrEmpty(result.title)
                                     orderby result.year descending, result.title
                                     select result;
                
                // The channel header has a fixed title and a ttl of 60, with empty link and
                // description elements.
                XElement channel = new XElement("channel",
                            new XElement("title", new XCData("Mendeley Search")),
                            new XElement("link"),
                            new XElement("description"),
                            new XElement("ttl", 60));

                foreach (var result in nonNullResults)
                {
                    XElement extraNodes = null;
                    // Detail elements are attached only when the details carry an abstract.
                    // Otherwise extraNodes stays null, which adds no content to the item.
                    if(result.Details().itemAbstract != null)
                    {
                        extraNodes = result.Details().GetXML();
                    }

                    XElement newItem = new XElement("item",
                        new XElement("title", new XCData(result.title)),
                        new XElement("link", new XCData(result.mendeley_url)),
                        extraNodes);
                    channel.Add(newItem);
                }

                // The channel is wrapped in an rss root marked version 2.0 and given a UTF-8
                // declaration.
                XElement root = new XElement("rss", new XAttribute("version", "2.0"));
                root.Add(channel);
                XDeclaration declaration = new XDeclaration("1.0", "utf-8", "no");
                rssDocument = new XDocument(declaration, root);
            }

            return rssDocument.ToString();
        }
    }
}
