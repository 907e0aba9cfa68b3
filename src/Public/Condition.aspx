<%@ Page Title="Conditions" Language="C#" MasterPageFile="~/BRAMETOHome.Master" AutoEventWireup="true" CodeBehind="Condition.aspx.cs" Inherits="OPMS_V1.Public.Condition" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Label ID="Label1" runat="server" Text="Conditions of use" Font-Bold="true" Font-Size="Large" />
    <asp:Panel ID="Panel1" runat="server">
        <p>By using this site you agree to these conditions.</p>
        <p>Ads are placed by their advertisers, who are responsible for their content.</p>
        <p>We may remove any ad or account that breaks these conditions.</p>
    </asp:Panel>
</asp:Content>
