namespace OPMS_V1.Public
{
    public partial class Condition
    {
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.Panel Panel1;
    }
}
