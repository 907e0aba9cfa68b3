namespace OPMS_V1
{
    public partial class Home1
    {
        protected global::System.Web.UI.WebControls.Label lblSearchHeading;
        protected global::System.Web.UI.WebControls.Image Image5;
        protected global::System.Web.UI.WebControls.Label lblSearch;
        protected global::System.Web.UI.WebControls.Label lblSelectAreas;
        protected global::OPMS_V1.UserControls.Search BuySearch;
        protected global::System.Web.UI.WebControls.Button btnSearch;
        protected global::System.Web.UI.WebControls.Panel pnlDistrictList;
        protected global::System.Web.UI.WebControls.CheckBoxList chklist1;
        protected global::System.Web.UI.WebControls.Button btnGetArea;
        protected global::System.Web.UI.WebControls.Panel pnlBuy;
        protected global::System.Web.UI.WebControls.TextBox txtSuburb;
        protected global::System.Web.UI.WebControls.Label lblSuburb;
        protected global::System.Web.UI.WebControls.Label lblPropertyType;
        protected global::System.Web.UI.WebControls.DropDownList ddlPropertyType;
        protected global::System.Web.UI.WebControls.Label lblBedrooms;
        protected global::System.Web.UI.WebControls.Label lblMinPrice;
        protected global::System.Web.UI.WebControls.Label lblMaxPrice;
        protected global::System.Web.UI.WebControls.TextBox txtMinPrice;
        protected global::System.Web.UI.WebControls.TextBox txtBedRoom;
        protected global::System.Web.UI.WebControls.TextBox txtMaxPrice;
        protected global::System.Web.UI.WebControls.CheckBoxList lstAreaList;
        protected global::OPMS_V1.UserControls.Login LoginPanel;
        protected global::System.Web.UI.WebControls.ImageMap imageMap;
        protected global::System.Web.UI.WebControls.Label lblImageMessage;
        protected global::System.Web.UI.WebControls.Label lblClickImage;
    }
}
