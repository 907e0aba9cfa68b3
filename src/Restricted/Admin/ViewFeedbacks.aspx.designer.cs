namespace OPMS_V1.Restricted.Admin
{
    public partial class ViewFeedbacks
    {
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.GridView grdFeedbacks;
        protected global::OPMS_V1.UserControls.AdminOptions AdminOptions1;
    }
}
