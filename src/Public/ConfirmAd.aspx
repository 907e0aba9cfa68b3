<%@ Page Title="Your details" Language="C#" MasterPageFile="~/BRAMETOHome.Master" AutoEventWireup="true" CodeBehind="ConfirmAd.aspx.cs" Inherits="OPMS_V1.Public.ConfirmAd" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Your details</h2>
    <asp:Panel ID="pnlLogin" runat="server">
        <asp:Label ID="lblSigninMessage" runat="server" Text="Already a member? Sign in." /><br />
        <asp:Label ID="lblAccountName" runat="server" Text="Account name" AssociatedControlID="txtAccountName" />
        <asp:TextBox ID="txtAccountName" runat="server" />
        <asp:RegularExpressionValidator ID="regexLoginName" runat="server" ControlToValidate="txtAccountName" ValidationExpression="[\w.\-]{1,50}" ErrorMessage="Invalid account name" Display="Dynamic" /><br />
        <asp:Label ID="lblPasswordMessage" runat="server" Text="Password" AssociatedControlID="txtPassword" />
        <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" /><br />
        <asp:Button ID="btnLogin" runat="server" Text="Sign in" OnClick="btnLogin_Click" />
        <asp:LinkButton ID="lnkForgot" runat="server" Text="Forgotten password?" OnClick="lnkForgot_Click" CausesValidation="false" />
        <asp:Label ID="lblLoginError" runat="server" Text="Wrong account name or password." ForeColor="Red" />
    </asp:Panel>
    <asp:Label ID="lblOR" runat="server" Text="OR" />
    <asp:Panel ID="pnlRegisterBRAMETO" runat="server">
        <asp:Label ID="lblRegister" runat="server" Text="Register" /><br />
        <asp:Label ID="lblNotUser" runat="server" Text="Not a member yet?" />
        <asp:Label ID="Label11" runat="server" Text="Register to place your ad:" />
        <asp:LinkButton ID="lnkRegisterNow" runat="server" Text="Register now" OnClick="lnkRegisterNow_Click" CausesValidation="false" />
    </asp:Panel>
    <asp:Panel ID="pnlRegistration" runat="server">
        <asp:Label ID="lblRequired" runat="server" Text="Please fill in all fields." ForeColor="Red" /><br />
        <asp:Label ID="lblRegistrationDetails" runat="server" Text="Registration details" />
        <asp:Panel ID="pnlLoginDetails" runat="server">
            <asp:Label ID="lblLoginDetails" runat="server" Text="Login details" />
            <asp:Panel ID="pnlRegister" runat="server">
                <asp:Label ID="lblRegAccountName" runat="server" Text="Account name" AssociatedControlID="txtRegAccountName" />
                <asp:TextBox ID="txtRegAccountName" runat="server" />
                <asp:RequiredFieldValidator ID="regexReqUsername" runat="server" ControlToValidate="txtRegAccountName" ErrorMessage="Required" Display="Dynamic" />
                <asp:RegularExpressionValidator ID="regexAccountName" runat="server" ControlToValidate="txtRegAccountName" ValidationExpression="[\w.\-]{1,50}" ErrorMessage="Invalid account name" Display="Dynamic" />
                <asp:Label ID="lblUsernameError" runat="server" Text="This account name is taken." ForeColor="Red" /><br />
                <asp:Label ID="lblRegPassword" runat="server" Text="Password" AssociatedControlID="txtRegPassword" />
                <asp:TextBox ID="txtRegPassword" runat="server" TextMode="Password" /><br />
                <asp:Label ID="lblRegConfirmPassword" runat="server" Text="Confirm password" AssociatedControlID="txtRegConfPassword" />
                <asp:TextBox ID="txtRegConfPassword" runat="server" TextMode="Password" />
                <asp:CompareValidator ID="regecPasswordCompare" runat="server" ControlToValidate="txtRegConfPassword" ControlToCompare="txtRegPassword" ErrorMessage="Passwords differ" Display="Dynamic" /><br />
                <asp:Label ID="lblRegEmail" runat="server" Text="E-mail" AssociatedControlID="txtRegEmail" />
                <asp:TextBox ID="txtRegEmail" runat="server" />
                <asp:RequiredFieldValidator ID="regexReqEmail" runat="server" ControlToValidate="txtRegEmail" ErrorMessage="Required" Display="Dynamic" />
                <asp:RegularExpressionValidator ID="regexEmail" runat="server" ControlToValidate="txtRegEmail" ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" ErrorMessage="Invalid e-mail" Display="Dynamic" />
                <asp:Label ID="lblEmailExists" runat="server" Text="This e-mail is already registered." ForeColor="Red" />
            </asp:Panel>
        </asp:Panel>
        <asp:Panel ID="pnlExists" runat="server">
            <asp:Panel ID="pnlPersonalDetails" runat="server">
                <asp:Label ID="lblPersonalDetails" runat="server" Text="Personal details" />
                <asp:Panel ID="pnlPersonal" runat="server">
                    <asp:Label ID="Label1" runat="server" Text="First name" AssociatedControlID="txtFirstName" />
                    <asp:TextBox ID="txtFirstName" runat="server" />
                    <asp:RegularExpressionValidator ID="regexFirstName" runat="server" ControlToValidate="txtFirstName" ValidationExpression="[a-zA-Z '\-]{1,50}" ErrorMessage="Letters only" Display="Dynamic" /><br />
                    <asp:Label ID="Label2" runat="server" Text="Last name" AssociatedControlID="txtLastName" />
                    <asp:TextBox ID="txtLastName" runat="server" />
                    <asp:RegularExpressionValidator ID="regexLastName" runat="server" ControlToValidate="txtLastName" ValidationExpression="[a-zA-Z '\-]{1,50}" ErrorMessage="Letters only" Display="Dynamic" /><br />
                    <asp:Label ID="Label3" runat="server" Text="Sex" />
                    <asp:RadioButton ID="rdbMale" runat="server" GroupName="Sex" Text="Male" Checked="true" />
                    <asp:RadioButton ID="rdbFemale" runat="server" GroupName="Sex" Text="Female" /><br />
                    <asp:Label ID="Label4" runat="server" Text="Date of birth" AssociatedControlID="txtDOB" />
                    <asp:TextBox ID="txtDOB" runat="server" />
                    <ajaxToolkit:CalendarExtender ID="txtDOB_CalendarExtender" runat="server" TargetControlID="txtDOB" />
                </asp:Panel>
            </asp:Panel>
            <asp:Panel ID="pnlContactDetails" runat="server">
                <asp:Label ID="lblContactDetails" runat="server" Text="Contact details" />
                <asp:Panel ID="pnlPersonal0" runat="server">
                    <asp:Label ID="Label12" runat="server" Text="Phone" AssociatedControlID="txtPhone" />
                    <asp:TextBox ID="txtPhone" runat="server" />
                    <asp:RegularExpressionValidator ID="regexPhone" runat="server" ControlToValidate="txtPhone" ValidationExpression="[0-9 +\-]{6,15}" ErrorMessage="Digits only" Display="Dynamic" />
                    <ajaxToolkit:CalendarExtender ID="txtDOB_CalendarExtender0" runat="server" TargetControlID="txtDOB" />
                </asp:Panel>
            </asp:Panel>
            <asp:Panel ID="pnlAddress" runat="server">
                <asp:Label ID="Label13" runat="server" Text="Address" />
                <asp:Panel ID="pnlAddressDetails" runat="server">
                    <asp:Label ID="Label6" runat="server" Text="Street number" AssociatedControlID="txtStreetNum" />
                    <asp:TextBox ID="txtStreetNum" runat="server" />
                    <asp:RegularExpressionValidator ID="regexStreetNum" runat="server" ControlToValidate="txtStreetNum" ValidationExpression="[0-9a-zA-Z/\-]{1,10}" ErrorMessage="Invalid number" Display="Dynamic" /><br />
                    <asp:Label ID="Label7" runat="server" Text="Street name" AssociatedControlID="txtStreetName" />
                    <asp:TextBox ID="txtStreetName" runat="server" />
                    <asp:RegularExpressionValidator ID="regexStreetName" runat="server" ControlToValidate="txtStreetName" ValidationExpression="[a-zA-Z0-9 .,'\-]{1,50}" ErrorMessage="Invalid street" Display="Dynamic" /><br />
                    <asp:Label ID="Label8" runat="server" Text="Area" AssociatedControlID="txtArea" />
                    <asp:TextBox ID="txtArea" runat="server" />
                    <asp:RegularExpressionValidator ID="regexArea" runat="server" ControlToValidate="txtArea" ValidationExpression="[a-zA-Z .'\-]{1,50}" ErrorMessage="Letters only" Display="Dynamic" /><br />
                    <asp:Label ID="Label9" runat="server" Text="Post code" AssociatedControlID="txtPostCode" />
                    <asp:TextBox ID="txtPostCode" runat="server" />
                    <asp:RegularExpressionValidator ID="regexPostCode" runat="server" ControlToValidate="txtPostCode" ValidationExpression="\d{3,6}" ErrorMessage="Digits only" Display="Dynamic" /><br />
                    <asp:Label ID="Label10" runat="server" Text="State" AssociatedControlID="ddlState" />
                    <asp:DropDownList ID="ddlState" runat="server">
                        <asp:ListItem>Jammu Kashmir</asp:ListItem>
                        <asp:ListItem>Bihar</asp:ListItem>
                        <asp:ListItem>Jharkhand</asp:ListItem>
                        <asp:ListItem>Himachal Pradesh</asp:ListItem>
                        <asp:ListItem>Uttar Pradesh</asp:ListItem>
                        <asp:ListItem>Delhi</asp:ListItem>
                        <asp:ListItem>Haryana</asp:ListItem>
                        <asp:ListItem>Punjab</asp:ListItem>
                        <asp:ListItem>Chandigarh</asp:ListItem>
                    </asp:DropDownList>
                </asp:Panel>
            </asp:Panel>
        </asp:Panel>
        <asp:CheckBox ID="chkTerms" runat="server" Text="I accept the terms and conditions" />
        <asp:Button ID="btnConfirmLogin" runat="server" Text="Continue" OnClick="btnConfirmLogin_Click" />
        <asp:Button ID="btnConfirm" runat="server" Text="Register and continue" OnClick="btnConfirm_Click" />
        <asp:Label ID="lblRegisterError" runat="server" Text="Registration failed." ForeColor="Red" />
    </asp:Panel>
</asp:Content>
