namespace OPMS_V1.Public
{
    public partial class Build
    {
        protected global::System.Web.UI.WebControls.Label lblError;
        protected global::System.Web.UI.WebControls.TextBox txtPropertyName;
        protected global::System.Web.UI.WebControls.TextBox txtPropertyNo;
        protected global::System.Web.UI.WebControls.TextBox txtStreetNo;
        protected global::System.Web.UI.WebControls.TextBox txtStreetName;
        protected global::System.Web.UI.WebControls.TextBox txtArea;
        protected global::System.Web.UI.WebControls.TextBox txtPostCode;
        protected global::System.Web.UI.WebControls.DropDownList ddlState;
        protected global::System.Web.UI.WebControls.DropDownList ddlPropertyType;
        protected global::System.Web.UI.WebControls.TextBox txtFixedPrice;
        protected global::System.Web.UI.WebControls.TextBox txtPriceFrom;
        protected global::System.Web.UI.WebControls.TextBox txtPriceTo;
        protected global::System.Web.UI.WebControls.TextBox txtBond;
        protected global::System.Web.UI.WebControls.TextBox txtDwellings;
        protected global::System.Web.UI.WebControls.TextBox txtBedroom;
        protected global::System.Web.UI.WebControls.TextBox txtBathroom;
        protected global::System.Web.UI.WebControls.TextBox txtFloor;
        protected global::System.Web.UI.WebControls.TextBox txtHouseSize;
        protected global::System.Web.UI.WebControls.TextBox txtYearBuilt;
        protected global::System.Web.UI.WebControls.TextBox txtNumberHomes;
        protected global::System.Web.UI.WebControls.RadioButton rdbStandard;
        protected global::System.Web.UI.WebControls.RadioButton rdbNonStandard;
        protected global::System.Web.UI.WebControls.TextBox txtSides;
        protected global::System.Web.UI.WebControls.TextBox txtFrontage;
        protected global::System.Web.UI.WebControls.TextBox txtDepth;
        protected global::System.Web.UI.WebControls.TextBox txtStreetFacing;
        protected global::System.Web.UI.WebControls.TextBox txtStreetWidth;
        protected global::System.Web.UI.WebControls.TextBox txtHeading;
        protected global::System.Web.UI.WebControls.TextBox txtDescription;
        protected global::System.Web.UI.WebControls.TextBox txtFirstName;
        protected global::System.Web.UI.WebControls.TextBox txtLastName;
        protected global::System.Web.UI.WebControls.DropDownList ddlContactMethod;
        protected global::System.Web.UI.WebControls.TextBox txtEmail;
        protected global::System.Web.UI.WebControls.TextBox txtPhone;
        protected global::System.Web.UI.WebControls.FileUpload fuImage1;
        protected global::System.Web.UI.WebControls.FileUpload fuImage2;
        protected global::System.Web.UI.WebControls.FileUpload fuImage3;
        protected global::System.Web.UI.WebControls.FileUpload fuImage4;
        protected global::System.Web.UI.WebControls.FileUpload fuImage5;
        protected global::System.Web.UI.WebControls.Button btnNext;
    }
}
