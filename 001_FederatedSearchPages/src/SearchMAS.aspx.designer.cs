namespace FederatedSearchPages
{
    public partial class SearchMAS
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
