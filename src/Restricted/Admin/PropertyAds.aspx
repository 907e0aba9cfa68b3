<%@ Page Title="Property ads" Language="C#" MasterPageFile="~/BRAMETOHome.Master" AutoEventWireup="true" CodeBehind="PropertyAds.aspx.cs" Inherits="OPMS_V1.Restricted.Admin.PropertyAds" %>
<%@ Register Src="~/UserControls/AdminOptions.ascx" TagName="AdminOptions" TagPrefix="uc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc1:AdminOptions ID="AdminOptions1" runat="server" />
    <h2><asp:Label ID="Label7" runat="server" Text="All property ads" /></h2>
    <asp:Panel ID="pnlShow" runat="server">
        <asp:Panel ID="pnlHeading" runat="server">
            <asp:Image ID="Image5" runat="server" Visible="false" />
            <asp:Label ID="Label3" runat="server" Text="Completed ads" />
            <asp:Label ID="Label4" runat="server" Text="(show / hide)" />
            <asp:Label ID="lblCompleteCount" runat="server" />
        </asp:Panel>
    </asp:Panel>
    <asp:Panel ID="pnlTop" runat="server">
        <asp:Panel ID="pnlHomeDetails" runat="server">
            <asp:Panel ID="pnlHome" runat="server">
                <asp:GridView ID="grdPropertyList" runat="server" AutoGenerateColumns="true" AllowPaging="true"
                    OnPageIndexChanging="grdPropertyList_PageIndexChanging" EmptyDataText="No completed ads." />
            </asp:Panel>
        </asp:Panel>
    </asp:Panel>
    <ajaxToolkit:CollapsiblePanelExtender ID="pnlHomeDetails_CollapsiblePanelExtender" runat="server" TargetControlID="pnlHomeDetails" CollapseControlID="pnlShow" ExpandControlID="pnlShow" />
    <asp:Panel ID="pnlShowIncomplete" runat="server">
        <asp:Panel ID="pnlIncompleteHeading" runat="server">
            <asp:Image ID="Image1" runat="server" Visible="false" />
            <asp:Label ID="Label5" runat="server" Text="Incomplete ads" />
            <asp:Label ID="Label6" runat="server" Text="(show / hide)" />
        </asp:Panel>
    </asp:Panel>
    <asp:Panel ID="pnlTopIncomplete" runat="server">
        <asp:Panel ID="pnlIncompleteHomedetails" runat="server">
            <asp:Panel ID="pnlHomeIncomplete" runat="server">
                <asp:GridView ID="grdIncomplete" runat="server" AutoGenerateColumns="true" AllowPaging="true"
                    OnPageIndexChanging="grdIncomplete_PageIndexChanging" EmptyDataText="No incomplete ads." />
            </asp:Panel>
        </asp:Panel>
    </asp:Panel>
    <ajaxToolkit:CollapsiblePanelExtender ID="CollapsiblePanelExtender1" runat="server" TargetControlID="pnlIncompleteHomedetails" CollapseControlID="pnlShowIncomplete" ExpandControlID="pnlShowIncomplete" />
</asp:Content>
