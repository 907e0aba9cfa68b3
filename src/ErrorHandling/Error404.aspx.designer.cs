namespace OPMS_V1.ErrorHandling
{
    public partial class Error404
    {
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.Panel Panel1;
    }
}
