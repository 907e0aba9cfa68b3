/*
 * Collects a mood symbol, a feedback category and a message, and saves them through
 * dc.Insert_Feedback. The symbol and category buttons only write Session["Symbol"] and
 * Session["FeedbackType"]. btnSend reads both back later, so a symbol and a category must be
 * picked on earlier requests before sending.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using OPMS_V1.DOL;
using OPMS_V1.BOL;

namespace OPMS_V1.Public
{
    public partial class Feedback : System.Web.UI.Page
    {
        public string FeedbackSymbol { get; set; }
        public string FeedbackType { get; set; }

        S_PDataContext dc = new S_PDataContext();

        protected void Page_Load(object sender, EventArgs e)
        {
            // This is read before the click handlers of the same postback run, so a symbol just
            // clicked reaches FeedbackSymbol only on the following request.
            FeedbackSymbol = Session["Symbol"].ToString();

            // Hidden on every load; each category handler shows it again only in the response to
            // its own click.
            pnlFeedbackTechnical.Visible = false;

         
        }

        protected void btncool_Click(object sender, ImageClickEventArgs e)
        {
            Session["Symbol"] = "Cool";
          }

        protected void btnHappy_Click(object sender, ImageClickEventArgs e)
        {
            Session["Symbol"] = "Happy";
        }

        protected void btnFine_Click(object sender, ImageClickEventArgs e)
        {
            Session["Symbol"] = "Fine";
        }

        protected void btnsad_Click(object sender, ImageClickEventArgs e)
        {
            Session["Symbol"] = "Sad";
        }

        protected void btnverysad_Click(object sender, ImageClickEventArgs e)
        {
            Session["Symbol"] = "Angry";
        }


        protected void btnSend_Click(object sender, ImageClickEventArgs e)
        {
            FeedbackType = Session["FeedbackType"].ToString();

            // Only these three words are handled; any other stored type sends nothing.
            if (FeedbackType.Equals("Technical"))
            {
                String IDFeedback = "pnlFeedbackTechnical";
                // "pnlFeedback" is 11 characters long, so the key is the rest of the panel ID:
                // "Technical" here, and "Suggestion" and "Complaint" in the branches below.
                String Key = IDFeedback.Substring(11);
                String message = txtFeedbackTechnical.Text;
                dc.Insert_Feedback(FeedbackSymbol, Key, message);

            }
            else if (FeedbackType.Equals("Suggestion"))
            {
                String IDFeedback = "pnlFeedbackSuggestion";
                String Key = IDFeedback.Substring(11);
                // All three categories read the one text box inside pnlFeedbackTechnical, which is
                // the only message panel the category buttons show.
                String message = txtFeedbackTechnical.Text;
                dc.Insert_Feedback(FeedbackSymbol, Key, message);
            }
            else if (FeedbackType.Equals("Complaints"))
            {
                String IDFeedback = "pnlFeedbackComplaint";
                String Key = IDFeedback.Substring(11);
                String message = txtFeedbackTechnical.Text;
                dc.Insert_Feedback(FeedbackSymbol, Key, message);
            }
        }

        protected void btnTechnical_Click1(object sender, ImageClickEventArgs e)
        {
            FeedbackType = "Technical";
            Session["FeedbackType"] = FeedbackType;
            pnlFeedbackTechnical.Visible = true;
        }

        protected void btnSuggestion_Click(object sender, ImageClickEventArgs e)
        {
            FeedbackType = "Suggestion";
            Session["FeedbackType"] = FeedbackType;
            pnlFeedbackTechnical.Visible = true;
            
        }

        protected void btnComplaints_Click(object sender, ImageClickEventArgs e)
        {
            FeedbackType = "Complaints";
            Session["FeedbackType"] = FeedbackType;
            pnlFeedbackTechnical.Visible = true;
           
        }
    }
}
