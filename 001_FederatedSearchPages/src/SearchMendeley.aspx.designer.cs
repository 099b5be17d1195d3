namespace FederatedSearchPages
{
    public partial class SearchMendeley
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
