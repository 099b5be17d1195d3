using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Web;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Xsl;
using System.Xml.XPath;
using FederatedSearchObjects.Persistence;
using FederatedSearchObjects.Persistence.Mendeley;

namespace FederatedSearchObjects.Services
{
    public abstract class SearchService
    {
        public string XSLTStylesheet { get; set; }

        protected abstract string GetSearchURL(string freeTextQuery);

        /// <summary>
        /// Gets raw XML response from a search to a search service.
        /// This method is only meant to handle strictly XML request/responses
        /// but does not check the request itself.
        /// </summary>
        public virtual string GetXML(string query)
        {
            string searchURL = GetSearchURL(query);
            WebRequest request = WebRequest.Create(searchURL);
            WebResponse response = request.GetResponse();
            StreamReader sr = new StreamReader(response.GetResponseStream());
            string returnData = sr.ReadToEnd();
            // Closed, or the connection is never handed back and later requests wait for it.
            response.Close();
            return AddUploadLinks(returnData);
        }

        /// <summary>
        /// Gets HTML response from the search service given the free text query.
        /// This method performs an XSLT transformation on the XML response to return a resulting
        /// HTML answer. Set the XSLTStylesheet string member to the XSLT to apply to a GetXML() response.
        /// </summary>
        public virtual string GetHTML(string query, int maxresults)
        {
            string output = "";
            if (maxresults <= 0)
                maxresults = Int32.MaxValue;
            
            try
            {
            System.IO.StringWriter sw = new System.IO.StringWriter();

            System.Diagnostics.Debug.Assert(!String.IsNullOrEmpty(XSLTStylesheet));
            bool isEnableScript = false;
#if DEBUG
            isEnableScript = true;
#endif

            XslCompiledTransform xslt = new XslCompiledTransform(isEnableScript);
            xslt.Load(XSLTStylesheet);

            StringReader xmlstr = new System.IO.StringReader(GetXML(query));
            XPathDocument xdoc = new System.Xml.XPath.XPathDocument(xmlstr);

            XsltArgumentList xslarg = new XsltArgumentList();
            xslarg.AddParam("maxresults", "", maxresults);

            xslt.Transform(xdoc, xslarg, sw);
            
            output = sw.ToString();
            }
            catch(WebException wex)
            {
                output = string.Format("<p> The following error occurred: <br/><i>{0}</i> </p>", HttpUtility.HtmlEncode(wex.Message));
            }

            return output;
        }

        public virtual string GetHTML(string query)
        {
            return GetHTML(query, 0);
        }

        public static string GetMendAddLink(string uploadURL)
        {
            return "<a href='" + HttpUtility.HtmlAttributeEncode(uploadURL) +  
                "' title='Add to my Mendeley Library'  target=\"_blank\"><img border=\"0\"  style=\"width:16px; max-width:16px; height:16px; " +
                "max-height:16px\"  src='http://www.mendeley.com/graphics/mendeley.png' title='Add to my Mendeley Library'/></a>";
        }

        protected virtual string AddUploadLinks(string resultsString)
        {
            // Parse the XML into entries
            XDocument rssDocument = XDocument.Parse(resultsString);
            XNamespace ns = "http://www.w3.org/2005/Atom";
            var entries = from entry in rssDocument.Descendants(ns + "entry")
                          select entry;

            // Iterate through each entry, acquiring the metadata and inserting an import link
            // at the bottom of each block's formatted summary
            foreach (XElement entry in entries)
            {
                XElement summary = entry.Element(ns + "summary");
                XElement title = entry.Element(ns + "title");
                XAttribute link = entry.Element(ns + "link").Attribute("href");
                string urlEncodedLink = HttpUtility.UrlEncode(link.Value);
                string uploadURL = string.Format("http://www.mendeley.com/import/bookmarklet/?url={0}", urlEncodedLink);
                summary.Add("<br/>", GetMendAddLink(uploadURL));
            }

            resultsString = rssDocument.ToString();

            return resultsString;
        }
    }
}
