<%@ Page Title="Error" Language="C#" MasterPageFile="~/BRAMETOHome.Master" AutoEventWireup="true" CodeBehind="Error400.aspx.cs" Inherits="OPMS_V1.ErrorHandling.Error400" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Label ID="Label1" runat="server" Text="Bad request (400)." Font-Bold="true" Font-Size="Large" />
    <asp:Panel ID="Panel1" runat="server">
        <p>The request could not be understood.</p>
    </asp:Panel>
</asp:Content>
