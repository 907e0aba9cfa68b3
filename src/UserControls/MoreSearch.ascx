<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="MoreSearch.ascx.cs" Inherits="OPMS_V1.UserControls.MoreSearch" %>
<asp:Panel ID="Panel1" runat="server">
    <asp:Image ID="Image1" runat="server" ImageUrl="~/Images/blank.png" AlternateText="" />
    <asp:Label ID="lblPropertyType" runat="server" Text="Kind of property" AssociatedControlID="ddlPropertyType" />
    <asp:DropDownList ID="ddlPropertyType" runat="server" OnSelectedIndexChanged="ddlPropertyType_SelectedIndexChanged">
        <asp:ListItem Text="Any" Value="" />
        <asp:ListItem Text="House" Value="House" />
        <asp:ListItem Text="Apartment" Value="Apartment" />
        <asp:ListItem Text="Unit" Value="Unit" />
        <asp:ListItem Text="Land" Value="Land" />
    </asp:DropDownList><br />
    <asp:Label ID="lblBedroom" runat="server" Text="Bedrooms" AssociatedControlID="ddlBedroom" />
    <asp:DropDownList ID="ddlBedroom" runat="server">
        <asp:ListItem Text="Any" Value="" />
        <asp:ListItem Text="1" Value="1" />
        <asp:ListItem Text="2" Value="2" />
        <asp:ListItem Text="3" Value="3" />
        <asp:ListItem Text="4+" Value="4" />
    </asp:DropDownList><br />
    <asp:Label ID="lblBathroom" runat="server" Text="Bathrooms" AssociatedControlID="ddlBathroom" />
    <asp:DropDownList ID="ddlBathroom" runat="server" OnSelectedIndexChanged="ddlBathroom_SelectedIndexChanged">
        <asp:ListItem Text="Any" Value="" />
        <asp:ListItem Text="1" Value="1" />
        <asp:ListItem Text="2" Value="2" />
        <asp:ListItem Text="3+" Value="3" />
    </asp:DropDownList>
</asp:Panel>
<asp:Panel ID="Panel2" runat="server">
    <asp:LinkButton ID="lnkHideSearch" runat="server" Text="Hide more options" OnClick="lnkHideSearch_Click" CausesValidation="false" />
</asp:Panel>
