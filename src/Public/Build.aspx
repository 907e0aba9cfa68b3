<%@ Page Title="Build your ad" Language="C#" MasterPageFile="~/BRAMETOHome.Master" AutoEventWireup="true" CodeBehind="Build.aspx.cs" Inherits="OPMS_V1.Public.Build" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Your property ad</h2>
    <asp:Label ID="lblError" runat="server" ForeColor="Red" Visible="false" />
    <table>
        <tr><th colspan="2">Address</th></tr>
        <tr><td>Property name</td><td><asp:TextBox ID="txtPropertyName" runat="server" /></td></tr>
        <tr><td>Property no.</td><td><asp:TextBox ID="txtPropertyNo" runat="server" /></td></tr>
        <tr><td>Street no.</td><td><asp:TextBox ID="txtStreetNo" runat="server" /></td></tr>
        <tr><td>Street name *</td><td><asp:TextBox ID="txtStreetName" runat="server" /></td></tr>
        <tr><td>Area *</td><td><asp:TextBox ID="txtArea" runat="server" /></td></tr>
        <tr><td>Postcode *</td><td><asp:TextBox ID="txtPostCode" runat="server" /></td></tr>
        <tr><td>State *</td><td><asp:DropDownList ID="ddlState" runat="server" /></td></tr>
        <tr><th colspan="2">Property</th></tr>
        <tr><td>Property type *</td><td><asp:DropDownList ID="ddlPropertyType" runat="server">
            <asp:ListItem>House</asp:ListItem>
            <asp:ListItem>Unit</asp:ListItem>
            <asp:ListItem>Apartment</asp:ListItem>
            <asp:ListItem>Townhouse</asp:ListItem>
            <asp:ListItem>Villa</asp:ListItem>
            <asp:ListItem>Land</asp:ListItem>
        </asp:DropDownList></td></tr>
        <tr><td>Fixed price *</td><td><asp:TextBox ID="txtFixedPrice" runat="server" /></td></tr>
        <tr><td>or price range *</td><td><asp:TextBox ID="txtPriceFrom" runat="server" /> to <asp:TextBox ID="txtPriceTo" runat="server" /></td></tr>
        <tr><td>Bond</td><td><asp:TextBox ID="txtBond" runat="server" /></td></tr>
        <tr><td>Dwellings</td><td><asp:TextBox ID="txtDwellings" runat="server" /></td></tr>
        <tr><th colspan="2">Home (any type but Land)</th></tr>
        <tr><td>Bedrooms *</td><td><asp:TextBox ID="txtBedroom" runat="server" /></td></tr>
        <tr><td>Bathrooms *</td><td><asp:TextBox ID="txtBathroom" runat="server" /></td></tr>
        <tr><td>Floors *</td><td><asp:TextBox ID="txtFloor" runat="server" /></td></tr>
        <tr><td>House size *</td><td><asp:TextBox ID="txtHouseSize" runat="server" /></td></tr>
        <tr><td>Year built</td><td><asp:TextBox ID="txtYearBuilt" runat="server" /></td></tr>
        <tr><th colspan="2">Land</th></tr>
        <tr><td>Number of homes</td><td><asp:TextBox ID="txtNumberHomes" runat="server" /></td></tr>
        <tr><td>Sides *</td><td><asp:RadioButton ID="rdbStandard" runat="server" GroupName="Sides" Text="Standard (4)" Checked="true" />
            <asp:RadioButton ID="rdbNonStandard" runat="server" GroupName="Sides" Text="Non-standard:" />
            <asp:TextBox ID="txtSides" runat="server" /></td></tr>
        <tr><td>Frontage *</td><td><asp:TextBox ID="txtFrontage" runat="server" /></td></tr>
        <tr><td>Depth *</td><td><asp:TextBox ID="txtDepth" runat="server" /></td></tr>
        <tr><td>Street facing *</td><td><asp:TextBox ID="txtStreetFacing" runat="server" /></td></tr>
        <tr><td>Street width</td><td><asp:TextBox ID="txtStreetWidth" runat="server" /></td></tr>
        <tr><th colspan="2">Ad</th></tr>
        <tr><td>Heading *</td><td><asp:TextBox ID="txtHeading" runat="server" /></td></tr>
        <tr><td>Description</td><td><asp:TextBox ID="txtDescription" runat="server" TextMode="MultiLine" Rows="5" /></td></tr>
        <tr><th colspan="2">Contact</th></tr>
        <tr><td>First name *</td><td><asp:TextBox ID="txtFirstName" runat="server" /></td></tr>
        <tr><td>Last name *</td><td><asp:TextBox ID="txtLastName" runat="server" /></td></tr>
        <tr><td>Contact method</td><td><asp:DropDownList ID="ddlContactMethod" runat="server">
            <asp:ListItem>Email</asp:ListItem>
            <asp:ListItem>Phone</asp:ListItem>
        </asp:DropDownList></td></tr>
        <tr><td>E-mail *</td><td><asp:TextBox ID="txtEmail" runat="server" /></td></tr>
        <tr><td>or phone *</td><td><asp:TextBox ID="txtPhone" runat="server" /></td></tr>
        <tr><th colspan="2">Pictures (up to five)</th></tr>
        <tr><td>Picture 1</td><td><asp:FileUpload ID="fuImage1" runat="server" /></td></tr>
        <tr><td>Picture 2</td><td><asp:FileUpload ID="fuImage2" runat="server" /></td></tr>
        <tr><td>Picture 3</td><td><asp:FileUpload ID="fuImage3" runat="server" /></td></tr>
        <tr><td>Picture 4</td><td><asp:FileUpload ID="fuImage4" runat="server" /></td></tr>
        <tr><td>Picture 5</td><td><asp:FileUpload ID="fuImage5" runat="server" /></td></tr>
    </table>
    <asp:Button ID="btnNext" runat="server" Text="Next" OnClick="btnNext_Click" />
</asp:Content>
