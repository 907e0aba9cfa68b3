namespace OPMS_V1.UserControls
{
    public partial class MoreSearch
    {
        protected global::System.Web.UI.WebControls.Panel Panel1;

        protected global::System.Web.UI.WebControls.Label lblBedroom;

        protected global::System.Web.UI.WebControls.Label lblBathroom;

        protected global::System.Web.UI.WebControls.Label lblPropertyType;

        protected global::System.Web.UI.WebControls.Image Image1;

        protected global::System.Web.UI.WebControls.DropDownList ddlBedroom;

        protected global::System.Web.UI.WebControls.DropDownList ddlPropertyType;

        protected global::System.Web.UI.WebControls.DropDownList ddlBathroom;

        protected global::System.Web.UI.WebControls.Panel Panel2;

        protected global::System.Web.UI.WebControls.LinkButton lnkHideSearch;
    }
}
