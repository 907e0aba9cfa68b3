namespace OPMS_V1.Public
{
    public partial class AboutUs
    {
        protected global::System.Web.UI.WebControls.Label lblAboutUs;
        protected global::System.Web.UI.WebControls.Image Image5;
        protected global::System.Web.UI.WebControls.Label lblAbout;
        protected global::System.Web.UI.WebControls.Label lblabt3;
        protected global::System.Web.UI.WebControls.Label lblabt2;
        protected global::System.Web.UI.WebControls.Label lblabt1;
    }
}
