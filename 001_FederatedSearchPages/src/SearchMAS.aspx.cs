/*
 * Answers a Microsoft Academic Search request by writing the search service's output in place of
 * the page markup, because Render never calls the base implementation. Render copies the q and f
 * query-string values into fields and builds the service with the key from AppID. It then writes
 * either XSLT-transformed HTML or XML with a text/xml content type.
 */
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using FederatedSearchObjects.Services;
using System.Web.Configuration;

namespace FederatedSearchPages
{
    public partial class SearchMAS : System.Web.UI.Page
    {
        private string query;
        private string format;

        public string AppID
        {
            get
            {
                string qsKey = Request.QueryString[Globals.QUERYPARAM_CUSTKEY];
                // An empty ck counts as absent. If MASConsumerKey is also missing from the
                // configuration, the getter returns null.
                if (!string.IsNullOrEmpty(qsKey))
                {
                    // if we got the key from the querystring, use the querystring key
                    return qsKey;
                }
                else
                {
                    // otherwise, just use the key from the config file
                    return WebConfigurationManager.AppSettings["MASConsumerKey"];
                }
            }
        }


        protected override void Render(HtmlTextWriter writer)
        {
            query = Request.QueryString["q"];
            format = Request.QueryString["f"];
            
            MicrosoftAcademicSearchService searcher = new MicrosoftAcademicSearchService(this.AppID);
            // Only an exact, case-sensitive "htm" picks HTML. A missing f or any other value falls
            // through to XML.
            if (format == "htm")
            {
                searcher.XSLTStylesheet = Server.MapPath("~/RSSTransform.xslt");
                writer.Write(searcher.GetHTML(query));

            }
            else
            {
                Response.ContentType = "text/xml";
                writer.Write(searcher.GetXML(query));
            }
        }

    }
}
