<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Login.ascx.cs" Inherits="OPMS_V1.UserControls.Login" %>
<asp:Image ID="Image2" runat="server" ImageUrl="~/Images/blank.png" AlternateText="" />
<asp:Label ID="lblWelcome" runat="server" />
<asp:LinkButton ID="lnkLogin" runat="server" Text="Login" PostBackUrl="~/AccessControls/Login.aspx" CausesValidation="false" />
<asp:LinkButton ID="lnkRegister" runat="server" Text="Register" PostBackUrl="~/AccessControls/Login.aspx" CausesValidation="false" />
<asp:LinkButton ID="lnkLogout" runat="server" Text="Logout" OnClick="lnkLogout_Click" CausesValidation="false" />
