namespace OPMS_V1.UserControls
{
    public partial class AdminOptions
    {
        protected global::System.Web.UI.WebControls.Label lblPlacePropertyAd;

        protected global::System.Web.UI.WebControls.Menu mnuAdminOptions;
    }
}
