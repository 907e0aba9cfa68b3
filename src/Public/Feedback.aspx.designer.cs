namespace OPMS_V1.Public
{
    public partial class Feedback
    {
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.Label lblCompanyName;
        protected global::System.Web.UI.WebControls.Label lblSlogan;
        protected global::System.Web.UI.WebControls.Panel Panel2;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.ImageButton btncool;
        protected global::System.Web.UI.WebControls.ImageButton btnHappy;
        protected global::System.Web.UI.WebControls.ImageButton btnFine;
        protected global::System.Web.UI.WebControls.ImageButton btnsad;
        protected global::System.Web.UI.WebControls.ImageButton btnverysad;
        protected global::System.Web.UI.WebControls.Panel Panel3;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.ImageButton btnTechnical;
        protected global::System.Web.UI.WebControls.ImageButton btnSuggestion;
        protected global::System.Web.UI.WebControls.ImageButton btnComplaints;
        protected global::System.Web.UI.WebControls.ImageButton btnCancel;
        protected global::System.Web.UI.WebControls.ImageButton btnSend;
        protected global::System.Web.UI.WebControls.Panel Panel4;
        protected global::System.Web.UI.WebControls.Panel pnlFeedbackTechnical;
        protected global::System.Web.UI.WebControls.TextBox txtFeedbackTechnical;
    }
}
