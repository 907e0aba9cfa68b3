<%@ Page Title="Feedback" Language="C#" MasterPageFile="~/Feedback.Master" AutoEventWireup="true" CodeBehind="Feedback.aspx.cs" Inherits="OPMS_V1.Public.Feedback" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Panel ID="Panel1" runat="server">
        <asp:Label ID="lblCompanyName" runat="server" Text="Property ads" Font-Bold="true" Font-Size="Large" /><br />
        <asp:Label ID="lblSlogan" runat="server" Text="Tell us what you think" />
    </asp:Panel>
    <asp:Panel ID="Panel2" runat="server" GroupingText="1. How do you feel?">
        <asp:Label ID="Label1" runat="server" Text="Click one:" />
        Cool <asp:ImageButton ID="btncool" runat="server" ImageUrl="~/Images/Emoticon5.gif" AlternateText="Cool" ToolTip="Cool" OnClick="btncool_Click" />
        Happy <asp:ImageButton ID="btnHappy" runat="server" ImageUrl="~/Images/Emoticon4.gif" AlternateText="Happy" ToolTip="Happy" OnClick="btnHappy_Click" />
        Fine <asp:ImageButton ID="btnFine" runat="server" ImageUrl="~/Images/Emoticon3.gif" AlternateText="Fine" ToolTip="Fine" OnClick="btnFine_Click" />
        Sad <asp:ImageButton ID="btnsad" runat="server" ImageUrl="~/Images/Emoticon2.gif" AlternateText="Sad" ToolTip="Sad" OnClick="btnsad_Click" />
        Angry <asp:ImageButton ID="btnverysad" runat="server" ImageUrl="~/Images/Emoticon1.gif" AlternateText="Angry" ToolTip="Angry" OnClick="btnverysad_Click" />
    </asp:Panel>
    <asp:Panel ID="Panel3" runat="server" GroupingText="2. What is it about?">
        <asp:Label ID="Label2" runat="server" Text="Click one:" />
        Technical <asp:ImageButton ID="btnTechnical" runat="server" ImageUrl="~/Images/button.png" AlternateText="Technical" ToolTip="Technical" OnClick="btnTechnical_Click1" />
        Suggestion <asp:ImageButton ID="btnSuggestion" runat="server" ImageUrl="~/Images/button.png" AlternateText="Suggestion" ToolTip="Suggestion" OnClick="btnSuggestion_Click" />
        Complaint <asp:ImageButton ID="btnComplaints" runat="server" ImageUrl="~/Images/button.png" AlternateText="Complaints" ToolTip="Complaints" OnClick="btnComplaints_Click" />
    </asp:Panel>
    <asp:Panel ID="Panel4" runat="server" GroupingText="3. Your feedback">
        <asp:Panel ID="pnlFeedbackTechnical" runat="server">
            <asp:TextBox ID="txtFeedbackTechnical" runat="server" TextMode="MultiLine" Rows="6" Columns="60" />
        </asp:Panel>
        Cancel <asp:ImageButton ID="btnCancel" runat="server" ImageUrl="~/Images/button.png" AlternateText="Cancel" ToolTip="Cancel" OnClientClick="window.close(); return false;" />
        Send <asp:ImageButton ID="btnSend" runat="server" ImageUrl="~/Images/button.png" AlternateText="Send" ToolTip="Send" OnClick="btnSend_Click" />
    </asp:Panel>
</asp:Content>
