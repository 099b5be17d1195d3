<%@ Page Language="C#" AutoEventWireup="true" Inherits="FederatedSearchPages.SearchMendeley" %>
<html>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
