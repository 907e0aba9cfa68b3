/*
 * Entry page for placing an ad. A user can sign in and go to PropertyList.aspx, or pick sell, rent
 * or share, which records the choice in Session["propertyAdType"] and opens StartAd.aspx with the
 * same value in the Mode query string. Page_Load hides the login error label on every load, and it
 * shows again only after a blank or failed login.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using OPMS_V1.BOL;

namespace OPMS_V1.Public
{
    public partial class PlaceAd : System.Web.UI.Page
    {
        private Register objRegBOL = new Register();
        private Crypto crypt = new Crypto();

        protected void Page_Load(object sender, EventArgs e)
        {
            this.lblLoginError.Visible = false;
        }

        #region Login functions
        protected void btnLogin_Click(object sender, EventArgs e)
        {
            bool result = false;

            string userName = this.txtAccountName.Text;
            string password = crypt.Encrypt(this.txtPassword.Text);

            // Unlike ConfirmAd, these fields are not trimmed, so a whitespace-only name or
            // password is sent to ValidateUser instead of being treated as blank.
            if ((userName == "") || (this.txtPassword.Text == ""))
            {
                this.lblLoginError.Visible = true;
            }
            else
            {
                int count = objRegBOL.ValidateUser(userName, password);

                // A zero count from ValidateUser counts as a valid login, sets Session["user"] and
                // leads to the redirect below.
                if (count == 0)
                {
                    result = true;
                    Session["user"] = userName;
                }
                else
                {
                    result = false;
                    this.lblLoginError.Visible = true;
                }

                if (result)
                {
                    Response.Redirect("~//ManageAds//PropertyList.aspx");
                }
            }
        }

        protected void lnkForgot_Click(object sender, EventArgs e)
        {
            //Show the forgot password form
            Response.Redirect("~\\AccessControls\\ForgottenPassword.aspx");
        }

        #endregion

        protected void btnSell_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler sends the browser to StartAd.aspx?Mode=ForSell; the rent and share handlers
        /// differ only in the values ForRent and ForShare.
        /// </summary>
        protected void btnSell_Click1(object sender, EventArgs e)
        {
            Session["propertyAdType"] = "ForSell";
            Response.Redirect("~\\Public\\StartAd.aspx?Mode=" + Session["propertyAdType"].ToString());
        }
        protected void btnRent_Click(object sender, EventArgs e)
        {
            Session["propertyAdType"] = "ForRent";
            Response.Redirect("~\\Public\\StartAd.aspx?Mode=" + Session["propertyAdType"].ToString());            
        }

        protected void btnplaceShare_Click(object sender, EventArgs e)
        {
            Session["propertyAdType"] = "ForShare";
            Response.Redirect("~\\Public\\StartAd.aspx?Mode=" + Session["propertyAdType"].ToString());
        }
    }
}
