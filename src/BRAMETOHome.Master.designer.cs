namespace OPMS_V1
{
    public partial class BRAMETOHome
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder head;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label lblBuyLine;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder1;
        protected global::OPMS_V1.UserControls.Login LoginPanel;
        protected global::System.Web.UI.WebControls.Image Image4;
        protected global::System.Web.UI.WebControls.Image imgfeedback;
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.Image Image1;
        protected global::System.Web.UI.WebControls.Label lblCompanyName;
        protected global::System.Web.UI.WebControls.Label lblSlogan;
        protected global::System.Web.UI.WebControls.Button btnHome;
        protected global::System.Web.UI.WebControls.Button btnBuy;
        protected global::System.Web.UI.WebControls.Button btnShare;
        protected global::System.Web.UI.WebControls.Button btnRent;
        protected global::System.Web.UI.WebControls.Button btnFindAgent;
        protected global::System.Web.UI.WebControls.Image Image3;
        protected global::System.Web.UI.WebControls.Image Image2;
        protected global::System.Web.UI.WebControls.Panel pnlFixedMap;
        protected global::System.Web.UI.WebControls.Menu mnuBottomMenu;
        protected global::System.Web.UI.WebControls.Button btnPlaceProperty;
    }
}
