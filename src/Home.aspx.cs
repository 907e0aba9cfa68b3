/*
 * Entry page that renders nothing of its own on a first request. It sets Session["statusPage"] to
 * "buy" and redirects to Property.aspx with that value as Mode.
 */
using System;
using System.Data.SqlClient;
using System.Web; 
using System.Web.Security; 
using System.Web.UI; 
using System.Web.UI.WebControls; 
using System.Web.UI.HtmlControls; 


namespace OPMS_V1
{
    public partial class Home : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                Session["statusPage"] = "buy";
                Response.Redirect("~//Property.aspx?Mode=" + Session["statusPage"]);
            }
        }
    }
}
