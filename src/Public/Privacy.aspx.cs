/*
 * Privacy page whose text sits in two tab containers; its code only sets Session["statusPage"] to
 * "buy" on every load.
 */
using System;
using System.Data.SqlClient;
using System.Web; 
using System.Web.Security; 
using System.Web.UI; 
using System.Web.UI.HtmlControls; 
using System.Web.UI.WebControls; 
using System.Web.UI.WebControls.WebParts; 
using System.Data.Linq; 

namespace OPMS_V1.Public
{
    public partial class Privacy : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Session["statusPage"] = "buy";
        }
    }
}
