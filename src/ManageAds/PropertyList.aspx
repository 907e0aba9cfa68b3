<%@ Page Title="My ads" Language="C#" MasterPageFile="~/BRAMETOHome.Master" AutoEventWireup="true" CodeBehind="../Public/ManageAds/PropertyList.aspx.cs" Inherits="OPMS_V1.Public.ManageAds.PropertyList" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Label ID="Label8" runat="server" Text="Manage my ads" /></h2>
    <ajaxToolkit:TabContainer ID="TabContainer1" runat="server">
        <ajaxToolkit:TabPanel ID="GeneralInformation" runat="server" HeaderText="My ads">
            <ContentTemplate>
                <asp:Label ID="Label1" runat="server" Text="Welcome" />
                <asp:Label ID="lblWelcome" runat="server" Text="to your ads." /><br />
                <asp:Label ID="Label2" runat="server" Text="Place a new ad:" />
                <asp:Button ID="btnNewAd" runat="server" Text="New Ad" OnClick="btnNewAd_Click" />
                <asp:Panel ID="pnlShow" runat="server">
                    <asp:Panel ID="pnlHeading" runat="server">
                        <asp:Image ID="Image5" runat="server" Visible="false" />
                        <asp:Label ID="Label3" runat="server" Text="Completed ads" />
                        <asp:Label ID="Label4" runat="server" Text="(show / hide)" />
                        <asp:Label ID="lblCompleteCount" runat="server" />
                    </asp:Panel>
                </asp:Panel>
                <asp:Panel ID="pnlTop" runat="server">
                    <asp:Panel ID="pnlHomeDetails" runat="server">
                        <asp:Panel ID="pnlHome" runat="server">
                            <asp:GridView ID="grdPropertyList" runat="server" AutoGenerateColumns="true" AllowPaging="true"
                                OnPageIndexChanging="grdPropertyList_PageIndexChanging" OnRowEditing="grdPropertyList_RowEditing"
                                OnRowDeleting="grdPropertyList_RowDeleting" EmptyDataText="No completed ads.">
                                <Columns>
                                    <asp:CommandField ShowEditButton="true" />
                                </Columns>
                            </asp:GridView>
                        </asp:Panel>
                    </asp:Panel>
                </asp:Panel>
                <ajaxToolkit:CollapsiblePanelExtender ID="pnlHomeDetails_CollapsiblePanelExtender" runat="server" TargetControlID="pnlHomeDetails" CollapseControlID="pnlShow" ExpandControlID="pnlShow" />
                <asp:Panel ID="pnlShowIncomplete" runat="server">
                    <asp:Panel ID="pnlIncompleteHeading" runat="server">
                        <asp:Image ID="Image1" runat="server" Visible="false" />
                        <asp:Label ID="Label5" runat="server" Text="Incomplete ads" />
                        <asp:Label ID="Label6" runat="server" Text="(show / hide)" />
                    </asp:Panel>
                </asp:Panel>
                <asp:Panel ID="pnlTopIncomplete" runat="server">
                    <asp:Panel ID="pnlIncompleteHomedetails" runat="server">
                        <asp:Panel ID="pnlHomeIncomplete" runat="server">
                            <asp:GridView ID="grdIncomplete" runat="server" AutoGenerateColumns="true" AllowPaging="true"
                                OnPageIndexChanging="grdIncomplete_PageIndexChanging" OnRowEditing="grdIncomplete_RowEditing"
                                EmptyDataText="No incomplete ads.">
                                <Columns>
                                    <asp:CommandField ShowEditButton="true" />
                                </Columns>
                            </asp:GridView>
                        </asp:Panel>
                    </asp:Panel>
                </asp:Panel>
                <ajaxToolkit:CollapsiblePanelExtender ID="CollapsiblePanelExtender1" runat="server" TargetControlID="pnlIncompleteHomedetails" CollapseControlID="pnlShowIncomplete" ExpandControlID="pnlShowIncomplete" />
            </ContentTemplate>
        </ajaxToolkit:TabPanel>
        <ajaxToolkit:TabPanel ID="Personal" runat="server" HeaderText="Personal details">
            <ContentTemplate>
                <asp:Panel ID="pnlRegistration" runat="server">
                    <asp:Label ID="lblRequired" runat="server" Text="Please fill in all fields." ForeColor="Red" /><br />
                    <asp:Label ID="lblRegistrationDetails" runat="server" Text="Your details" />
                    <asp:Panel ID="pnlLoginDetails" runat="server">
                        <asp:Label ID="lblLoginDetails" runat="server" Text="Login details" />
                        <asp:Panel ID="pnlRegister" runat="server">
                            <asp:Label ID="lblRegAccountName" runat="server" Text="Account name: " />
                            <asp:Label ID="lblRegAccount" runat="server" />
                            <asp:Label ID="lblRegisterError" runat="server" Text="Your details could not be saved." ForeColor="Red" />
                        </asp:Panel>
                    </asp:Panel>
                    <asp:Panel ID="pnlExists" runat="server">
                        <asp:Panel ID="pnlPersonalDetails" runat="server">
                            <asp:Label ID="lblPersonalDetails" runat="server" Text="Personal details" />
                            <asp:Panel ID="pnlPersonal" runat="server">
                                <asp:Label ID="Label7" runat="server" Text="First name" AssociatedControlID="txtFirstName" />
                                <asp:TextBox ID="txtFirstName" runat="server" />
                                <asp:RegularExpressionValidator ID="regexFirstName" runat="server" ControlToValidate="txtFirstName" ValidationExpression="[a-zA-Z '\-]{1,50}" ErrorMessage="Letters only" Display="Dynamic" /><br />
                                <asp:Label ID="Label9" runat="server" Text="Last name" AssociatedControlID="txtLastName" />
                                <asp:TextBox ID="txtLastName" runat="server" />
                                <asp:RegularExpressionValidator ID="regexLastName" runat="server" ControlToValidate="txtLastName" ValidationExpression="[a-zA-Z '\-]{1,50}" ErrorMessage="Letters only" Display="Dynamic" /><br />
                                <asp:Label ID="Label10" runat="server" Text="Sex" />
                                <asp:RadioButton ID="rdbMale" runat="server" GroupName="Sex" Text="Male" Checked="true" />
                                <asp:RadioButton ID="rdbFemale" runat="server" GroupName="Sex" Text="Female" />
                            </asp:Panel>
                        </asp:Panel>
                        <asp:Panel ID="pnlContactDetails" runat="server">
                            <asp:Label ID="lblContactDetails" runat="server" Text="Contact details" />
                            <asp:Panel ID="pnlPersonal0" runat="server">
                                <asp:Label ID="Label12" runat="server" Text="Phone" AssociatedControlID="txtPhone" />
                                <asp:TextBox ID="txtPhone" runat="server" />
                                <asp:RegularExpressionValidator ID="regexPhone" runat="server" ControlToValidate="txtPhone" ValidationExpression="[0-9 +\-]{6,15}" ErrorMessage="Digits only" Display="Dynamic" />
                            </asp:Panel>
                        </asp:Panel>
                        <asp:Panel ID="pnlAddress" runat="server">
                            <asp:Label ID="Label13" runat="server" Text="Address" />
                            <asp:Panel ID="pnlAddressDetails" runat="server">
                                <asp:Label ID="Label132" runat="server" Text="Street number" AssociatedControlID="txtStreetNum" />
                                <asp:TextBox ID="txtStreetNum" runat="server" />
                                <asp:RegularExpressionValidator ID="regexStreetNum" runat="server" ControlToValidate="txtStreetNum" ValidationExpression="[0-9a-zA-Z/\-]{1,10}" ErrorMessage="Invalid number" Display="Dynamic" /><br />
                                <asp:Label ID="Label134" runat="server" Text="Street name" AssociatedControlID="txtStreetName" />
                                <asp:TextBox ID="txtStreetName" runat="server" />
                                <asp:RegularExpressionValidator ID="regexStreetName" runat="server" ControlToValidate="txtStreetName" ValidationExpression="[a-zA-Z0-9 .,'\-]{1,50}" ErrorMessage="Invalid street" Display="Dynamic" /><br />
                                <asp:Label ID="Label143" runat="server" Text="Area" AssociatedControlID="txtArea" />
                                <asp:TextBox ID="txtArea" runat="server" />
                                <asp:RegularExpressionValidator ID="regexArea" runat="server" ControlToValidate="txtArea" ValidationExpression="[a-zA-Z .'\-]{1,50}" ErrorMessage="Letters only" Display="Dynamic" /><br />
                                <asp:Label ID="Label153" runat="server" Text="Post code" AssociatedControlID="txtPostCode" />
                                <asp:TextBox ID="txtPostCode" runat="server" />
                                <asp:RegularExpressionValidator ID="regexPostCode" runat="server" ControlToValidate="txtPostCode" ValidationExpression="\d{3,6}" ErrorMessage="Digits only" Display="Dynamic" /><br />
                                <asp:Label ID="Label163" runat="server" Text="State" AssociatedControlID="ddlState" />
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
                    <asp:Button ID="btnUpdate" runat="server" Text="Update" OnClick="btnUpdate_Click" />
                </asp:Panel>
            </ContentTemplate>
        </ajaxToolkit:TabPanel>
    </ajaxToolkit:TabContainer>
</asp:Content>
