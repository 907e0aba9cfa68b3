namespace OPMS_V1.Public
{
    public partial class search
    {
        protected global::System.Web.UI.WebControls.Label lblNoSearch;
        protected global::System.Web.UI.WebControls.DataList listProp;
        protected global::System.Web.UI.WebControls.Panel pnlPropDetail;
        protected global::AjaxControlToolkit.RoundedCornersExtender round1;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A1;
        protected global::System.Web.UI.WebControls.Image imgP1;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A2;
        protected global::System.Web.UI.WebControls.Image imgP2;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A3;
        protected global::System.Web.UI.WebControls.Image imgP3;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A4;
        protected global::System.Web.UI.WebControls.Image imgP4;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A5;
        protected global::System.Web.UI.WebControls.Label lblHouseSize0;
        protected global::System.Web.UI.WebControls.Label lblHouseSize;
        protected global::System.Web.UI.WebControls.Label lblDwellings0;
        protected global::System.Web.UI.WebControls.Label lblDwellings;
        protected global::System.Web.UI.WebControls.Label lblSuburb0;
        protected global::System.Web.UI.WebControls.Label lblSuburb;
        protected global::System.Web.UI.WebControls.Label lblPropType0;
        protected global::System.Web.UI.WebControls.Label lblPropType;
        protected global::System.Web.UI.WebControls.Label LblpropDetails;
        protected global::System.Web.UI.WebControls.Label LblContact;
        protected global::System.Web.UI.WebControls.Label LblBond0;
        protected global::System.Web.UI.WebControls.Label LblBond;
        protected global::System.Web.UI.WebControls.Label lblYearBuilt0;
        protected global::System.Web.UI.WebControls.Label lblYearBuilt;
        protected global::System.Web.UI.WebControls.Button BtnContact;
        protected global::System.Web.UI.WebControls.Label lblAddress;
        protected global::System.Web.UI.WebControls.Label lblEmail0;
        protected global::System.Web.UI.WebControls.Label lblEmail;
        protected global::System.Web.UI.WebControls.Label lblphone0;
        protected global::System.Web.UI.WebControls.Label lblphone;
        protected global::System.Web.UI.WebControls.Label lblName0;
        protected global::System.Web.UI.WebControls.Label lblName;
        protected global::System.Web.UI.WebControls.Label lblCost0;
        protected global::System.Web.UI.WebControls.Label lblCost;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor backBtn;
        protected global::System.Web.UI.WebControls.Button btnBack;
    }
}
