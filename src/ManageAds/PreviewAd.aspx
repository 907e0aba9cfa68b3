<%@ Page Title="Preview your ad" Language="C#" MasterPageFile="~/BRAMETOHome.Master" AutoEventWireup="true" CodeBehind="../Public/PreviewAd.aspx.cs" Inherits="OPMS_V1.Public.PreviewAd" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Label ID="lblPreviewHeading" runat="server" Text="Preview your ad" /></h2>
    <asp:Button ID="btnSubmitAd" runat="server" Text="Submit ad" OnClick="btnSubmitAd_Click" />
    <asp:Panel ID="pnlPreview" runat="server">
        <asp:LinkButton ID="lnkAddress" runat="server" /><br />
        <asp:Label ID="lblHeading" runat="server" Text="Heading: " />
        <asp:Label ID="lblHeadingResult" runat="server" /><br />
        <asp:Label ID="lblAgent" runat="server" Text="Agent: " />
        <asp:Label ID="lblAgents" runat="server" /><br />
        <asp:Label ID="lblPropertyDetails" runat="server" Text="Property details" />
        <asp:Panel ID="Panel1" runat="server">
            <asp:Label ID="Label1" runat="server" Text="Property ID: " />
            <asp:Label ID="lblPropertyID" runat="server" />
        </asp:Panel>
        <asp:Panel ID="pnlGeneralDetails" runat="server">
            <asp:Panel ID="Panel2" runat="server">
                <asp:Label ID="Label2" runat="server" Text="Price: " />
                <asp:Label ID="lblPrice" runat="server" />
            </asp:Panel>
            <asp:Panel ID="Panel3" runat="server">
                <asp:Label ID="Label3" runat="server" Text="Property type: " />
                <asp:Label ID="lblPropertyType" runat="server" />
            </asp:Panel>
            <asp:Panel ID="Panel4" runat="server">
                <asp:Label ID="Label4" runat="server" Text="Suburb: " />
                <asp:Label ID="lblSuburb" runat="server" />
            </asp:Panel>
            <asp:Panel ID="Panel5" runat="server">
                <asp:Label ID="Label5" runat="server" Text="State: " />
                <asp:Label ID="lblState" runat="server" />
            </asp:Panel>
        </asp:Panel>
        <asp:Panel ID="pnlHouse" runat="server">
            <asp:Panel ID="Panel6" runat="server">
                <asp:Label ID="Label6" runat="server" Text="Bedrooms: " />
                <asp:Label ID="lblBedroom" runat="server" />
            </asp:Panel>
            <asp:Panel ID="Panel7" runat="server">
                <asp:Label ID="Label7" runat="server" Text="Bathrooms: " />
                <asp:Label ID="lblBathroom" runat="server" />
            </asp:Panel>
            <asp:Panel ID="Panel15" runat="server">
                <asp:Label ID="Label17" runat="server" Text="Floors: " />
                <asp:Label ID="lblFloors" runat="server" />
            </asp:Panel>
            <asp:Panel ID="Panel16" runat="server">
                <asp:Label ID="Label18" runat="server" Text="House size: " />
                <asp:Label ID="lblSize" runat="server" />
            </asp:Panel>
            <asp:Panel ID="pnlYearbuilt" runat="server">
                <asp:Label ID="Label19" runat="server" Text="Year built: " />
                <asp:Label ID="lblyearBuilt" runat="server" />
            </asp:Panel>
        </asp:Panel>
        <asp:Panel ID="pnlLand" runat="server">
            <asp:Panel ID="Panel9" runat="server">
                <asp:Label ID="Label10" runat="server" Text="Number of homes: " />
                <asp:Label ID="lblHomeNo" runat="server" />
            </asp:Panel>
            <asp:Panel ID="Panel10" runat="server">
                <asp:Label ID="Label11" runat="server" Text="Sides: " />
                <asp:Label ID="lblSides" runat="server" />
            </asp:Panel>
            <asp:Panel ID="Panel11" runat="server">
                <asp:Label ID="Label12" runat="server" Text="Frontage: " />
                <asp:Label ID="lblFrontage" runat="server" />
            </asp:Panel>
            <asp:Panel ID="Panel12" runat="server">
                <asp:Label ID="Label13" runat="server" Text="Depth: " />
                <asp:Label ID="lblDepth" runat="server" />
            </asp:Panel>
            <asp:Panel ID="Panel13" runat="server">
                <asp:Label ID="Label14" runat="server" Text="Street facing: " />
                <asp:Label ID="lblStreetFacing" runat="server" />
            </asp:Panel>
            <asp:Panel ID="Panel14" runat="server">
                <asp:Label ID="Label15" runat="server" Text="Street width: " />
                <asp:Label ID="lblStreetWidth" runat="server" />
            </asp:Panel>
        </asp:Panel>
        <asp:Panel ID="pnlDescription" runat="server">
            <asp:Label ID="Label8" runat="server" Text="Description" /><br />
            <asp:Label ID="lblHeadingSummary" runat="server" />
            <asp:Panel ID="pnlDescriptionDetails" runat="server">
                <asp:Label ID="Label9" runat="server" Text="Details: " />
                <asp:TextBox ID="txtDescription" runat="server" TextMode="MultiLine" ReadOnly="true" Rows="5" Columns="60" />
            </asp:Panel>
        </asp:Panel>
        <asp:Label ID="Label16" runat="server" Text="Status / dwelling: " />
        <asp:Label ID="lblStatus" runat="server" />
        <asp:Label ID="lblDwelling" runat="server" />
        <asp:Panel ID="pnlContactDetails" runat="server">
            <asp:Label ID="Label24" runat="server" Text="Contact" /><br />
            <asp:Label ID="Label20" runat="server" Text="Name: " />
            <asp:Label ID="lblName" runat="server" /><br />
            <asp:Label ID="Label21" runat="server" Text="Contact method: " />
            <asp:Label ID="lblMethod" runat="server" /><br />
            <asp:Label ID="Label22" runat="server" Text="E-mail: " />
            <asp:Label ID="lblEmail" runat="server" /><br />
            <asp:Label ID="Label23" runat="server" Text="Phone: " />
            <asp:Label ID="lblPhone" runat="server" />
        </asp:Panel>
        <asp:Panel ID="Panel17" runat="server">
            <asp:Image ID="imgPreview" runat="server" AlternateText="Property image" Width="200" />
        </asp:Panel>
    </asp:Panel>
    <asp:Label ID="lblError" runat="server" Text="The ad could not be saved." ForeColor="Red" />
    <asp:Image ID="Image5" runat="server" Visible="false" />
    <asp:Label ID="Label25" runat="server" Text="Save the ad to finish it later, or submit it now." /><br />
    <asp:Label ID="lblCompleted" runat="server" Text="Your ad has been saved." ForeColor="Green" /><br />
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    <asp:Button ID="btnSumbitR" runat="server" Text="Submit ad" OnClick="btnSubmitAd_Click" />
</asp:Content>
