namespace OPMS_V1.Restricted.Admin
{
    public partial class FilterPropertyList
    {
        protected global::OPMS_V1.UserControls.AdminOptions AdminOptions1;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.GridView grdPropertyList;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.DropDownList ddlFilterSearch;
    }
}
