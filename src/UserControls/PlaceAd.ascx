<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="PlaceAd.ascx.cs" Inherits="OPMS_V1.UserControls.PlaceAd" %>
<asp:Label ID="lblPlacePropertyAd" runat="server" Text="Place a property ad" Font-Bold="true" />
<asp:Menu ID="mnuPlacePropertyAd" runat="server">
    <Items>
        <asp:MenuItem Text="Place a new ad" NavigateUrl="~/Public/SelfService.aspx?Mode=Ad" />
        <asp:MenuItem Text="Manage my ads" NavigateUrl="~/ManageAds/PropertyList.aspx" />
    </Items>
</asp:Menu>
