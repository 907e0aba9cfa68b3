/*
 * Sets the session mode to "buy"; because the page loads before its master, the master highlights
 * Buy on this same request.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace OPMS_V1.Public
{
    public partial class Condition : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Session["statusPage"] = "buy";
        }
    }
}
