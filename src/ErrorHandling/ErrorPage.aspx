<%@ Page Title="Error" Language="C#" MasterPageFile="~/BRAMETOHome.Master" AutoEventWireup="true" CodeBehind="ErrorPage.aspx.cs" Inherits="OPMS_V1.ErrorHandling.ErrorPage" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Label ID="Label1" runat="server" Text="Sorry, something went wrong." Font-Bold="true" Font-Size="Large" />
    <asp:Panel ID="Panel1" runat="server">
        <p>Please try again later.</p>
    </asp:Panel>
</asp:Content>
