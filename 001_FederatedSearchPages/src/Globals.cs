/*
 * Shared constants plus a helper that builds an Add to Mendeley link; HtmlAttributeEncode escapes
 * quotes and ampersands so the given URL cannot end the single-quoted href early.
 */
using FederatedSearchObjects.Services;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace FederatedSearchPages
{
    public static class Globals
    {
        public const string HTTP_CONTENTYPE = "application/x-www-form-urlencoded";
        public const string QUERYPARAM_CUSTKEY = "ck";
        public const string QUERYPARAM_SEARCHID = "searchid";

        public static string MakeMendeleyAddLink(string uploadURL)
        {
            return "<a href='" + HttpUtility.HtmlAttributeEncode(uploadURL) + "' title='Add to my Mendeley Library' target=\"_blank\"><b>Add to Mendeley</b></a>";
        }

    }
}
