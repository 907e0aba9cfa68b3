<%@ Page Title="Place an ad" Language="C#" MasterPageFile="~/BRAMETOHome.Master" AutoEventWireup="true" CodeBehind="PlaceAd.aspx.cs" Inherits="OPMS_V1.Public.PlaceAd" %>
<%@ Register Src="~/UserControls/PlaceAd.ascx" TagName="PlaceAd" TagPrefix="uc1" %>
<%@ Register Src="~/UserControls/Login.ascx" TagName="Login" TagPrefix="uc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc1:PlaceAd ID="placeAd2" runat="server" />
    <uc1:Login ID="LoginPanel" runat="server" />
    <h2><asp:Label ID="Label1" runat="server" Text="Place a property ad" /></h2>
    <asp:Label ID="lblIntro" runat="server" Text="Choose the kind of ad you want to place." />
    <asp:Label ID="Label2" runat="server" Text="It takes a few steps: property details, your details, preview." />
    <asp:Panel ID="pnlSell" runat="server">
        <asp:Label ID="Label3" runat="server" Text="Sell a property" />
        <asp:Panel ID="Panel1" runat="server">
            <asp:Button ID="btnSell" runat="server" Text="Sell" OnClick="btnSell_Click1" />
        </asp:Panel>
    </asp:Panel>
    <ajaxToolkit:RoundedCornersExtender ID="pnlSell_RoundedCornersExtender" runat="server" TargetControlID="pnlSell" />
    <asp:Panel ID="pnlRent" runat="server">
        <asp:Label ID="Label5" runat="server" Text="Rent out a property" />
        <asp:Panel ID="Panel3" runat="server">
            <asp:Button ID="btnRent" runat="server" Text="Rent" OnClick="btnRent_Click" />
        </asp:Panel>
    </asp:Panel>
    <ajaxToolkit:RoundedCornersExtender ID="pnlRent_RoundedCornersExtender" runat="server" TargetControlID="pnlRent" />
    <asp:Panel ID="pnlShare" runat="server">
        <asp:Label ID="Label4" runat="server" Text="Share a property" />
        <asp:Panel ID="Panel2" runat="server">
            <asp:Button ID="btnplaceShare" runat="server" Text="Share" OnClick="btnplaceShare_Click" />
        </asp:Panel>
    </asp:Panel>
    <ajaxToolkit:RoundedCornersExtender ID="pnlShare_RoundedCornersExtender" runat="server" TargetControlID="pnlShare" />
    <asp:Panel ID="pnlLogin" runat="server">
        <asp:Label ID="lblManageAds" runat="server" Text="Manage your ads" /><br />
        <asp:Label ID="lblSigninMessage" runat="server" Text="Sign in to see and edit your ads." /><br />
        <asp:Label ID="lblAccountName" runat="server" Text="Account name" AssociatedControlID="txtAccountName" />
        <asp:TextBox ID="txtAccountName" runat="server" />
        <asp:RegularExpressionValidator ID="regexLoginName" runat="server" ControlToValidate="txtAccountName" ValidationExpression="[\w.\-]{1,50}" ErrorMessage="Invalid account name" Display="Dynamic" /><br />
        <asp:Label ID="lblPasswordMessage" runat="server" Text="Password" AssociatedControlID="txtPassword" />
        <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" /><br />
        <asp:Button ID="btnLogin" runat="server" Text="Sign in" OnClick="btnLogin_Click" />
        <asp:LinkButton ID="lnkForgot" runat="server" Text="Forgotten password?" OnClick="lnkForgot_Click" CausesValidation="false" />
        <asp:Label ID="lblLoginError" runat="server" Text="Wrong account name or password." ForeColor="Red" />
    </asp:Panel>
</asp:Content>
