namespace OPMS_V1.AccessControls
{
    public partial class ForgottenPassword
    {
        protected global::OPMS_V1.UserControls.Login LoginPanel;
        protected global::System.Web.UI.WebControls.Label lblHeading;
        protected global::System.Web.UI.WebControls.Label lblLoginDetails;
        protected global::System.Web.UI.WebControls.Panel pnlUserDetails;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.TextBox txtEmail;
        protected global::System.Web.UI.WebControls.Label lblEmail;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator regexEmail;
        protected global::System.Web.UI.WebControls.Button btnForgotPassword;
        protected global::System.Web.UI.WebControls.Label lblEmailError;
        protected global::System.Web.UI.WebControls.Panel pnlRecordsExists;
        protected global::System.Web.UI.WebControls.Label lblSentMessage;
        protected global::System.Web.UI.WebControls.Label lblsend;
        protected global::System.Web.UI.WebControls.Panel pnlLogin;
        protected global::System.Web.UI.WebControls.Label lblSigninMessage;
        protected global::System.Web.UI.WebControls.Label lblAccountName;
        protected global::System.Web.UI.WebControls.TextBox txtAccountName;
        protected global::System.Web.UI.WebControls.Label lblPasswordMessage;
        protected global::System.Web.UI.WebControls.TextBox txtPassword;
        protected global::System.Web.UI.WebControls.LinkButton lnkForgot;
        protected global::System.Web.UI.WebControls.Button btnLogin;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator regexLoginName;
        protected global::System.Web.UI.WebControls.Label lblLoginError;
        protected global::System.Web.UI.WebControls.Label lblManageAds;
        protected global::System.Web.UI.WebControls.Panel pnlEmailNotExists;
        protected global::System.Web.UI.WebControls.Label lblRecordNotExists;
        protected global::System.Web.UI.WebControls.Label Label2;
    }
}
