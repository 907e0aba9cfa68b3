/*
 * Collects one property ad through a form and checks that the required fields are filled and that
 * the area, postcode and state form a known address. It then stores every field in Session under
 * fixed keys, saves up to five pictures and hands the request to ConfirmAd.aspx. When
 * Session["EditOption"] is "true" on a first load, FillForm refills the form from those same keys,
 * so the key names read there and written in btnNext_Click must stay matched. Session["TaskID"]
 * must be set before Next is clicked, because it names the picture folder.
 */
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using OPMS_V1.BOL;

namespace OPMS_V1.Public
{
    public partial class Build : System.Web.UI.Page
    {
        private Advertisement advertise = new Advertisement();

        protected void Page_Load(object sender, EventArgs e)
        {
            // The label is hidden on every request, so an error shows only on the postback that
            // set it.
            lblError.Visible = false;
            // The state list is built only on the first load and kept by view state afterwards.
            // Adding the rows on each postback would duplicate every state.
            if (!IsPostBack)
            {
                //Fill the state list with the state names
                foreach (DataRow row in advertise.GetStates().Tables[0].Rows)
                {
                    ddlState.Items.Add(row[0].ToString());
                }
                //Editing an ad: open the form filled from the session, once
                if (Convert.ToString(Session["EditOption"]) == "true")
                {
                    FillForm();
                    Session["EditOption"] = "";
                }
            }
        }

        //Selects the item with this value, if the list has it
        private static void Select(ListControl list, string value)
        {
            // FindByValue gives null for a value the list lacks, and IndexOf(null) gives -1, which
            // clears the selection instead of throwing.
            list.SelectedIndex = list.Items.IndexOf(list.Items.FindByValue(value));
        }

        private static bool Empty(TextBox box)
        {
            return box.Text.Trim() == "";
        }

        private void FillForm()
        {
            // Every key is read with ToString(), so each must hold a value before EditOption is
            // set to "true". A missing key throws NullReferenceException.
            txtPropertyName.Text = Session["PropertyName"].ToString();
            txtPropertyNo.Text = Session["PropertyNo"].ToString();
            txtStreetNo.Text = Session["StreetNo"].ToString();
            txtStreetName.Text = Session["StreetName"].ToString();
            txtArea.Text = Session["Area"].ToString();
            txtPostCode.Text = Session["PostCode"].ToString();
            Select(ddlState, Session["State"].ToString());
            Select(ddlPropertyType, Session["PropertyType"].ToString());
            txtFixedPrice.Text = Session["FixedPrice"].ToString();
            txtPriceFrom.Text = Session["PriceRangeFrom"].ToString();
            txtPriceTo.Text = Session["PriceRangeTo"].ToString();
            txtBond.Text = Session["Bond"].ToString();
            txtDwellings.Text = Session["Dwellings"].ToString();
            //Home
            txtBedroom.Text = Session["BedroomNo"].ToString();
            txtBathroom.Text = Session["BathroomNo"].ToString();
            txtFloor.Text = Session["FloorNo"].ToString();
            txtHouseSize.Text = Session["HouseSize"].ToString();
            txtYearBuilt.Text = Session["YearBuilt"].ToString();
            //Land
            txtNumberHomes.Text = Session["NumberHomes"].ToString();
            // Standard holds "4" or "" as btnNext_Click writes it, so any non-empty value selects
            // the standard button and unchecks the other.
            rdbStandard.Checked = Session["Standard"].ToString() != "";
            rdbNonStandard.Checked = !rdbStandard.Checked;
            txtSides.Text = Session["NonStandard"].ToString();
            txtFrontage.Text = Session["Frontage"].ToString();
            txtDepth.Text = Session["Depth"].ToString();
            txtStreetFacing.Text = Session["StreetFacing"].ToString();
            txtStreetWidth.Text = Session["StreetWidth"].ToString();
            //Ad and contact
            txtHeading.Text = Session["Heading"].ToString();
            txtDescription.Text = Session["Description"].ToString();
            txtFirstName.Text = Session["FirstName"].ToString();
            txtLastName.Text = Session["LastName"].ToString();
            Select(ddlContactMethod, Session["ContactMethod"].ToString());
            txtEmail.Text = Session["Email"].ToString();
            txtPhone.Text = Session["Phone"].ToString();
        }

