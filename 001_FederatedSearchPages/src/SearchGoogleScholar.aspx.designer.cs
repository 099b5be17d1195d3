namespace FederatedSearchPages
{
    public partial class SearchGoogleScholar
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
