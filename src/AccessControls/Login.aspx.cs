/*
 * Handles the sign-in and sign-up forms of the login page. Page_Load hides every message label and
 * turns off three required-field validators on each request, and a button handler then shows only
 * the message it needs. Registration checks the new username and email against every stored value,
 * saves the encrypted password and puts the username in Session["user"]. Login encrypts the typed
 * password the same way and lets objRegBOL check it. Both paths redirect to the buy listing,
 * except that the account named admin goes to the admin ads page.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using OPMS_V1.BOL;

namespace OPMS_V1.AccessControls
{
    public partial class Login : System.Web.UI.Page
    {
        /// <summary>
        /// Shared by both handlers; a new page object is built for each request, so it carries
        /// nothing from one request to the next.
        /// </summary>
        Register objRegBOL = new Register();
        /// <summary>
        /// Encrypt is used both when registering and when logging in, so the stored and the typed
        /// passwords are compared in the same encrypted form.
        /// </summary>
        Crypto crypt = new Crypto();
        protected void Page_Load(object sender, EventArgs e)
        {
            // Page_Load runs before the click handlers, so these resets clear the messages from
            // the last postback, and a handler later in the same request can show one again.
            lblUsernameError.Visible = false;
            lblRegisterError.Visible = false;
            regexReqUsername.Enabled = false;
            regexReqEmail.Enabled = false;
            regexReqPassword.Enabled = false;

            lblRequired.Visible = false;
            lblLoginError.Visible = false;
            lblEmailExists.Visible = false;
        }
        protected void btnRegister_Click(object sender, EventArgs e)
        {
            bool exists = false;
            bool emailExists = false;
            bool registerStatus = false;

            string username = txtRegAccountName.Text;
            string email = txtRegEmail.Text;
            string password = crypt.Encrypt(txtRegPassword.Text);
            string status = "Enabled";
            string role = "User";
            string socialID = "IDN001";
            // Formatted with the server's current culture, so the stored text depends on that
            // setting.
            string dateJoined = Convert.ToString(DateTime.Now);

            // The password is tested on the raw text box rather than on the encrypted value held
            // in password.
            if (username == "" || txtRegPassword.Text == "" || email == "")
            {
                lblRequired.Visible = true;
            }
            else
            {
                regexReqUsername.Enabled = false;
                regexReqEmail.Enabled = false;
                regexReqPassword.Enabled = false;

                List<string> usernameResults = new List<string>();
                usernameResults = objRegBOL.getUsernames();

                List<string> emailResults = new List<string>();
                emailResults = objRegBOL.getEmailAddress();

                // Equals is exact and case-sensitive, so "Bob" and "bob" count as different names.
                // Both loops scan their full lists, so both flags can be set and both messages
                // shown.
                foreach (string userResult in usernameResults)
                {
                    if (userResult.Equals(username))
                    {
                        exists = true;
                    }

                }
                foreach (string emailResult in emailResults)
                {
                    if (emailResult.Equals(email))
                    {
                        emailExists = true;
                    }

                }

                if (!exists && !emailExists)
                {
                    try
                    {
                        // If the box is unticked, nothing is stored but registerStatus still
                        // becomes true, so the block below shows the terms message instead of
                        // redirecting.
                        if (chkTerms.Checked)
                        {
                            objRegBOL.RegisterUser(username, email, password, status, role, socialID, dateJoined);
                            Session["user"] = username;
                        }
                        registerStatus = true;
                    }
                    catch (Exception)
                    {
                        lblRegisterError.Visible = true;
                        registerStatus = false;
                    }
                }
                else
                {

                    if (exists == true)
                    {
                        lblUsernameError.Visible = true;
                        registerStatus = false;
                    }
                    if (emailExists == true)
                    {
                        lblEmailExists.Visible = true;
                        registerStatus = false;
                    }
                }

                // This is true only when both the name and the email were new and RegisterUser did
                // not throw.
                if (registerStatus == true)
                {
                    if (chkTerms.Checked)
                    {
                        Response.Redirect("~//Property.aspx?Mode=buy");
                    }
                    else 
                    {
                        lblRegisterError.Visible = true;
                        lblRegisterError.Text = "Please accept the terms and conditions.";
                    }

                }
            }
        }
        protected void btnLogin_Click(object sender, EventArgs e)
        {
            bool loginStatus = false;
            string username = txtAccountName.Text;
            string password = crypt.Encrypt(txtPassword.Text);

            if (username == "" || txtPassword.Text == "")
            {
                lblLoginError.Visible = true;
            }
            else
            {
                // A result of 0 counts as a match. Any other value shows the login error and
                // leaves the session unchanged.
                int result = objRegBOL.ValidateUser(username, password);

                if (result == 0)
                {
                    loginStatus = true;
                    Session["user"] = username;

                }
                else
                {
                    loginStatus = false;
                    lblLoginError.Visible = true;


                }


                if (loginStatus == true)
                {

                    // Only the account named exactly "admin" goes to the admin ads page; every
                    // other user goes to the buy listing.
                    if (Session["user"].ToString().Equals("admin"))
                    {
                        Response.Redirect("~//Restricted//Admin//PropertyAds.aspx");
                    }
                    else
                    {
                        Response.Redirect("~//Property.aspx?Mode=buy");
                    }
                }

            }
        }
        protected void lnkForgot_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/AccessControls/ForgottenPassword.aspx");
        }
    }
}
