namespace OPMS_V1.Restricted.Admin.CrystalReport
{
    public partial class TopAdvertisers1
    {
        protected global::OPMS_V1.UserControls.AdminOptions AdminOptions1;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::CrystalDecisions.Web.CrystalReportViewer CrystalReportViewer1;
        protected global::CrystalDecisions.Web.CrystalReportSource CrystalReportSource1;
    }
}
