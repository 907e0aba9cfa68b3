/*
 * User control that shows a welcome message and a logout link when Session["user"] holds a name,
 * which the sign-in handler sets. Logout clears that session and restores the login and register
 * links.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

namespace OPMS_V1.UserControls
{
    public partial class Login : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            lnkLogout.Visible = false;
            lblWelcome.Visible = false;

            // Convert.ToString turns a missing session entry into an empty string, so an absent
            // user and a blank name both keep the logged-out view.
            if (Convert.ToString(Session["user"]) != "")
            {
                lblWelcome.Visible = true;
                lnkLogout.Visible = true;
                lnkLogin.Visible = false;
                lnkRegister.Visible = false;
                String sLoginuser = Convert.ToString(Session["user"]);
                lblWelcome.Text = "Welcome " + sLoginuser;
            }
        }

        protected void lnkLogout_Click(object sender, EventArgs e)
        {
            Session.Remove("user");
            // Abandon ends the session once this request finishes, while the visibility changes
            // below update the page being rendered now.
            Session.Abandon();
            lnkLogout.Visible = false;
            lblWelcome.Visible = false;
            lnkLogin.Visible = true;
            lnkRegister.Visible = true;
        }
    }
}
