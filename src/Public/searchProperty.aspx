<%@ Page Title="Search results" Language="C#" MasterPageFile="~/BRAMETOHome.Master" AutoEventWireup="true" CodeBehind="search.aspx.cs" Inherits="OPMS_V1.Public.search" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Label ID="lblNoSearch" runat="server" Text="No result found for your search." />
    <asp:DataList ID="listProp" runat="server">
        <ItemTemplate>
            <asp:HyperLink ID="lnkImage" runat="server" NavigateUrl='<%# "searchProperty.aspx?property=" + HttpUtility.UrlEncode(Eval("propertyID").ToString()) %>'>
                <asp:Image ID="imgProp" runat="server" ImageUrl='<%# Eval("pathImg01") %>' Width="120" AlternateText="Property" />
            </asp:HyperLink>
            <asp:HyperLink ID="lnkHeading" runat="server" NavigateUrl='<%# "searchProperty.aspx?property=" + HttpUtility.UrlEncode(Eval("propertyID").ToString()) %>' Text='<%# Eval("heading") %>' /><br />
            <asp:Label ID="lblItemAddress" runat="server" Text='<%# Eval("address") %>' /><br />
            <asp:Label ID="lblItemArea" runat="server" Text='<%# Eval("area") %>' />
            <asp:Label ID="lblItemPrice" runat="server" Text='<%# Eval("price") %>' /><br />
            <asp:Label ID="lblItemDescription" runat="server" Text='<%# Eval("description") %>' />
        </ItemTemplate>
    </asp:DataList>
    <asp:Panel ID="pnlPropDetail" runat="server">
        <a id="A1" runat="server"><asp:Image ID="imgP1" runat="server" Width="200" AlternateText="Photo 1" /></a>
        <a id="A2" runat="server"><asp:Image ID="imgP2" runat="server" Width="90" AlternateText="Photo 2" /></a>
        <a id="A3" runat="server"><asp:Image ID="imgP3" runat="server" Width="90" AlternateText="Photo 3" /></a>
        <a id="A4" runat="server"><asp:Image ID="imgP4" runat="server" Width="90" AlternateText="Photo 4" /></a>
        <a id="A5" runat="server">Photo 5</a><br />
        <asp:Label ID="lblAddress" runat="server" /><br />
        <asp:Label ID="LblpropDetails" runat="server" Text="Property details" /><br />
        <asp:Label ID="lblPropType" runat="server" Text="Type: " /><asp:Label ID="lblPropType0" runat="server" /><br />
        <asp:Label ID="lblSuburb" runat="server" Text="Suburb: " /><asp:Label ID="lblSuburb0" runat="server" /><br />
        <asp:Label ID="lblDwellings" runat="server" Text="Dwelling: " /><asp:Label ID="lblDwellings0" runat="server" /><br />
        <asp:Label ID="lblHouseSize" runat="server" Text="House size: " /><asp:Label ID="lblHouseSize0" runat="server" /><br />
        <asp:Label ID="lblCost" runat="server" Text="Price: " /><asp:Label ID="lblCost0" runat="server" /><br />
        <asp:Label ID="LblBond" runat="server" Text="Bond: " /><asp:Label ID="LblBond0" runat="server" /><br />
        <asp:Label ID="lblYearBuilt" runat="server" Text="Year built: " /><asp:Label ID="lblYearBuilt0" runat="server" /><br />
        <asp:Label ID="LblContact" runat="server" Text="Contact" /><br />
        <asp:Label ID="lblName" runat="server" Text="Name: " /><asp:Label ID="lblName0" runat="server" /><br />
        <asp:Label ID="lblphone" runat="server" Text="Phone: " /><asp:Label ID="lblphone0" runat="server" /><br />
        <asp:Label ID="lblEmail" runat="server" Text="E-mail: " /><asp:Label ID="lblEmail0" runat="server" /><br />
        <asp:Button ID="BtnContact" runat="server" Text="Contact" Visible="false" />
        <a id="backBtn" runat="server">Back to results</a>
        <asp:Button ID="btnBack" runat="server" Text="Back" OnClientClick="history.back(); return false;" />
    </asp:Panel>
    <ajaxToolkit:RoundedCornersExtender ID="round1" runat="server" TargetControlID="pnlPropDetail" />
</asp:Content>
