<%-- Stand-in for the SharePoint page that hosts the web part (see the script below) --%>
<%@ Page Language="C#" %>
<%@ Import Namespace="System.Reflection" %>
<%@ Import Namespace="System.Web.Configuration" %>
<%@ Import Namespace="System.Web.UI.WebControls.WebParts" %>
<%@ Import Namespace="Microsoft.SharePoint.WebPartPages" %>
<%@ Import Namespace="AcademicSearchWebPart.VisualWebPart1" %>
<script runat="server">
    // Stand-in for the SharePoint page that hosts the web part. The part's WebBrowsable properties
    // come from appSettings, as SharePoint keeps them, and a query string value of the same name
    // overrides one, as SharePoint's tool pane lets a user edit it.
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        VisualWebPart1 part = new VisualWebPart1();
        part.ID = "AcademicSearch";
        foreach (PropertyInfo property in typeof(VisualWebPart1).GetProperties())
        {
            string value = Request.QueryString[property.Name] ?? WebConfigurationManager.AppSettings[property.Name];
            if (value == null || !property.IsDefined(typeof(WebBrowsableAttribute), true))
                continue;
            try
            {
                property.SetValue(part, Convert.ChangeType(value, property.PropertyType), null);
            }
            catch (TargetInvocationException ex) when (ex.InnerException is WebPartPageUserException)
            {
                // Shown as the tool pane shows it
                toolPane.Text += HttpUtility.HtmlEncode(ex.InnerException.Message);
            }
        }
        zone.Controls.Add(part);
        // Mono's WebPart cannot render its own outer tag, so the zone renders the part's children.
        zone.SetRenderMethodDelegate(delegate(HtmlTextWriter writer, Control container)
        {
            foreach (Control child in ((Control)part).Controls)
                child.RenderControl(writer);
        });
    }
</script>
<html>
<head><title>Academic Search</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="scriptManager" runat="server" />
        <asp:Label ID="toolPane" runat="server" CssClass="toolPaneError" />
        <asp:PlaceHolder ID="zone" runat="server" />
    </form>
</body>
</html>
