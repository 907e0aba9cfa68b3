<%@ Page Title="Error" Language="C#" MasterPageFile="~/BRAMETOHome.Master" AutoEventWireup="true" CodeBehind="Error404.aspx.cs" Inherits="OPMS_V1.ErrorHandling.Error404" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Label ID="Label1" runat="server" Text="Page not found (404)." Font-Bold="true" Font-Size="Large" />
    <asp:Panel ID="Panel1" runat="server">
        <p>The page you asked for does not exist.</p>
    </asp:Panel>
</asp:Content>