        protected void btnNext_Click(object sender, EventArgs e)
        {
            bool land = ddlPropertyType.SelectedValue == "Land";
            string area = txtArea.Text.Trim();
            string postCode = txtPostCode.Text.Trim();
            string state = ddlState.SelectedValue;

            //Required fields: address, a price, the type's details, heading and contact
            if (Empty(txtStreetName) || area == "" || postCode == "" || state == "" || Empty(txtHeading)
                || (Empty(txtFixedPrice) && (Empty(txtPriceFrom) || Empty(txtPriceTo)))
                || (land ? Empty(txtFrontage) || Empty(txtDepth) || Empty(txtStreetFacing) || (rdbNonStandard.Checked && Empty(txtSides))
                         : Empty(txtBedroom) || Empty(txtBathroom) || Empty(txtFloor) || Empty(txtHouseSize))
                || Empty(txtFirstName) || Empty(txtLastName) || (Empty(txtEmail) && Empty(txtPhone)))
            {
                // Reached, for example, when Fixed price is blank and only Price from is filled,
                // because a price needs either a fixed value or both ends of the range. Likewise,
                // contact needs an email or a phone, and non-standard land needs its number of
                // sides.
                lblError.Text = "Please fill in all required fields (*).";
                lblError.Visible = true;
                return;
            }
            //The address must exist
            if (advertise.CheckAddress(area, postCode, state) != 0)
            {
                // Any CheckAddress result other than 0 counts as no match and stops before
                // anything is written to Session.
                lblError.Text = "The area, postcode and state do not match a known address.";
                lblError.Visible = true;
                return;
            }
            Session["AreaID"] = advertise.GetAreaID(area, postCode, state);

            Session["PropertyName"] = txtPropertyName.Text.Trim();
            Session["PropertyNo"] = txtPropertyNo.Text.Trim();
            Session["StreetNo"] = txtStreetNo.Text.Trim();
            Session["StreetName"] = txtStreetName.Text.Trim();
            Session["Area"] = area;
            Session["PostCode"] = postCode;
            Session["State"] = state;
            //The ad's status follows the Mode (the reverse of ManageProperties.propertyAd)
            switch (Request.QueryString["Mode"])
            {
                // A Mode other than these three sets nothing, so PropertyStatus keeps whatever an
                // earlier request left in Session, or stays unset.
                case "ForSell":
                    Session["PropertyStatus"] = "Sale";
                    break;
                case "ForRent":
                    Session["PropertyStatus"] = "Rent";
                    break;
                case "ForShare":
                    Session["PropertyStatus"] = "Share";
                    break;
            }
            Session["PropertyType"] = ddlPropertyType.SelectedValue;
            Session["FixedPrice"] = txtFixedPrice.Text.Trim();
            Session["PriceRangeFrom"] = txtPriceFrom.Text.Trim();
            Session["PriceRangeTo"] = txtPriceTo.Text.Trim();
            Session["Bond"] = txtBond.Text.Trim();
            Session["Dwellings"] = txtDwellings.Text.Trim();
            //Home
            Session["BedroomNo"] = txtBedroom.Text.Trim();
            Session["BathroomNo"] = txtBathroom.Text.Trim();
            Session["FloorNo"] = txtFloor.Text.Trim();
            Session["HouseSize"] = txtHouseSize.Text.Trim();
            Session["YearBuilt"] = txtYearBuilt.Text.Trim();
            //Land: a standard block has 4 sides
            Session["NumberHomes"] = txtNumberHomes.Text.Trim();
            // For example, standard land stores Standard "4" and NonStandard "", while
            // non-standard land with 6 sides stores "" and "6". FillForm tells the two apart by
            // Standard alone.
            Session["Standard"] = rdbStandard.Checked ? "4" : "";
            Session["NonStandard"] = rdbStandard.Checked ? "" : txtSides.Text.Trim();
            Session["Frontage"] = txtFrontage.Text.Trim();
            Session["Depth"] = txtDepth.Text.Trim();
            Session["StreetFacing"] = txtStreetFacing.Text.Trim();
            Session["StreetWidth"] = txtStreetWidth.Text.Trim();
            //Ad and contact
            Session["Heading"] = txtHeading.Text.Trim();
            Session["Description"] = txtDescription.Text.Trim();
            Session["FirstName"] = txtFirstName.Text.Trim();
            Session["LastName"] = txtLastName.Text.Trim();
            Session["ContactMethod"] = ddlContactMethod.SelectedValue;
            Session["Email"] = txtEmail.Text.Trim();
            Session["Phone"] = txtPhone.Text.Trim();

            //Pictures go to ~/propImages/{TaskID}/1.jpg..5.jpg, where PreviewAd shows and moves them
            string folder = Server.MapPath("~/propImages/" + Session["TaskID"].ToString());
            int n = 1;
            foreach (FileUpload upload in new FileUpload[] { fuImage1, fuImage2, fuImage3, fuImage4, fuImage5 })
            {
                if (upload.HasFile)
                {
                    // The folder is created only when at least one file was chosen, and
                    // CreateDirectory does nothing if the folder already exists.
                    Directory.CreateDirectory(folder);
                    // Files are numbered in the order found, not by box, so uploads in the second
                    // and fourth boxes become 1.jpg and 2.jpg. Each file gets a .jpg name whatever
                    // its format, and higher-numbered pictures from an earlier post stay in place.
                    upload.SaveAs(Path.Combine(folder, n + ".jpg"));
                    n++;
                }
            }
            // Server.Transfer runs ConfirmAd.aspx within this request and keeps the browser's URL.
            // Any code placed after this call would not run.
            Server.Transfer("~/Public/ConfirmAd.aspx");
        }
    }
}
