using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web.Configuration;
using FederatedSearchObjects.Services;

namespace FederatedSearchPages
{
    public partial class SearchGoogleScholar : System.Web.UI.Page
    {
        private string query;
        private string format;

        /// <summary>
        /// The ck query value wins when non-empty; otherwise GoogleScholarAppID from config is
        /// used.
        /// </summary>
        private string AppID
        {
            get {
                string qsKey = Request.QueryString[Globals.QUERYPARAM_CUSTKEY];
                if (!string.IsNullOrEmpty(qsKey))
                {
                    // if we got the key from the querystring, use the querystring key
                    return qsKey;
                }
                else
                {
                    // otherwise, just use the key from the config file
                    return WebConfigurationManager.AppSettings["GoogleScholarAppID"];
                }
            }
        }

        /// <summary>
        /// A non-empty searchid query value overrides GoogleScholarSearchID from config, and an
        /// empty one is ignored.
        /// </summary>
        private string SearchID
        {
            get
            {
                string qsKey = Request.QueryString[Globals.QUERYPARAM_SEARCHID];
                if (!string.IsNullOrEmpty(qsKey))
                {
                    // if we got the key from the querystring, use the querystring key
                    return qsKey;
                }
                else
                {
                    // otherwise, just use the key from the config file
                    return WebConfigurationManager.AppSettings["GoogleScholarSearchID"];
                }
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            query = Request.QueryString["q"];
            format = Request.QueryString["f"];

            // The search id comes first and the key second; swapping them passes each value in the
            // other's place.
            GoogleSearchService searcher = new GoogleSearchService(this.SearchID, this.AppID);
            // Only "htm" gives the HTML fragment; anything else, including no f, gives XML.
            if (format == "htm")
            {
                searcher.XSLTStylesheet = Server.MapPath("~/RSSTransform.xslt");
                writer.Write(searcher.GetHTML(query));
            }
            else
            {
                // The content type is set before writing so the XML is served as text/xml.
                Response.ContentType = "text/xml";
                writer.Write(searcher.GetXML(query));
            }
  
        }

    }
}
