<%@ Page Title="Feedback" Language="C#" MasterPageFile="~/BRAMETOHome.Master" AutoEventWireup="true" CodeBehind="ViewFeedbacks.aspx.cs" Inherits="OPMS_V1.Restricted.Admin.ViewFeedbacks" %>
<%@ Register Src="~/UserControls/AdminOptions.ascx" TagName="AdminOptions" TagPrefix="uc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc1:AdminOptions ID="AdminOptions1" runat="server" />
    <h2><asp:Label ID="Label1" runat="server" Text="Feedback" /></h2>
    <asp:Panel ID="Panel1" runat="server">
        <asp:GridView ID="grdFeedbacks" runat="server" AutoGenerateColumns="false" OnSelectedIndexChanged="grdFeedbacks_SelectedIndexChanged" EmptyDataText="No feedback yet.">
            <Columns>
                <asp:ImageField DataImageUrlField="FeedbackSymbol" AlternateText="Feeling" HeaderText="Feeling" />
                <asp:BoundField DataField="Type" HeaderText="Type" />
                <asp:BoundField DataField="Text" HeaderText="Text" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
</asp:Content>
