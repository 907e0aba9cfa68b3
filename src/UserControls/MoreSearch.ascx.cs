/*
 * Toggles Panel1 for a search control: Page_Load and ddlPropertyType_SelectedIndexChanged show it,
 * while lnkHideSearch_Click hides it.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace OPMS_V1.UserControls
{
    public partial class MoreSearch : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Page_Load runs on every request, postbacks included, before click handlers, so a
            // hide set by lnkHideSearch_Click lasts only until the next postback shows the panel
            // again.
            Panel1.Visible = true;
        }

        protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        protected void ddlPropertyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Panel1.Visible = true;
        }

        protected void ddlBathroom_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        protected void lnkHideSearch_Click(object sender, EventArgs e)
        {
            Panel1.Visible = false;

        }

        protected void ddlRApartmentType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
