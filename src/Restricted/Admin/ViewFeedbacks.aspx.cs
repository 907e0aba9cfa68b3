/*
 * Admin page listing stored feedback. Every load, postbacks included, sets the master highlight to
 * Buy and rebinds grdFeedbacks from feedback.GetFeedback.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using OPMS_V1.BOL;

namespace OPMS_V1.Restricted.Admin
{
    public partial class ViewFeedbacks : System.Web.UI.Page
    {
        BOL.Feedback feedback = new BOL.Feedback();

        protected void Page_Load(object sender, EventArgs e)
        {
            Session["statusPage"] = "buy";
            grdFeedbacks.DataSource = feedback.GetFeedback();
            grdFeedbacks.DataBind();
        }
        protected void grdFeedbacks_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
