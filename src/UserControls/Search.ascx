<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Search.ascx.cs" Inherits="OPMS_V1.UserControls.Search" %>
<%@ Register Src="~/UserControls/MoreSearch.ascx" TagName="MoreSearch" TagPrefix="uc1" %>
<asp:Panel ID="pnlBuy" runat="server">
    <asp:Label ID="lblSuburb" runat="server" Text="Suburb" AssociatedControlID="txtSuburb" />
    <asp:TextBox ID="txtSuburb" runat="server" /><br />
    <asp:Label ID="lblPropertyType" runat="server" Text="Property type" AssociatedControlID="ddlPropertyType" />
    <asp:DropDownList ID="ddlPropertyType" runat="server">
        <asp:ListItem Text="Any" Value="" />
        <asp:ListItem Text="House" Value="House" />
        <asp:ListItem Text="Apartment" Value="Apartment" />
        <asp:ListItem Text="Land" Value="Land" />
    </asp:DropDownList><br />
    <asp:Label ID="lblBedrooms" runat="server" Text="Bedrooms" AssociatedControlID="txtBedRoom" />
    <asp:TextBox ID="txtBedRoom" runat="server" /><br />
    <asp:Label ID="lblMinPrice" runat="server" Text="Min price" AssociatedControlID="txtMinPrice" />
    <asp:TextBox ID="txtMinPrice" runat="server" /><br />
    <asp:Label ID="lblMaxPrice" runat="server" Text="Max price" AssociatedControlID="txtMaxPrice" />
    <asp:TextBox ID="txtMaxPrice" runat="server" /><br />
    <uc1:MoreSearch ID="MoreSearch1" runat="server" />
</asp:Panel>
