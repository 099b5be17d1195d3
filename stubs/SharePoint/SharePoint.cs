// Stand-in for SharePoint (Microsoft.SharePoint.dll): only the namespaces that the web part
// imports and the one type it uses. The host that places the web part is stubs/SharePointHost.
using System;

namespace Microsoft.SharePoint.WebControls
{
    // Holds the namespace that the web part imports; nothing in it is called.
    internal static class NamespaceHolder
    {
    }
}

namespace Microsoft.SharePoint.WebPartPages
{
    /// <summary>
    /// Thrown by a web part property setter; the tool pane shows its message to the user.
    /// </summary>
    public class WebPartPageUserException : Exception
    {
        public WebPartPageUserException(string message) : base(message)
        {
        }
    }
}
