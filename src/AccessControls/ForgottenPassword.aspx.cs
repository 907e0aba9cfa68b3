/*
 * Serves a page that both recovers account details by email and offers a sign-in form. Page_Load
 * hides every message label and panel on each request, and because ASP.NET runs click handlers
 * after Page_Load, each handler only switches on the messages it needs. Recovery looks up the
 * account name and password for the email through the Register business object and asks it to send
 * them only when both are found. Sign-in encrypts the typed password, checks it through the same
 * object and stores the account name in Session["user"] before redirecting.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace OPMS_V1.AccessControls
{
    public partial class ForgottenPassword : System.Web.UI.Page
    {
        /// <summary>
        /// Both handlers use this object: recovery calls ForgotUsername, ForgotPassword and
        /// SendMessage, and sign-in calls ValidateUser.
        /// </summary>
        BOL.Register objRegBOL = new BOL.Register();
        BOL.Crypto crypt = new BOL.Crypto();

        protected void Page_Load(object sender, EventArgs e)
        {
            lblEmailError.Visible = false;
            pnlRecordsExists.Visible = false;
            pnlEmailNotExists.Visible = false;
            lblLoginError.Visible = false;
        }

        protected void btnForgotPassword_Click(object sender, EventArgs e)
        {
            bool bVaild = false;

            string sEmailAddress = txtEmail.Text;
            string sAccountName = null;
            string sPassword = null;

            if (sEmailAddress == "")
            {
                lblEmailError.Visible = true;
            }
            else
            {
                List<string> sUserName = new List<string>();
                List<string> sPass = new List<string>();

                sUserName = objRegBOL.ForgotUsername(sEmailAddress);
                sPass = objRegBOL.ForgotPassword(sEmailAddress);

                // Each loop keeps the last item, so with two matches the second wins; an empty
                // list leaves the value null.
                foreach (string s in sUserName)
                {
                    sAccountName = s;
                }
                foreach (string s in sPass)
                {
                    sPassword = s;
                }

                // If only one of the two lookups finds a value, neither panel is shown and no
                // message is sent.
                if (sAccountName == null && sPassword == null)
                {
                    bVaild = false;
                    lblRecordNotExists.Text = "Sorry we could not find " + HttpUtility.HtmlEncode(sEmailAddress) + "  in our records.";
                    pnlEmailNotExists.Visible = true;
                }
                if (sAccountName != null && sPassword != null)
                {
                    bVaild = true;

                    // The address is HTML-encoded so that any markup typed into the box is shown
                    // as text.
                    lblSentMessage.Text = lblSentMessage.Text + " " + HttpUtility.HtmlEncode(sEmailAddress);
                    pnlRecordsExists.Visible = true;
                    pnlUserDetails.Visible = false;
                }
                else
                {
                    bVaild = false;
                }

                if (bVaild)
                {
                    objRegBOL.SendMessage(sAccountName, sPassword, sEmailAddress);
                }
            }
        }

        protected void txtEmail_TextChanged(object sender, EventArgs e)
        {
            string sValidEmail = txtEmail.Text;

            if (sValidEmail == "")
            {
                regexEmail.Visible = true;
                lblEmailError.Visible = true;
            }
        }

        protected void lnkForgot_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/AccessControls/ForgottenPassword.aspx");
        }

        protected void btnLogin_Click(object sender, EventArgs e)
        {
            bool bVaild = false;

            string sLoginUserName = txtAccountName.Text;
            string sLoginPassword = crypt.Encrypt(txtPassword.Text);

            if (sLoginUserName == "" || txtPassword.Text == "")
            {
                lblLoginError.Visible = true;
            }
            else
            {
                // A return of 0 means the name and encrypted password matched; any other value
                // shows the login error.
                int i = objRegBOL.ValidateUser(sLoginUserName, sLoginPassword);

                if (i == 0)
                {
                    bVaild = true;
                    // The Login user control reads this entry to decide whether to show its
                    // welcome text.
                    Session["user"] = sLoginUserName;
                }
                else
                {
                    bVaild = false;
                    lblLoginError.Visible = true;
                }

                if (bVaild == true)
                {
                    Response.Redirect("~//Property.aspx?Mode=buy");
                }
            }
        }
    }
}
