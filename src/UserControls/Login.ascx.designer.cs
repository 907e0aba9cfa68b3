namespace OPMS_V1.UserControls
{
    public partial class Login
    {
        protected global::System.Web.UI.WebControls.Image Image2;
        protected global::System.Web.UI.WebControls.LinkButton lnkRegister;
        protected global::System.Web.UI.WebControls.LinkButton lnkLogin;
        protected global::System.Web.UI.WebControls.LinkButton lnkLogout;
        protected global::System.Web.UI.WebControls.Label lblWelcome;
    }
}
