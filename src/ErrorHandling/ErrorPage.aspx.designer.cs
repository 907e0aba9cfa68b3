namespace OPMS_V1.ErrorHandling
{
    public partial class ErrorPage
    {
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.Panel Panel1;
    }
}
