namespace OPMS_V1.Public
{
    public partial class Privacy
    {
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::AjaxControlToolkit.TabContainer TabContainer1;
        protected global::AjaxControlToolkit.TabPanel GeneralInformation;
        protected global::AjaxControlToolkit.TabPanel Howwecollecttheinformation;
        protected global::AjaxControlToolkit.TabPanel Whatisthereasonforcollectinginformation;
        protected global::AjaxControlToolkit.TabContainer TabContainer2;
        protected global::AjaxControlToolkit.TabPanel makeuse;
        protected global::AjaxControlToolkit.TabPanel disclose;
        protected global::AjaxControlToolkit.TabPanel contact;
    }
}
