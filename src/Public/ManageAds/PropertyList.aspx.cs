/*
 * Account page for a signed-in user. It lists their completed and incomplete property ads and lets
 * them edit their personal details. Page_Load sends anyone without a user name to the self-service
 * ad page. On first load it binds both grids and fills the details form from the first row
 * returned by user.Get_UserDetails. btnUpdate_Click repeats that lookup to decide between updating
 * and inserting the details. Editing a row in either grid passes the ad to manage.propertyEdit and
 * moves to StartAd.aspx with Session["EditOption"] set.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data;
using OPMS_V1.DOL;
using OPMS_V1.BOL;

namespace OPMS_V1.Public.ManageAds
{
    public partial class PropertyList : System.Web.UI.Page
    {
        S_PDataContext dc = new S_PDataContext();
        ListProperties list = new ListProperties();
        ManageProperties manage = new ManageProperties();
        User user = new User();
        /// <summary>
        /// Replaced by the result of each Get_UserDetails call; only table 0, row 0 is ever read.
        /// </summary>
        DataSet ds = new DataSet();

        /// <summary>
        /// Holds column 0 of the first detail row when one exists, and null otherwise. That null
        /// test is what separates update from insert.
        /// </summary>
        public string recordsExists {get;set;}

        protected void Page_Load(object sender, EventArgs e)
        {
            
            // An empty user name sends the visitor to the self-service page with Mode=Ad before
            // anything is bound.
            String userVariable = Session["user"].ToString();

            if (userVariable == null || userVariable == "")
            {
                Session["statusPage"] = "Ad";
                Response.Redirect("~\\Public\\SelfService.aspx?Mode=" + Session["statusPage"].ToString());
            }
           
            // Grids and form are filled only on the first request, so values typed into the form
            // survive a postback and reach btnUpdate_Click instead of being overwritten from the
            // database.
            if (!this.Page.IsPostBack) 
            {

                grdPropertyList.DataSource = manage.GetCompletedPropertyList();
                grdPropertyList.DataBind();

                grdIncomplete.DataSource = manage.GetIncompletedProperties();
                grdIncomplete.DataBind();
               
               
                lblRegisterError.Visible = false;
                lblRequired.Visible = false;

                bool boolResult = false;


                try
                {
                    // The user name is shown in lblRegAccount at once, and replaced below by
                    // column 0 when a stored record exists.
                    if (Session["user"].ToString() != "")
                    {
                        userVariable = HttpContext.Current.Session["user"].ToString();
                      
                        lblRegAccount.Text = HttpContext.Current.Session["user"].ToString();
                        boolResult = true;
                    }
                    else
                    {
                        Session["statusPage"] = "Ad";
                        Response.Redirect("~\\Public\\SelfService.aspx?Mode=" + Session["statusPage"].ToString());
                    }

                    if (boolResult)
                    {
                        ds = user.Get_UserDetails(userVariable);


                        try
                        {
                            // Reading row 0 of table 0 throws when no record came back. The catch
                            // turns that into null, meaning the user has no stored details yet.
                            recordsExists = ds.Tables[0].Rows[0][0].ToString(); 
                         
                            
                        }
                        catch (Exception)
                        {
                            
                            recordsExists = null;
                        }

                        //if record exists
                        try
                        {
                            if (recordsExists != null)
                            {
                                // This page's own update path does not read this session value; it
                                // looks the record up again instead.
                                Session["recordExists"] = "true";

                                // Columns are read by position: 0 account, 1 first name, 2 last
                                // name, 3 gender, 4 phone, 5 street number, 6 street name, 7 post
                                // code, 8 area, 9 state.
                                lblRegAccount.Text = ds.Tables[0].Rows[0][0].ToString();
                                txtFirstName.Text = ds.Tables[0].Rows[0][1].ToString();
                                txtLastName.Text = ds.Tables[0].Rows[0][2].ToString();
                                string gender = ds.Tables[0].Rows[0][3].ToString();
                                // Any gender value other than "Male", including an empty one,
                                // checks the Female button.
                                if (gender == "Male")
                                {
                                    rdbMale.Checked = true;
                                }
                                else 
                                {
                                    rdbFemale.Checked = true;
                                }
                                txtPhone.Text = ds.Tables[0].Rows[0][4].ToString();
                                txtStreetNum.Text = ds.Tables[0].Rows[0][5].ToString();
                                txtStreetName.Text = ds.Tables[0].Rows[0][6].ToString();
                                txtPostCode.Text = ds.Tables[0].Rows[0][7].ToString();
                                txtArea.Text = ds.Tables[0].Rows[0][8].ToString();

                                string state = ds.Tables[0].Rows[0][9].ToString();
                                // An exception from any assignment in this block is swallowed.
                                // Fields set before it keep their values and the rest stay blank.
                                ddlState.SelectedValue = state;
                            }
                        }
                        catch (Exception)
                        {
                            
                        }

                        

                       
                    }

                }
                catch (Exception)
                {
                    // Any failure in the lookup or the form filling sends the user to the same
                    // self-service page as the missing-login check.
                    Session["statusPage"] = "Ad";
                    Response.Redirect("~\\Public\\SelfService.aspx?Mode=" + Session["statusPage"].ToString());
                }
            }
           
        }
        protected void grdPropertyList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // Rebinding after setting PageIndex makes the grid show the requested page. The data
            // here comes from GetDataSource, not from the GetCompletedPropertyList call used on
            // first load.
            grdPropertyList.PageIndex = e.NewPageIndex;
            grdPropertyList.DataSource = manage.GetDataSource();
            grdPropertyList.DataBind();
        }
        protected void grdIncomplete_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // Same paging pattern for the incomplete-ads grid, fed by GetIncompleteDataSource.
            grdIncomplete.PageIndex = e.NewPageIndex;
            grdIncomplete.DataSource = manage.GetIncompleteDataSource();
            grdIncomplete.DataBind();
        }
        protected void btnUpdate_Click(object sender, EventArgs e)
        {

            String userVariable = Session["user"].ToString();

            // The label holds the account key the details are saved against; Page_Load set it from
            // the session or from column 0.
            string updateRegAccount = lblRegAccount.Text;
            string updateFirstName = txtFirstName.Text;
            string updateLastName = txtLastName.Text;

            // Stays empty when neither gender button is checked; the checks below do not block
            // that case.
            string updateGender = "";
            if (rdbFemale.Checked)
            {
                updateGender = "Female";
            }
            else if (rdbMale.Checked)
            {
                updateGender = "Male";
            }

            string updatePhone = txtPhone.Text;
            string updateStreetNum = txtStreetNum.Text;
            string updateStreetName = txtStreetName.Text;
            string updatePostCode = txtPostCode.Text;
            string updateArea = txtArea.Text;
            string updateState = ddlState.SelectedValue;




            // Each field is trimmed before the test, so input made only of spaces counts as
            // missing. Gender and state are not checked.
            if (updateFirstName.Trim() == "" || updateLastName.Trim() == "" || updatePhone.Trim() == "" || updateStreetNum.Trim() == "" || updateStreetName.Trim() == "" || updatePostCode.Trim() == "" || updateArea.Trim() == "")
            {
                lblRequired.Visible = true;
                // The form panel is made visible after every outcome, so the message in
                // lblRequired is seen with it.
                pnlRegistration.Visible = true;
            }
            else
            {
                if (chkTerms.Checked)
                {


                    // The details are fetched again because this runs on a postback, where
                    // Page_Load skipped the lookup.
                    ds = user.Get_UserDetails(userVariable);
                    

                    try
                    {
                        recordsExists = ds.Tables[0].Rows[0][0].ToString();
                    }
                    catch (Exception)
                    {

                        recordsExists = null;
                    }

                    try
                    {
                        // An existing row leads to Update_User_Details and no row leads to
                        // Insert_UserDetails. Both receive the same ten values in the same order
                        // and show the same success text.
                        if (recordsExists != null)
                        {
                            try
                            {
                                dc.Update_User_Details(updateFirstName, updateLastName, updateGender, updatePhone, updateStreetNum
                                , updateStreetName, updatePostCode, updateArea, updateState, updateRegAccount);
                                lblRequired.Visible = true;
                                lblRequired.Text = "Your records has been updated.";
                                pnlRegistration.Visible = true;
                            }
                            catch (Exception)
                            {
                                lblRequired.Visible = true;
                                lblRequired.Text = "Your records has not been updated.";
                                pnlRegistration.Visible = true;
                            }
                        }
                        else 
                        {
                            try
                            {
                                dc.Insert_UserDetails(updateFirstName, updateLastName, updateGender, updatePhone, updateStreetNum
                                , updateStreetName, updatePostCode, updateArea, updateState, updateRegAccount);
                                lblRequired.Visible = true;
                                lblRequired.Text = "Your records has been updated.";
                                pnlRegistration.Visible = true;
                            }
                            catch (Exception)
                            {
                                lblRequired.Visible = true;
                                lblRequired.Text = "Your records has not been updated.";
                                pnlRegistration.Visible = true;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        lblRequired.Visible = true;
                        lblRequired.Text = "Your records has not been updated.";
                        pnlRegistration.Visible = true;
                    }

                }
                else
                {
                    lblRequired.Visible = true;
                    lblRequired.Text = "Please accept our terms and conditions..";
                    pnlRegistration.Visible = true;
                }
            }
        }
        protected void btnNewAd_Click(object sender, EventArgs e)
        {
            Session["statusPage"] = "Ad";
            Response.Redirect("~\\Public\\SelfService.aspx?Mode=" + Session["statusPage"].ToString());
        }
        protected void grdPropertyList_RowEditing(object sender, GridViewEditEventArgs e)
        {
            bool isSelected=false;
            grdPropertyList.EditIndex = e.NewEditIndex;
            // Cells are read by position: cell 3 holds the property type and cell 4 the ad ID
            // passed to propertyEdit. Changing the grid's column order changes what is sent.
            string propertyType = grdPropertyList.Rows[grdPropertyList.EditIndex].Cells[3].Text;
            string propertyAdID = grdPropertyList.Rows[grdPropertyList.EditIndex].Cells[4].Text;

            try
            {
                manage.propertyEdit(propertyAdID, propertyType);
                isSelected = true;
            }
            catch (Exception)
            {

                isSelected = false;
            }

            // The redirect sits outside the try, so only a throwing propertyEdit keeps the user on
            // this page, and no message is shown.
            if (isSelected)
            {
                Session["EditOption"] = "true";
                Response.Redirect("~//Public//StartAd.aspx");
            }
            
            }
        protected void grdIncomplete_RowEditing(object sender, GridViewEditEventArgs e)
        {
            // Same steps as grdPropertyList_RowEditing, but on the incomplete-ads grid with the
            // same cell positions.
            bool isSelected = false;
            grdIncomplete.EditIndex = e.NewEditIndex;
            string propertyType = grdIncomplete.Rows[grdIncomplete.EditIndex].Cells[3].Text;
            string propertyAdID = grdIncomplete.Rows[grdIncomplete.EditIndex].Cells[4].Text;

            try
            {
                manage.propertyEdit(propertyAdID, propertyType);
                isSelected = true;
            }
            catch (Exception)
            {

                isSelected = false;
            }

            if (isSelected)
            {
                Session["EditOption"] = "true";
                Response.Redirect("~//Public//StartAd.aspx");
            }
        }

        protected void grdPropertyList_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            
        }
    }
}
