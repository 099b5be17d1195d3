namespace AcademicSearchWebPart.VisualWebPart1
{
    public partial class VisualWebPart1UserControl
    {
        protected global::System.Web.UI.UpdatePanel Update1;

        protected global::System.Web.UI.WebControls.Table Table1;

        protected global::System.Web.UI.WebControls.TextBox txtQuery;

        protected global::System.Web.UI.WebControls.Button btnSearch;

        protected global::System.Web.UI.WebControls.RadioButton chkMAS;

        protected global::System.Web.UI.WebControls.TableCell TableCell1;

        protected global::System.Web.UI.WebControls.RadioButton chkMASProfile;

        protected global::System.Web.UI.WebControls.RadioButton chkMendeley;

        protected global::System.Web.UI.UpdateProgress updateProgress1;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl resultsPane;
    }
}
