<%@ Page Title="Error" Language="C#" MasterPageFile="~/BRAMETOHome.Master" AutoEventWireup="true" CodeBehind="Error505.aspx.cs" Inherits="OPMS_V1.ErrorHandling.Error505" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Label ID="Label1" runat="server" Text="Server error (505)." Font-Bold="true" Font-Size="Large" />
    <asp:Panel ID="Panel1" runat="server">
        <p>The server could not complete the request.</p>
    </asp:Panel>
</asp:Content>
