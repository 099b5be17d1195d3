<%@ Control Language="C#" AutoEventWireup="true" Inherits="AcademicSearchWebPart.VisualWebPart1.VisualWebPart1UserControl" %>
<asp:UpdatePanel ID="Update1" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <asp:Table ID="Table1" runat="server">
            <asp:TableRow>
                <asp:TableCell>
                    <asp:TextBox ID="txtQuery" runat="server" />
                    <asp:RequiredFieldValidator ID="txtQueryRequired" runat="server" ControlToValidate="txtQuery" ErrorMessage="Please enter a search query." />
                </asp:TableCell>
                <asp:TableCell>
                    <asp:Button ID="btnSearch" runat="server" Text="Search" OnClick="btnSearch_Click" />
                </asp:TableCell>
            </asp:TableRow>
            <asp:TableRow>
                <asp:TableCell ID="TableCell1" ColumnSpan="2">
                    <asp:RadioButton ID="chkMAS" runat="server" GroupName="SearchSource" Text="MAS publications" Checked="true" />
                    <asp:RadioButton ID="chkMASProfile" runat="server" GroupName="SearchSource" Text="MAS profile" />
                    <asp:RadioButton ID="chkMendeley" runat="server" GroupName="SearchSource" Text="Mendeley" />
                </asp:TableCell>
            </asp:TableRow>
        </asp:Table>
        <asp:UpdateProgress ID="updateProgress1" runat="server" AssociatedUpdatePanelID="Update1">
            <ProgressTemplate>Searching...</ProgressTemplate>
        </asp:UpdateProgress>
        <div id="resultsPane" runat="server"></div>
    </ContentTemplate>
</asp:UpdatePanel>
