<%@ Page Title="About us" Language="C#" MasterPageFile="~/BRAMETOHome.Master" AutoEventWireup="true" CodeBehind="AboutUs.aspx.cs" Inherits="OPMS_V1.Public.AboutUs" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Image ID="Image5" runat="server" ImageUrl="~/Images/blank.png" AlternateText="" />
    <asp:Label ID="lblAboutUs" runat="server" Text="About us" Font-Bold="true" Font-Size="Large" />
    <p><asp:Label ID="lblAbout" runat="server" /></p>
    <p><asp:Label ID="lblabt1" runat="server" /></p>
    <p><asp:Label ID="lblabt2" runat="server" /></p>
    <p><asp:Label ID="lblabt3" runat="server" /></p>
</asp:Content>
