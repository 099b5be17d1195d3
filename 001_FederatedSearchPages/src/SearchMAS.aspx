<%@ Page Language="C#" AutoEventWireup="true" Inherits="FederatedSearchPages.SearchMAS" %>
<html>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
