/*
 * Handles a Mendeley search request by pulling q and f from the query string and creating the
 * search service with a consumer key. The key is the ck query-string value when non-empty,
 * otherwise the MendeleyConsumerKey setting. The service result is written straight to the output.
 */
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using FederatedSearchObjects.Services;

namespace FederatedSearchPages
{
    public partial class SearchMendeley : System.Web.UI.Page
    {
        private string query;
        private string format;

        private string ConsumerKey
        {
            get
            {
                string qsKey = Request.QueryString[Globals.QUERYPARAM_CUSTKEY];
                if (!string.IsNullOrEmpty(qsKey))
                {
                    // if we got the key from the querystring, use the querystring key
                    return qsKey;
                }
                else
                {
                    // otherwise, just use the key from the config file
                    return WebConfigurationManager.AppSettings["MendeleyConsumerKey"];
                }
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            query = Request.QueryString["q"];
            format = Request.QueryString["f"];

            MendeleySearchService searcher = new MendeleySearchService(this.ConsumerKey);
                // The HTML branch needs RSSTransform.xslt at the site root, mapped to a physical
                // path. "HTM" or a missing f produces XML instead.
                if (format == "htm")
                {
                    searcher.XSLTStylesheet = Server.MapPath("~/RSSTransform.xslt");
                    writer.Write(searcher.GetHTML(query));

                }
                else
                {
                    // The content type is set only on the XML path, so HTML output keeps the
                    // response's default type.
                    Response.ContentType = "text/xml";
                    writer.Write(searcher.GetXML(query));
                }
                    
        }   

    }
}
