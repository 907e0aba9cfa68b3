<%@ Page Title="Forgotten password" Language="C#" MasterPageFile="~/BRAMETOHome.Master" AutoEventWireup="true" CodeBehind="ForgottenPassword.aspx.cs" Inherits="OPMS_V1.AccessControls.ForgottenPassword" %>
<%@ Register Src="~/UserControls/Login.ascx" TagName="Login" TagPrefix="uc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc1:Login ID="LoginPanel" runat="server" Visible="false" />
    <asp:Label ID="lblHeading" runat="server" Text="Forgotten password" Font-Bold="true" Font-Size="Large" /><br />
    <asp:Label ID="lblLoginDetails" runat="server" Text="We will send your login details to your e-mail address." />
    <table>
        <tr>
            <td style="vertical-align: top;">
                <asp:Panel ID="pnlUserDetails" runat="server" GroupingText="Your e-mail">
                    <asp:Label ID="Label1" runat="server" Text="Enter the e-mail address you registered with" /><br />
                    <asp:Label ID="lblEmail" runat="server" Text="E-mail" AssociatedControlID="txtEmail" />
                    <asp:TextBox ID="txtEmail" runat="server" OnTextChanged="txtEmail_TextChanged" />
                    <asp:RegularExpressionValidator ID="regexEmail" runat="server" ControlToValidate="txtEmail" ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" ErrorMessage="Enter a valid e-mail address" Display="Dynamic" ValidationGroup="Forgot" /><br />
                    <asp:Button ID="btnForgotPassword" runat="server" Text="Send my details" OnClick="btnForgotPassword_Click" ValidationGroup="Forgot" /><br />
                    <asp:Label ID="lblEmailError" runat="server" Text="Please enter your e-mail address." ForeColor="Red" />
                </asp:Panel>
                <asp:Panel ID="pnlRecordsExists" runat="server">
                    <asp:Label ID="lblSentMessage" runat="server" Text="Your login details have been sent to" /><br />
                    <asp:Label ID="lblsend" runat="server" Text="Please check your mail, then log in." />
                </asp:Panel>
                <asp:Panel ID="pnlEmailNotExists" runat="server">
                    <asp:Label ID="lblRecordNotExists" runat="server" ForeColor="Red" /><br />
                    <asp:Label ID="Label2" runat="server" Text="Check the address or register a new account." />
                </asp:Panel>
            </td>
            <td style="vertical-align: top;">
                <asp:Panel ID="pnlLogin" runat="server" GroupingText="Log in">
                    <asp:Label ID="lblSigninMessage" runat="server" Text="Existing users sign in here" /><br />
                    <asp:Label ID="lblAccountName" runat="server" Text="Account name" AssociatedControlID="txtAccountName" /><br />
                    <asp:TextBox ID="txtAccountName" runat="server" />
                    <asp:RegularExpressionValidator ID="regexLoginName" runat="server" ControlToValidate="txtAccountName" ValidationExpression="[\w.\-]{1,50}" ErrorMessage="Letters, digits and _ . - only" Display="Dynamic" ValidationGroup="Login" /><br />
                    <asp:Label ID="lblPasswordMessage" runat="server" Text="Password" AssociatedControlID="txtPassword" /><br />
                    <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" /><br />
                    <asp:LinkButton ID="lnkForgot" runat="server" Text="Forgotten your password?" OnClick="lnkForgot_Click" CausesValidation="false" /><br />
                    <asp:Button ID="btnLogin" runat="server" Text="Log in" OnClick="btnLogin_Click" ValidationGroup="Login" /><br />
                    <asp:Label ID="lblLoginError" runat="server" Text="Wrong account name or password." ForeColor="Red" /><br />
                    <asp:Label ID="lblManageAds" runat="server" Text="Log in to manage your ads." />
                </asp:Panel>
            </td>
        </tr>
    </table>
</asp:Content>
