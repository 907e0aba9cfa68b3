<%@ Page Title="Privacy" Language="C#" MasterPageFile="~/BRAMETOHome.Master" AutoEventWireup="true" CodeBehind="Privacy.aspx.cs" Inherits="OPMS_V1.Public.Privacy" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Label ID="Label1" runat="server" Text="Privacy policy" Font-Bold="true" Font-Size="Large" />
    <asp:Panel ID="Panel1" runat="server">
        <ajaxToolkit:TabContainer ID="TabContainer1" runat="server">
            <ajaxToolkit:TabPanel ID="GeneralInformation" runat="server" HeaderText="General information">
                <ContentTemplate><p>We respect your privacy and handle your details with care.</p></ContentTemplate>
            </ajaxToolkit:TabPanel>
            <ajaxToolkit:TabPanel ID="Howwecollecttheinformation" runat="server" HeaderText="How we collect the information">
                <ContentTemplate><p>We collect the details you enter when you register, place an ad or send feedback.</p></ContentTemplate>
            </ajaxToolkit:TabPanel>
            <ajaxToolkit:TabPanel ID="Whatisthereasonforcollectinginformation" runat="server" HeaderText="Why we collect it">
                <ContentTemplate><p>We use these details to run your account and show your ads.</p></ContentTemplate>
            </ajaxToolkit:TabPanel>
        </ajaxToolkit:TabContainer>
        <ajaxToolkit:TabContainer ID="TabContainer2" runat="server">
            <ajaxToolkit:TabPanel ID="makeuse" runat="server" HeaderText="How we use it">
                <ContentTemplate><p>Your contact details are shown with your ads as you choose.</p></ContentTemplate>
            </ajaxToolkit:TabPanel>
            <ajaxToolkit:TabPanel ID="disclose" runat="server" HeaderText="Disclosure">
                <ContentTemplate><p>We do not sell your details to others.</p></ContentTemplate>
            </ajaxToolkit:TabPanel>
            <ajaxToolkit:TabPanel ID="contact" runat="server" HeaderText="Contact">
                <ContentTemplate><p>Use the feedback form to contact us.</p></ContentTemplate>
            </ajaxToolkit:TabPanel>
        </ajaxToolkit:TabContainer>
    </asp:Panel>
</asp:Content>
