<%@ Page Title="Login" Language="C#" MasterPageFile="~/BRAMETOHome.Master" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="OPMS_V1.AccessControls.Login" %>
<%@ Register Src="~/UserControls/Login.ascx" TagName="Login" TagPrefix="uc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc1:Login ID="LoginPanel" runat="server" Visible="false" />
    <asp:Label ID="lblAccounts" runat="server" Text="Accounts" Font-Bold="true" Font-Size="Large" /><br />
    <asp:Label ID="lblWelcome" runat="server" Text="Log in to your account, or register a new one." />
    <table>
        <tr>
            <td style="vertical-align: top;">
                <asp:Panel ID="pnlLogin" runat="server" GroupingText="Log in">
                    <asp:Label ID="lblSigninMessage" runat="server" Text="Existing users sign in here" /><br />
                    <asp:Label ID="lblAccountName" runat="server" Text="Account name" AssociatedControlID="txtAccountName" /><br />
                    <asp:TextBox ID="txtAccountName" runat="server" />
                    <asp:RegularExpressionValidator ID="regexLoginName" runat="server" ControlToValidate="txtAccountName" ValidationExpression="[\w.\-]{1,50}" ErrorMessage="Letters, digits and _ . - only" Display="Dynamic" ValidationGroup="Login" Text="*" />
                    <ajaxToolkit:ValidatorCalloutExtender ID="regexLoginName_ValidatorCalloutExtender" runat="server" TargetControlID="regexLoginName" /><br />
                    <asp:Label ID="lblPasswordMessage" runat="server" Text="Password" AssociatedControlID="txtPassword" /><br />
                    <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" /><br />
                    <asp:LinkButton ID="lnkForgot" runat="server" Text="Forgotten your password?" OnClick="lnkForgot_Click" CausesValidation="false" /><br />
                    <asp:Button ID="btnLogin" runat="server" Text="Log in" OnClick="btnLogin_Click" ValidationGroup="Login" /><br />
                    <asp:Label ID="lblLoginError" runat="server" Text="Wrong account name or password." ForeColor="Red" />
                </asp:Panel>
            </td>
            <td style="vertical-align: middle;">
                <asp:Label ID="lblOR" runat="server" Text="OR" Font-Bold="true" />
            </td>
            <td style="vertical-align: top;">
                <asp:Panel ID="pnlRegister" runat="server" GroupingText="Register">
                    <asp:Label ID="lblRegister" runat="server" Text="New users" Font-Bold="true" /><br />
                    <asp:Label ID="lblRegisterMessage" runat="server" Text="All fields are required" /><br />
                    <asp:Label ID="lblRegAccountName" runat="server" Text="Account name" AssociatedControlID="txtRegAccountName" /><br />
                    <asp:TextBox ID="txtRegAccountName" runat="server" />
                    <asp:RequiredFieldValidator ID="regexReqUsername" runat="server" ControlToValidate="txtRegAccountName" ErrorMessage="Account name is required" Display="Dynamic" ValidationGroup="Register" Text="*" />
                    <ajaxToolkit:ValidatorCalloutExtender ID="regexReqUsername_ValidatorCalloutExtender" runat="server" TargetControlID="regexReqUsername" />
                    <asp:RegularExpressionValidator ID="regexAccountName" runat="server" ControlToValidate="txtRegAccountName" ValidationExpression="[\w.\-]{1,50}" ErrorMessage="Letters, digits and _ . - only" Display="Dynamic" ValidationGroup="Register" Text="*" />
                    <ajaxToolkit:ValidatorCalloutExtender ID="regexAccountName_ValidatorCalloutExtender" runat="server" TargetControlID="regexAccountName" /><br />
                    <asp:Label ID="lblRegEmail" runat="server" Text="E-mail" AssociatedControlID="txtRegEmail" /><br />
                    <asp:TextBox ID="txtRegEmail" runat="server" />
                    <asp:RequiredFieldValidator ID="regexReqEmail" runat="server" ControlToValidate="txtRegEmail" ErrorMessage="E-mail is required" Display="Dynamic" ValidationGroup="Register" Text="*" />
                    <ajaxToolkit:ValidatorCalloutExtender ID="regexReqEmail_ValidatorCalloutExtender" runat="server" TargetControlID="regexReqEmail" />
                    <asp:RegularExpressionValidator ID="regexEmail" runat="server" ControlToValidate="txtRegEmail" ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" ErrorMessage="Enter a valid e-mail address" Display="Dynamic" ValidationGroup="Register" Text="*" />
                    <ajaxToolkit:ValidatorCalloutExtender ID="regexEmail_ValidatorCalloutExtender" runat="server" TargetControlID="regexEmail" /><br />
                    <asp:Label ID="lblRegPassword" runat="server" Text="Password" AssociatedControlID="txtRegPassword" /><br />
                    <asp:TextBox ID="txtRegPassword" runat="server" TextMode="Password" />
                    <asp:RequiredFieldValidator ID="regexReqPassword" runat="server" ControlToValidate="txtRegPassword" ErrorMessage="Password is required" Display="Dynamic" ValidationGroup="Register" Text="*" />
                    <ajaxToolkit:ValidatorCalloutExtender ID="regexReqPassword_ValidatorCalloutExtender" runat="server" TargetControlID="regexReqPassword" /><br />
                    <asp:Label ID="lblRegConfirmPassword" runat="server" Text="Confirm password" AssociatedControlID="txtRegConfPassword" /><br />
                    <asp:TextBox ID="txtRegConfPassword" runat="server" TextMode="Password" />
                    <asp:CompareValidator ID="regecPasswordCompare" runat="server" ControlToValidate="txtRegConfPassword" ControlToCompare="txtRegPassword" ErrorMessage="The passwords differ" Display="Dynamic" ValidationGroup="Register" Text="*" />
                    <ajaxToolkit:ValidatorCalloutExtender ID="regecPasswordCompare_ValidatorCalloutExtender" runat="server" TargetControlID="regecPasswordCompare" /><br />
                    <asp:CheckBox ID="chkTerms" runat="server" Text="I accept the terms and conditions" /><br />
                    <asp:Button ID="btnRegister" runat="server" Text="Register" OnClick="btnRegister_Click" ValidationGroup="Register" /><br />
                    <asp:Label ID="lblRequired" runat="server" Text="Please fill in all fields." ForeColor="Red" />
                    <asp:Label ID="lblUsernameError" runat="server" Text="That account name is taken." ForeColor="Red" />
                    <asp:Label ID="lblEmailExists" runat="server" Text="That e-mail address is already registered." ForeColor="Red" />
                    <asp:Label ID="lblRegisterError" runat="server" Text="Registration failed." ForeColor="Red" />
                </asp:Panel>
            </td>
        </tr>
    </table>
</asp:Content>
