namespace OPMS_V1.AccessControls
{
    public partial class Login
    {
        protected global::System.Web.UI.WebControls.Label lblAccounts;
        protected global::System.Web.UI.WebControls.Label lblWelcome;
        protected global::System.Web.UI.WebControls.Panel pnlLogin;
        protected global::System.Web.UI.WebControls.Label lblSigninMessage;
        protected global::System.Web.UI.WebControls.Label lblAccountName;
        protected global::System.Web.UI.WebControls.TextBox txtAccountName;
        protected global::System.Web.UI.WebControls.Label lblPasswordMessage;
        protected global::System.Web.UI.WebControls.TextBox txtPassword;
        protected global::System.Web.UI.WebControls.LinkButton lnkForgot;
        protected global::System.Web.UI.WebControls.Button btnLogin;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator regexLoginName;
        protected global::AjaxControlToolkit.ValidatorCalloutExtender regexLoginName_ValidatorCalloutExtender;
        protected global::System.Web.UI.WebControls.Label lblLoginError;
        protected global::System.Web.UI.WebControls.Label lblOR;
        protected global::System.Web.UI.WebControls.Panel pnlRegister;
        protected global::System.Web.UI.WebControls.Label lblRegister;
        protected global::System.Web.UI.WebControls.Label lblRegisterMessage;
        protected global::System.Web.UI.WebControls.Label lblRegConfirmPassword;
        protected global::System.Web.UI.WebControls.Label lblRegPassword;
        protected global::System.Web.UI.WebControls.Label lblRegEmail;
        protected global::System.Web.UI.WebControls.TextBox txtRegAccountName;
        protected global::System.Web.UI.WebControls.Label lblRegAccountName;
        protected global::System.Web.UI.WebControls.TextBox txtRegPassword;
        protected global::System.Web.UI.WebControls.TextBox txtRegConfPassword;
        protected global::System.Web.UI.WebControls.TextBox txtRegEmail;
        protected global::System.Web.UI.WebControls.CheckBox chkTerms;
        protected global::System.Web.UI.WebControls.Button btnRegister;
        protected global::System.Web.UI.WebControls.CompareValidator regecPasswordCompare;
        protected global::System.Web.UI.WebControls.Label lblRequired;
        protected global::System.Web.UI.WebControls.Label lblEmailExists;
        protected global::AjaxControlToolkit.ValidatorCalloutExtender regecPasswordCompare_ValidatorCalloutExtender;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator regexEmail;
        protected global::AjaxControlToolkit.ValidatorCalloutExtender regexEmail_ValidatorCalloutExtender;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator regexAccountName;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator regexReqEmail;
        protected global::AjaxControlToolkit.ValidatorCalloutExtender regexReqEmail_ValidatorCalloutExtender;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator regexReqPassword;
        protected global::AjaxControlToolkit.ValidatorCalloutExtender regexReqPassword_ValidatorCalloutExtender;
        protected global::AjaxControlToolkit.ValidatorCalloutExtender regexAccountName_ValidatorCalloutExtender;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator regexReqUsername;
        protected global::AjaxControlToolkit.ValidatorCalloutExtender regexReqUsername_ValidatorCalloutExtender;
        protected global::System.Web.UI.WebControls.Label lblUsernameError;
        protected global::System.Web.UI.WebControls.Label lblRegisterError;
        protected global::OPMS_V1.UserControls.Login LoginPanel;
    }
}
