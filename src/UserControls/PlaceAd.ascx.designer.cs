namespace OPMS_V1.UserControls
{
    public partial class PlaceAd
    {
        protected global::System.Web.UI.WebControls.Label lblPlacePropertyAd;
        protected global::System.Web.UI.WebControls.Menu mnuPlacePropertyAd;
    }
}
