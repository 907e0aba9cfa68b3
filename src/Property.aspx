<%@ Page Title="Property" Language="C#" MasterPageFile="~/BRAMETOHome.Master" AutoEventWireup="true" CodeBehind="Property.aspx.cs" Inherits="OPMS_V1.Home1" %>
<%@ Register Src="~/UserControls/Search.ascx" TagName="Search" TagPrefix="uc1" %>
<%@ Register Src="~/UserControls/Login.ascx" TagName="Login" TagPrefix="uc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc1:Login ID="LoginPanel" runat="server" Visible="false" />
    <table>
        <tr>
            <td style="vertical-align: top;">
                <asp:Label ID="lblClickImage" runat="server" Text="Click a state on the map" /><br />
                <asp:ImageMap ID="imageMap" runat="server" ImageUrl="~/Images/map.png" Width="400" Height="400" HotSpotMode="PostBack" OnClick="imageMap_Click" AlternateText="Map of states">
                    <asp:RectangleHotSpot Left="0" Top="0" Right="133" Bottom="133" PostBackValue="Jammu Kashmir" AlternateText="Jammu Kashmir" />
                    <asp:RectangleHotSpot Left="133" Top="0" Right="266" Bottom="133" PostBackValue="Himachal Pradesh" AlternateText="Himachal Pradesh" />
                    <asp:RectangleHotSpot Left="266" Top="0" Right="400" Bottom="133" PostBackValue="Punjab" AlternateText="Punjab" />
                    <asp:RectangleHotSpot Left="0" Top="133" Right="133" Bottom="266" PostBackValue="Chandigarh" AlternateText="Chandigarh" />
                    <asp:RectangleHotSpot Left="133" Top="133" Right="266" Bottom="266" PostBackValue="Haryana" AlternateText="Haryana" />
                    <asp:RectangleHotSpot Left="266" Top="133" Right="400" Bottom="266" PostBackValue="Delhi" AlternateText="Delhi" />
                    <asp:RectangleHotSpot Left="0" Top="266" Right="133" Bottom="400" PostBackValue="Uttar Pradesh" AlternateText="Uttar Pradesh" />
                    <asp:RectangleHotSpot Left="133" Top="266" Right="266" Bottom="400" PostBackValue="Bihar" AlternateText="Bihar" />
                    <asp:RectangleHotSpot Left="266" Top="266" Right="400" Bottom="400" PostBackValue="Jharkhand" AlternateText="Jharkhand" />
                </asp:ImageMap><br />
                <asp:Label ID="lblImageMessage" runat="server" Text="Or search by suburb" />
            </td>
            <td style="vertical-align: top;">
                <asp:Image ID="Image5" runat="server" ImageUrl="~/Images/blank.png" AlternateText="" />
                <asp:Label ID="lblSearch" runat="server" Text="Search property" Font-Bold="true" /><br />
                <uc1:Search ID="BuySearch" runat="server" />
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
                    <asp:Label ID="lblSearchHeading" runat="server" Font-Bold="true" /><br />
                    <asp:Panel ID="pnlDistrictList" runat="server">
                        <asp:CheckBoxList ID="chklist1" runat="server" RepeatColumns="3" />
                        <asp:Button ID="btnGetArea" runat="server" Text="Get Area" OnClick="btnGetArea_Click" />
                    </asp:Panel>
                    <asp:Label ID="lblSelectAreas" runat="server" Text="Select the areas" Font-Bold="true" /><br />
                    <asp:CheckBoxList ID="lstAreaList" runat="server" RepeatColumns="3" />
                </asp:Panel>
                <asp:Button ID="btnSearch" runat="server" Text="Search" OnClick="btnSearch_Click" />
            </td>
        </tr>
    </table>
</asp:Content>
