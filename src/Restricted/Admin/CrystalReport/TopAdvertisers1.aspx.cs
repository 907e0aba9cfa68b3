/*
 * Admin report page that hosts a Crystal Reports viewer and report source. Page_Load sets
 * Session["statusPage"] to "buy", and the viewer's Init handler is empty.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;



namespace OPMS_V1.Restricted.Admin.CrystalReport
{
    public partial class TopAdvertisers1 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Session["statusPage"] = "buy";
        }

        protected void CrystalReportViewer1_Init(object sender, EventArgs e)
        {
           
        }
    }
}
