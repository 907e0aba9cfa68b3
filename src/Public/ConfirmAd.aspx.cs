/*
 * Final step of placing an ad: the poster either signs in or registers, then confirms landlord
 * contact details before moving on to PreviewAd.aspx. Page_Load hides the registration panel and
 * the error labels on every request, so each button handler shows again the panels it needs.
 * Sign-in checks the encrypted password, loads any stored landlord record into the form and
 * otherwise picks a landlord ID. btnConfirmLogin_Click then updates that record or copies the form
 * into session keys, while registration creates the account and copies the details into session.
 * The page reads session values such as Area, propertyID and landlordID but never sets them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using OPMS_V1.DOL;
using OPMS_V1.BOL;
using System.Drawing.Imaging;

namespace OPMS_V1.Public
{
    public partial class ConfirmAd : System.Web.UI.Page
    {       
        /// <summary>
        /// Account checks and registration go through objRegBOL, landlord lookups and ID generation
        /// through advertise, and crypt encrypts passwords before they are passed on.
        /// </summary>
        private Register objRegBOL = new Register();
        private Advertisement advertise = new Advertisement();
        private Crypto crypt = new Crypto();
        /// <summary>
        /// Replaced by each Get_PDetails call; the handlers read only row 0 of its first table.
        /// </summary>
        private System.Data.DataSet ds = new System.Data.DataSet();
        /// <summary>
        /// LINQ data context, used here only to update an existing landlord record.
        /// </summary>
        S_PDataContext dc = new S_PDataContext();

        /// <summary>
        /// Typed access to the page that transferred or posted to this one: the explicit cast
        /// yields null when there is none and throws InvalidCastException when that page is not a
        /// Build.
        /// </summary>
        public Build PreviousPage
        {
            get
            {
                return (Build)base.PreviousPage;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Sends the user back to SelfService in ad mode when area, postcode and state are all
            // empty strings. Response.Redirect ends the request, so the resets below do not run in
            // that case.
            if (Session["Area"].Equals("") && Session["PostCode"].Equals("") && Session["State"].Equals(""))
            {
                Session["statusPage"] = "Ad";
                Response.Redirect("~\\Public\\SelfService.aspx?Mode=Ad");
            }
            //Required field tag not visible by default
            lblUsernameError.Visible = false;
            lblRegisterError.Visible = false;
            //Disable validators by default
            regexReqUsername.Enabled = false;  
            regexReqEmail.Enabled = false;
            lblRequired.Visible = false;
            lblLoginError.Visible = false;
            lblEmailExists.Visible = false;
            // The registration panel starts hidden on every load, postbacks included, so a handler
            // that needs it must set it visible again.
            pnlRegistration.Visible = false;
        }

        #region Save and Previous button actions

        #region Save functions
        /// <summary>
        /// Signs in an existing user and prepares the landlord details form. The encrypted password
        /// is what is passed to ValidateUser.
        /// </summary>
        protected void btnLogin_Click(object sender, EventArgs e)
        {
            bool result = false;

            string userName = this.txtAccountName.Text;
            string password = crypt.Encrypt(this.txtPassword.Text);

            // The blank check uses the raw password text, trimmed, so whitespace-only entries
            // count as empty and show the login error.
            if ((userName.Trim() == "") || (this.txtPassword.Text.Trim() == ""))
            {
                this.lblLoginError.Visible = true;
            }
            else
            {
                int count = objRegBOL.ValidateUser(userName, password);

                // Only a count of zero is treated as a valid login and stored in Session["user"].
                // Any other value shows the error and leaves the panels as they were.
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
                    string checkLandLordID;
                    // Row 0, column 0 of the first table is taken as the landlord ID. If the
                    // DataSet has no table or no row, the indexing throws and the ID becomes null.
                    ds = advertise.Get_PDetails(userName);
                    try
                    {
                        checkLandLordID = ds.Tables[0].Rows[0][0].ToString();
                    }
                    catch(Exception)
                    {
                        checkLandLordID = null;
                    }
                    //retrieves landloard id assocaited with email
                    
                    try
                    {
                        // Fields are read by column position (2 to 13, skipping 7 and 10), so the
                        // result's column order must match these indices.
                        if (checkLandLordID != null)
                        {
                            //populate landlord details with details retrieved from email in the associated record
                            string landlordID = ds.Tables[0].Rows[0][0].ToString();
                            Session["LogLandLordID"] = landlordID;
                            txtFirstName.Text = ds.Tables[0].Rows[0][2].ToString();
                            txtLastName.Text = ds.Tables[0].Rows[0][3].ToString();
                            string sex = ds.Tables[0].Rows[0][4].ToString();
                            // Any sex value other than exactly "Male", including an empty one,
                            // checks the female option.
                            if (sex == "Male")
                            {
                                rdbMale.Checked = true;
                            }
                            else
                            {
                                rdbFemale.Checked = true;
                            }
                            txtDOB.Text = ds.Tables[0].Rows[0][5].ToString();
                            txtPhone.Text = ds.Tables[0].Rows[0][6].ToString();
                            txtStreetNum.Text = ds.Tables[0].Rows[0][8].ToString();
                            txtStreetName.Text = ds.Tables[0].Rows[0][9].ToString();
                            txtPostCode.Text = ds.Tables[0].Rows[0][11].ToString();
                            txtArea.Text = ds.Tables[0].Rows[0][12].ToString();
                            string state = ds.Tables[0].Rows[0][13].ToString();
                            ddlState.SelectedValue = state;
                            // A stored record means the account already has landlord details, so
                            // the registration confirm button is hidden.
                            btnConfirm.Visible = false;
                        }
                        else
                        {

                            string landloardID;
                            // With no stored record, a non-empty Session["landlordID"] is reused.
                            // Otherwise RandomLandLordID is called until checkLandLordID returns
                            // false for the unprefixed value, and the result is stored with an
                            // "owner" prefix; for example, a drawn "123" becomes "owner123".
                            if (Session["landlordID"].ToString() == "")
                            {
                                do
                                {
                                    landloardID = advertise.RandomLandLordID();
                                }
                                while (advertise.checkLandLordID(landloardID));
                                Session["LogLandLordID"] = "owner" + landloardID;
                            }

                            else
                            {
                                Session["LogLandLordID"] = Session["landlordID"].ToString();
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    //move to the next panel selection
                    lblOR.Visible = false;
                    // Any exception in the landlord block above is caught and ignored, so after a
                    // valid login the switch from the login panel to the registration panel still
                    // happens.
                    pnlLogin.Visible = false;
                    pnlRegistration.Visible = true;
                    pnlLoginDetails.Visible = false;
                    pnlRegisterBRAMETO.Visible = false;
                    //Adjust panels
                    pnlExists.Style.Add("top", "50px");
                    // These inline top offsets are applied again in btnConfirmLogin_Click when the
                    // terms are not accepted, with the error label at 520px there instead of
                    // 530px.
                    chkTerms.Style.Add("top", "520px");
                    btnConfirmLogin.Style.Add("top", "520px");
                    lblRegisterError.Style.Add("top", "530px");
                }
            }
        }

        /// <summary>
        /// Shows the accept-terms error and returns to the registration panel with the login panels
        /// hidden. It always returns true, and the one call in this file ignores the result.
        /// </summary>
        public bool Hide()
        {
            this.lblRegisterError.Visible = true;
            this.lblOR.Visible = false;
            this.lblRegisterError.Text = "Please accept the terms and conditions"; 
            //hide the sign in panel
            pnlLogin.Visible = false;
            //show the registration panel
            pnlRegistration.Visible = true;
            pnlLoginDetails.Visible = false;
            pnlRegisterBRAMETO.Visible = false;
            return (true);
        }

        /// <summary>
        /// Saves the details form for a signed-in user, then goes to the ad preview only if the
        /// terms box is ticked. Sex and state are not in the required-field check, so sex stays
        /// empty when neither option is checked.
        /// </summary>
        protected void btnConfirmLogin_Click(object sender, EventArgs e)
        {
            bool detailsStored = false;
            string checkLandLordID;
            bool result = false;
            string FName = txtFirstName.Text;
            string LName = txtLastName.Text;
            string sex = "";
            if (rdbFemale.Checked)
            {
                sex = "Female";
            }
            else if (rdbMale.Checked)
            {
                sex = "Male";
            }
            string DOB = txtDOB.Text;
            string phone = txtPhone.Text;
            string streetNum = txtStreetNum.Text;
            string streetName = txtStreetName.Text;
            string postCode = txtPostCode.Text;
            string Area = txtArea.Text;
            string State = ddlState.SelectedValue;

            if ((FName.Trim() == "") || (LName.Trim() == "") || (phone.Trim() == "") ||
                (streetNum.Trim() == "") || (streetName.Trim() == "") || (postCode.Trim() == "") ||
                (Area.Trim() == "") || (DOB.Trim() == ""))
            {
                this.lblRequired.Visible = true;
                pnlRegistration.Visible = true;
                result = false;
            }
            else
            {
                //get landlord ID of existing landlord
                string userName = Session["user"].ToString();
                result = true;
                if (result)
                {

                    // Repeats the record lookup from btnLogin_Click for the name stored in
                    // Session["user"] at login. A record found here is updated in place; otherwise
                    // the details are kept in session.
                    ds = advertise.Get_PDetails(userName);
                    try
                    {
                        checkLandLordID = ds.Tables[0].Rows[0][0].ToString();
                    }
                    catch (Exception)
                    {
                        checkLandLordID = null;
                    }
                    try
                    {
                        // An existing record is updated with the form values before the terms
                        // checkbox is looked at, so the update stays even if the user is then
                        // asked to accept the terms.
                        if (checkLandLordID != null)
                        {
                            string landloardID = ds.Tables[0].Rows[0][0].ToString();
                            //confirm email has landloardID associated
                            Session["recordExists"] = "true";
                            dc.Update_LandLord_Details(FName, LName, sex, DOB, phone, streetNum, streetName, postCode,
                                Area, State, landloardID);
                            detailsStored = true;
                        }
                        else
                        {
                            // For a new landlord nothing is written to the database: the form
                            // values go into the L* session keys, and LogLandLordID and propertyID
                            // are written back unchanged. If either session value is missing,
                            // ToString throws, the empty catch absorbs it and detailsStored stays
                            // false, so neither the redirect nor the terms message happens.
                            string LandLoardID = Session["LogLandLordID"].ToString();
                            string pID = Session["propertyID"].ToString();

                            Session["recordExists"] = "false";

                            //fill session variables with stored values
                            //LandLord details
                            Session["LogLandLordID"] = LandLoardID;
                            Session["LFname"] = FName;
                            Session["LLname"] = LName;
                            Session["Lsex"] = sex;
                            Session["LDOB"] = DOB;
                            Session["LPhone"] = phone;
                            Session["LStreetNum"] = streetNum;
                            Session["LStreetName"] = streetName;
                            Session["LPostCode"] = postCode;
                            Session["LArea"] = Area;
                            Session["LState"] = State;
                            Session["propertyID"] = pID;
                            detailsStored = true;
                        }
                    }
                    catch (Exception)
                    {
                    }

                    // Only saved details lead on: with the terms ticked the browser goes to
                    // PreviewAd.aspx; otherwise Hide() brings back the registration panel and the
                    // layout offsets are set again.
                    if (detailsStored)
                    {
                        if (chkTerms.Checked)
                        {
                            Response.Redirect("~//ManageAds//PreviewAd.aspx");
                        }
                        else
                        {
                            Hide();
                            pnlExists.Style.Add("top", "50px");
                            chkTerms.Style.Add("top", "520px");
                            btnConfirmLogin.Style.Add("top", "520px");
                            lblRegisterError.Style.Add("top", "520px");
                            btnConfirm.Visible = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registers a new account with the entered landlord details, then stores those details in
        /// session and goes to the ad preview. Account status, login type and IDN are fixed
        /// strings, and modDate is the current local time formatted by Convert.ToString under the
        /// current culture.
        /// </summary>
        protected void btnConfirm_Click(object sender, EventArgs e)
        {            
            //Enable contact detail panel
            pnlContactDetails.Enabled = true;
            string LandLoardID;
            bool usernameExists = false;
            bool emailExists = false;
            bool regSuccess = false;

            string AccountName = txtRegAccountName.Text;
            string Email = txtRegEmail.Text;
            string RawPassword = crypt.Encrypt(txtRegPassword.Text);
            string SAccountStatus = "Enabled";
            string SLoginType = "User";
            string IDN = "IDN001";
            string modDate = Convert.ToString(DateTime.Now);            
          
            string FName = txtFirstName.Text;
            string LName = txtLastName.Text;
            string sex = "";
            if (rdbFemale.Checked)
            {
                sex = "Female";
            }
            else if (rdbMale.Checked)
            {
                sex = "Male";
            }
            string DOB = txtDOB.Text;
            string phone = txtPhone.Text;
            string streetNum = txtStreetNum.Text;
            string streetName = txtStreetName.Text;
            string postCode = txtPostCode.Text;
            string Area = txtArea.Text;
            string State = ddlState.SelectedValue;

            // Every account and contact field except sex and state must be non-blank after
            // trimming. Otherwise only the required message is shown and nothing is looked up.
            if ((AccountName.Trim() == "") || (txtRegPassword.Text.Trim() == "") || (Email.Trim() == "") || (FName.Trim() == "") ||
                (LName.Trim() == "") || (phone.Trim() == "") ||
                (streetNum.Trim() == "") || (streetName.Trim() == "") || (postCode.Trim() == "") ||
                (Area.Trim() == "") || (DOB.Trim() == ""))
            {
                this.lblRequired.Visible = true;
                pnlRegistration.Visible = true;
            }
            else
            {
                //Disable validators to check for username
                regexReqUsername.Enabled = false;
                regexReqEmail.Enabled = false;

                // Loads every stored username and email and compares them with exact,
                // case-sensitive equality, so "Ann" and "ann" count as different names. Both loops
                // always run, so both error labels can appear together.
                List<string> usernames = new List<string>();
                usernames = objRegBOL.getUsernames();
                List<string> emails = new List<string>();
                emails = objRegBOL.getEmailAddress();
                foreach (string record in usernames)
                {                    
                    if (record.Equals(AccountName))
                    {
                        usernameExists = true;
                    }
                }
                foreach (string record in emails)
                {                    
                    if(record.Equals(Email))
                    {
                        emailExists = true;
                    }
                }
                if(!usernameExists && !emailExists)
                {
                    // RegisterUser runs only when neither value is taken. If it throws, the
                    // registration error is shown and regSuccess stays false, so nothing is put in
                    // session.
                    try
                    {
                        //Register user to database
                        objRegBOL.RegisterUser(AccountName, Email, RawPassword, SAccountStatus, SLoginType, IDN, modDate);
                        regSuccess = true;
                        Session["user"] = AccountName;
                    }
                    catch (Exception ex)
                    {                       
                        this.lblRegisterError.Visible = true;
                        regSuccess = false;
                        pnlRegistration.Visible = true;
                    }
                }
                else
                {
                    if (usernameExists)
                    {
                        this.lblUsernameError.Visible = true;
                        regSuccess = false;
                        pnlRegistration.Visible = true;
                    }
                    if (emailExists)
                    {
                        this.lblEmailExists.Visible = true;
                        regSuccess = false;
                        pnlRegistration.Visible = true;
                    }
                }
                if (regSuccess)
                {                    
                    // The landlord ID is chosen as in btnLogin_Click: a non-empty
                    // Session["landlordID"] is reused, otherwise random IDs are drawn until
                    // checkLandLordID returns false, and the result is prefixed with "owner".
                    if (Session["landlordID"].ToString() == "" || Session["landlordID"].ToString() == null)
                    {   
                        do
                        {
                            LandLoardID = advertise.RandomLandLordID();
                        }
                        while (advertise.checkLandLordID(LandLoardID));
                        Session["LogLandLordID"] = "owner" + LandLoardID;
                    }
                    else
                    {
                        Session["LogLandLordID"] = Session["landlordID"].ToString();
                    }
                    string pID = Session["propertyID"].ToString();

                    // Marks that no landlord record exists yet for this account. Unlike the
                    // sign-in path, this path also stores LEmail, taken from the registration
                    // email box.
                    Session["recordExists"] = "false";
                    //LandLord details
                    Session["LFname"] = FName;
                    Session["LLname"] = LName;
                    Session["Lsex"] = sex;
                    Session["LDOB"] = DOB;
                    Session["LPhone"] = phone;
                    Session["LStreetNum"] = streetNum;
                    Session["LStreetName"] = streetName;
                    Session["LPostCode"] = postCode;
                    Session["LArea"] = Area;
                    Session["LState"] = State;
                    Session["LEmail"] = txtRegEmail.Text;
                    Session["propertyID"] = pID;
                    Response.Redirect("~//ManageAds//PreviewAd.aspx");
                }                
            }
        }
        #endregion

        protected void lnkForgot_Click(object sender, EventArgs e)
        {
            //Show the forgot password form
            Response.Redirect("~/AccessControls/ForgottenPassword.aspx");
        }

        /// <summary>
        /// Switches from sign-in to registration: it shows pnlLoginDetails together with the
        /// registration panel and hides btnConfirmLogin, the existing-user confirm button.
        /// </summary>
        protected void lnkRegisterNow_Click(object sender, EventArgs e)
        {
            //Hide login details panel
            pnlLogin.Visible = false;
            lblOR.Visible = false;
            btnConfirmLogin.Visible = false;
            pnlRegisterBRAMETO.Visible = false;
            //Show register details panel
            pnlLoginDetails.Visible = true;
            pnlRegistration.Visible = true;
        }

        #endregion
    }
}
