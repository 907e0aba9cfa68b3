namespace OPMS_V1.Restricted.Admin
{
    public partial class PropertyAds
    {
        protected global::OPMS_V1.UserControls.AdminOptions AdminOptions1;

        protected global::System.Web.UI.WebControls.Panel pnlTop;

        protected global::System.Web.UI.WebControls.Panel pnlHomeDetails;

        protected global::System.Web.UI.WebControls.Panel pnlHome;

        protected global::System.Web.UI.WebControls.GridView grdPropertyList;

        protected global::System.Web.UI.WebControls.Label Label7;

        protected global::AjaxControlToolkit.CollapsiblePanelExtender pnlHomeDetails_CollapsiblePanelExtender;

        protected global::System.Web.UI.WebControls.Panel pnlShow;

        protected global::System.Web.UI.WebControls.Panel pnlHeading;

        protected global::System.Web.UI.WebControls.Label Label3;

        protected global::System.Web.UI.WebControls.Label Label4;

        protected global::System.Web.UI.WebControls.Image Image5;

        protected global::System.Web.UI.WebControls.Label lblCompleteCount;

        protected global::System.Web.UI.WebControls.Panel pnlTopIncomplete;

        protected global::System.Web.UI.WebControls.Panel pnlIncompleteHomedetails;

        protected global::System.Web.UI.WebControls.Panel pnlHomeIncomplete;

        protected global::System.Web.UI.WebControls.GridView grdIncomplete;

        protected global::AjaxControlToolkit.CollapsiblePanelExtender CollapsiblePanelExtender1;

        protected global::System.Web.UI.WebControls.Panel pnlShowIncomplete;

        protected global::System.Web.UI.WebControls.Panel pnlIncompleteHeading;

        protected global::System.Web.UI.WebControls.Label Label5;

        protected global::System.Web.UI.WebControls.Label Label6;

        protected global::System.Web.UI.WebControls.Image Image1;
    }
}
