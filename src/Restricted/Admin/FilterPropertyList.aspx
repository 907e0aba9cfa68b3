<%@ Page Title="Filter ads" Language="C#" MasterPageFile="~/BRAMETOHome.Master" AutoEventWireup="true" CodeBehind="FilterPropertyList.aspx.cs" Inherits="OPMS_V1.Restricted.Admin.FilterPropertyList" %>
<%@ Register Src="~/UserControls/AdminOptions.ascx" TagName="AdminOptions" TagPrefix="uc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc1:AdminOptions ID="AdminOptions1" runat="server" />
    <h2><asp:Label ID="Label1" runat="server" Text="Filter property ads" /></h2>
    <asp:Panel ID="Panel1" runat="server">
        <asp:Label ID="Label2" runat="server" Text="Show" AssociatedControlID="ddlFilterSearch" />
        <asp:DropDownList ID="ddlFilterSearch" runat="server">
            <asp:ListItem>Completed</asp:ListItem>
            <asp:ListItem>Incomplete</asp:ListItem>
        </asp:DropDownList>
    </asp:Panel>
    <asp:GridView ID="grdPropertyList" runat="server" AutoGenerateColumns="true" />
</asp:Content>
