namespace OPMS_V1.Public
{
    public partial class PlaceAd
    {
        protected global::OPMS_V1.UserControls.PlaceAd placeAd2;
        protected global::OPMS_V1.UserControls.Login LoginPanel;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.Label lblIntro;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.Panel pnlShare;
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
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::System.Web.UI.WebControls.Panel Panel2;
        protected global::System.Web.UI.WebControls.Button btnplaceShare;
        protected global::AjaxControlToolkit.RoundedCornersExtender pnlShare_RoundedCornersExtender;
        protected global::System.Web.UI.WebControls.Panel pnlRent;
        protected global::System.Web.UI.WebControls.Label Label5;
        protected global::System.Web.UI.WebControls.Panel Panel3;
        protected global::System.Web.UI.WebControls.Button btnRent;
        protected global::AjaxControlToolkit.RoundedCornersExtender pnlRent_RoundedCornersExtender;
        protected global::System.Web.UI.WebControls.Panel pnlSell;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.Button btnSell;
        protected global::AjaxControlToolkit.RoundedCornersExtender pnlSell_RoundedCornersExtender;
    }
}
