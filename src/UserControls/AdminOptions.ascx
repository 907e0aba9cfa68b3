<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="AdminOptions.ascx.cs" Inherits="OPMS_V1.UserControls.AdminOptions" %>
<asp:Label ID="lblPlacePropertyAd" runat="server" Text="Admin options" Font-Bold="true" />
<asp:Menu ID="mnuAdminOptions" runat="server">
    <Items>
        <asp:MenuItem Text="Property ads" NavigateUrl="~/Restricted/Admin/PropertyAds.aspx" />
        <asp:MenuItem Text="Feedbacks" NavigateUrl="~/Restricted/Admin/ViewFeedbacks.aspx" />
        <asp:MenuItem Text="Filter property list" NavigateUrl="~/Restricted/Admin/FilterPropertyList.aspx" />
        <asp:MenuItem Text="Top advertisers" NavigateUrl="~/Restricted/Admin/CrystalReport/TopAdvertisers1.aspx" />
    </Items>
</asp:Menu>
