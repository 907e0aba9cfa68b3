<%@ Page Title="Top advertisers" Language="C#" MasterPageFile="~/BRAMETOHome.Master" AutoEventWireup="true" CodeBehind="TopAdvertisers1.aspx.cs" Inherits="OPMS_V1.Restricted.Admin.CrystalReport.TopAdvertisers1" %>
<%@ Register Src="~/UserControls/AdminOptions.ascx" TagName="AdminOptions" TagPrefix="uc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc1:AdminOptions ID="AdminOptions1" runat="server" />
    <h2><asp:Label ID="Label1" runat="server" Text="Top advertisers" /></h2>
    <CR:CrystalReportViewer ID="CrystalReportViewer1" runat="server" ReportSourceID="CrystalReportSource1" OnInit="CrystalReportViewer1_Init" />
    <CR:CrystalReportSource ID="CrystalReportSource1" runat="server">
        <Report FileName="TopAdvertisers.rpt" />
    </CR:CrystalReportSource>
</asp:Content>
