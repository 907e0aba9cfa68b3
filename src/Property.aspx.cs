/*
 * Code-behind for the property search page. It takes its label text and colour scheme from the
 * "statusPage" session value (buy, rent or share) and picks one of three views from the State and
 * district query values: the BuySearch control, a checkbox list of the state's districts, or a
 * checkbox list of the chosen districts' areas. objChooseState supplies district names and objArea
 * supplies area rows. Every handler ends in a redirect. The image map and btnGetArea return to
 * this page with a longer query, carrying Mode through. btnSearch builds the query for
 * Public/searchProperty.aspx.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using OPMS_V1.BOL;
using System.Web.Configuration;
using System.Web.Security;
using System.Data.SqlClient;

namespace OPMS_V1
{
    public partial class Home1 : System.Web.UI.Page
    {
        /// <summary>
        /// Source of the district names for a state, used when only State is in the query.
        /// </summary>
        ChooseState objChooseState = new ChooseState();
        /// <summary>
        /// Replaced by the result of retrieveDistrictArea in the area view; otherwise it stays
        /// empty.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Looks up areas for a district value and returns a DataSet whose first table has an
        /// "area" column.
        /// </summary>
        GetAreafromDistrict objArea = new GetAreafromDistrict();
        protected void Page_Load(object sender, EventArgs e)
        {

            string state = null;
            string state_district = null;
            string district = null;
            try
            {
                // The Request indexer looks in the query string, form, cookies and server
                // variables. A missing Mode makes ToString throw, and the catch sends the user to
                // the error page. State and district may be null without throwing, and their
                // presence selects the view below.
                state = Request["Mode"].ToString();
                state_district = Request["State"];
                district = Request["district"];


            }
            catch (Exception ex)
            {
                Response.Redirect("~\\ErrorHandling\\ErrorPage.aspx");
            }
            // Equals is called on the session entry itself, so the entry must be present. The
            // scheme is IndianRed for buy, Purple for rent and SkyBlue for share. Any other value
            // leaves the markup's colours and text unchanged.
            if (Session["statusPage"].Equals("buy"))
            {
                lblSearch.ForeColor = System.Drawing.Color.IndianRed;
                lblSearch.Text = "Search property to Buy";
                btnSearch.BackColor = System.Drawing.Color.IndianRed;
                lblImageMessage.ForeColor = System.Drawing.Color.IndianRed;
                lblSearchHeading.ForeColor = System.Drawing.Color.IndianRed;
                lblSelectAreas.ForeColor = System.Drawing.Color.IndianRed;
                btnGetArea.BackColor = System.Drawing.Color.IndianRed;
            }
            else if (Session["statusPage"].Equals("rent"))
            {
                lblSearch.ForeColor = System.Drawing.Color.Purple;
                lblSearch.Text = "Search property to Rent";
                btnSearch.BackColor = System.Drawing.Color.Purple;
                lblImageMessage.ForeColor = System.Drawing.Color.Purple;
                lblSearchHeading.ForeColor = System.Drawing.Color.Purple;
                lblSelectAreas.ForeColor = System.Drawing.Color.Purple;
                btnGetArea.BackColor = System.Drawing.Color.Purple;
            }
            else if (Session["statusPage"].Equals("share"))
            {

                lblSearch.ForeColor = System.Drawing.Color.SkyBlue;
                lblSearch.Text = "Search property to Share";
                btnSearch.BackColor = System.Drawing.Color.SkyBlue;
                lblImageMessage.ForeColor = System.Drawing.Color.SkyBlue;
                lblSearchHeading.ForeColor = System.Drawing.Color.SkyBlue;
                lblSelectAreas.ForeColor = System.Drawing.Color.SkyBlue;
                btnGetArea.BackColor = System.Drawing.Color.SkyBlue;
            }

            // Views are chosen only from which values are present. District without State matches
            // no branch, so every control keeps its markup visibility.
            if ((state_district == null) && (district == null))
            {
                pnlBuy.Visible = false;
                pnlDistrictList.Visible = false;
                BuySearch.Visible = true;
                pnlDistrictList.Visible = false;
                lstAreaList.Visible = false;
                lblSearchHeading.Visible = false;
                lblSelectAreas.Visible = false;
            }
            else if ((state_district != null) && (district == null))
            {
                // The state name comes straight from the query string, so it is HTML-encoded
                // before it goes into the label.
                lblSearchHeading.Text = "To search in " + HttpUtility.HtmlEncode(state_district) + ", select the districts";
                pnlDistrictList.Visible = true;
                pnlBuy.Visible = true;
                BuySearch.Visible = false;
                lstAreaList.Visible = false;
                lblSearchHeading.Visible = true;
                lblSelectAreas.Visible = false;
                List<string> districts = new List<string>();//List to store the districts
                districts = objChooseState.getDistrict(state_district);//get the districts of the state
                // Every listed state does the same thing. A State outside these nine still shows
                // the heading and district panel, but with no checkboxes. For example, State=Goa
                // shows "To search in Goa, select the districts" above an empty list.
                switch (state_district)
                {
                    case "Jammu Kashmir": MakeCheckBox(districts); break;
                    case "Bihar": MakeCheckBox(districts); break;
                    case "Jharkhand": MakeCheckBox(districts); break;
                    case "Himachal Pradesh": MakeCheckBox(districts); break;
                    case "Uttar Pradesh": MakeCheckBox(districts); break;
                    case "Delhi": MakeCheckBox(districts); break;
                    case "Haryana": MakeCheckBox(districts); break;
                    case "Punjab": MakeCheckBox(districts); break;
                    case "Chandigarh": MakeCheckBox(districts); break;
                }
            }
            else if ((state_district != null) && (district != null))
            {
                lblSearchHeading.Visible = false;
                pnlDistrictList.Visible = false;
                pnlBuy.Visible = true;
                BuySearch.Visible = false;
                lstAreaList.Visible = true;
                lblSelectAreas.Visible = true;
                // The whole district value is passed on. Repeated query keys
                // come back from Request comma-joined, so "&district=A&district=B" arrives here as
                // "A,B".
                ds = objArea.retrieveDistrictArea(district);
                // Each row's "area" column becomes one entry. A DBNull value converts to an empty
                // string and still gets a checkbox.
                List<string> areas = new List<string>();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    areas.Add(dr["area"].ToString());
                }
                MakeAreaCheckBox(areas);
            }
        }

        /// <summary>
        /// Adds one checkbox per name to chklist1, skipping "Not Available" entries. Value and text
        /// are both the name, and btnGetArea reads Value back to build the district query.
        /// </summary>
        public void MakeCheckBox(List<string> districtname)
        {
            foreach (string str in districtname)
            {
                if (str != "Not Available")
                {
                    ListItem li = new ListItem();

                    li.Attributes.Add("runat", "server");
                    li.Value = str;
                    li.Text = str;
                    chklist1.Items.Add(li);
                }

            }
        }
        /// <summary>
        /// Same filtering as MakeCheckBox, but fills lstAreaList, whose checked values btnSearch
        /// turns into repeated area keys.
        /// </summary>
        public void MakeAreaCheckBox(List<string> areaname)
        {
            foreach (string str in areaname)
            {
                if (str != "Not Available")
                {
                    ListItem li = new ListItem();
                    li.Attributes.Add("runat", "server");
                    li.Value = str;
                    li.Text = str;
                    lstAreaList.Items.Add(li);
                }

            }
        }
        /// <summary>
        /// Convert.ToString turns a missing session entry into "", so no mode matches and the click
        /// does nothing. Response.Redirect ends the request, so the first state and mode that match
        /// produce the only redirect.
        /// </summary>
        protected void imageMap_Click(object sender, ImageMapEventArgs e)
        {
            string mode = System.Convert.ToString(Session["statusPage"]);
            // Matching is by substring, so any hot spot value that contains the state name counts.
            // For example, "Delhi" with mode rent redirects to
            // Property.aspx?State=Delhi&Mode=rent.
            if (e.PostBackValue.Contains("Jammu Kashmir"))
            {
                if (mode.Equals("rent"))
                    Response.Redirect("~\\Property.aspx?State=Jammu Kashmir&Mode=rent");
                if (mode.Equals("buy"))
                    Response.Redirect("~\\Property.aspx?State=Jammu Kashmir&Mode=buy");
                if (mode.Equals("share"))
                    Response.Redirect("~\\Property.aspx?State=Jammu Kashmir&Mode=share");
            }
            else if (e.PostBackValue.Contains("Bihar"))
            {
                if (mode.Equals("rent"))
                    Response.Redirect("~\\Property.aspx?State=Bihar&Mode=rent");
                else if (mode.Equals("buy"))
                    Response.Redirect("~\\Property.aspx?State=Bihar&Mode=buy");
                else if (mode.Equals("share"))
                    Response.Redirect("~\\Property.aspx?State=Bihar&Mode=share");
            }
            else if (e.PostBackValue.Contains("Jharkhand"))
            {
                if (mode.Equals("rent"))
                    Response.Redirect("~\\Property.aspx?State=Jharkhand&Mode=rent");
                if (mode.Equals("buy"))
                    Response.Redirect("~\\Property.aspx?State=Jharkhand&Mode=buy");
                if (mode.Equals("share"))
                    Response.Redirect("~\\Property.aspx?State=Jharkhand&Mode=share");
            }
            // From here the tests are independent ifs rather than else-ifs. They are reached only
            // when no earlier branch redirected, for instance when a state matched but the mode
            // was none of the three.
            if (e.PostBackValue.Contains("Himachal Pradesh"))
            {
                if (mode.Equals("rent"))
                    Response.Redirect("~\\Property.aspx?State=Himachal Pradesh&Mode=rent");
                if (mode.Equals("buy"))
                    Response.Redirect("~\\Property.aspx?State=Himachal Pradesh&Mode=buy");
                if (mode.Equals("share"))
                    Response.Redirect("~\\Property.aspx?State=Himachal Pradesh&Mode=share");
            }
            if (e.PostBackValue.Contains("Uttar Pradesh"))
            {
                if (mode.Equals("rent"))
                    Response.Redirect("~\\Property.aspx?State=Uttar Pradesh&Mode=rent");
                if (mode.Equals("buy"))
                    Response.Redirect("~\\Property.aspx?State=Uttar Pradesh&Mode=buy");
                if (mode.Equals("share"))
                    Response.Redirect("~\\Property.aspx?State=Uttar Pradesh&Mode=share");
            }
            if (e.PostBackValue.Contains("Delhi"))
            {
                if (mode.Equals("rent"))
                    Response.Redirect("~\\Property.aspx?State=Delhi&Mode=rent");
                if (mode.Equals("buy"))
                    Response.Redirect("~\\Property.aspx?State=Delhi&Mode=buy");
                if (mode.Equals("share"))
                    Response.Redirect("~\\Property.aspx?State=Delhi&Mode=share");
            }
            if (e.PostBackValue.Contains("Haryana"))
            {
                if (mode.Equals("rent"))
                    Response.Redirect("~\\Property.aspx?State=Haryana&Mode=rent");
                if (mode.Equals("buy"))
                    Response.Redirect("~\\Property.aspx?State=Haryana&Mode=buy");
                if (mode.Equals("share"))
                    Response.Redirect("~\\Property.aspx?State=Haryana&Mode=share");
            }
            if (e.PostBackValue.Contains("Punjab"))
            {
                if (mode.Equals("rent"))
                    Response.Redirect("~\\Property.aspx?State=Punjab&Mode=rent");
                if (mode.Equals("buy"))
                    Response.Redirect("~\\Property.aspx?State=Punjab&Mode=buy");
                if (mode.Equals("share"))
                    Response.Redirect("~\\Property.aspx?State=Punjab&Mode=share");
            }
            if (e.PostBackValue.Contains("Chandigarh"))
            {
                if (mode.Equals("rent"))
                    Response.Redirect("~\\Property.aspx?State=Chandigarh&Mode=rent");
                if (mode.Equals("buy"))
                    Response.Redirect("~\\Property.aspx?State=Chandigarh&Mode=buy");
                if (mode.Equals("share"))
                    Response.Redirect("~\\Property.aspx?State=Chandigarh&Mode=share");
            }

        }
        /// <summary>
        /// State and Mode are read again from the current request, so the redirect keeps the page's
        /// state and mode.
        /// </summary>
        protected void btnGetArea_Click(object sender, EventArgs e)
        {
            string state = Request["State"];
            string mode = Request["Mode"];
            string district = "";
            List<string> values = new List<string>();
            for (int i = 0; i <= chklist1.Items.Count - 1; i++)
            {
                if (chklist1.Items[i].Selected)
                {
                    var districtValue =
                    chklist1.Items[i].Value;
                    values.Add(districtValue);
                    // Each checked district adds its own key. Checking Patna and Gaya gives
                    // "&district=Patna&district=Gaya", which Page_Load receives as "Patna,Gaya".
                    // With nothing checked the string stays empty, and the redirect lands back on
                    // the district list view.
                    district = district + "&district=" + districtValue;
                }
            }

            Response.Redirect("~//Property.aspx?State=" + state + "&Mode=" + mode + district);
        }

        /// <summary>
        /// Search sources are tried in order: the BuySearch control's suburb first, then the
        /// txtSuburb box, then the checked areas. Only the first non-empty source is used.
        /// </summary>
        protected void btnSearch_Click(object sender, EventArgs e)
        {
            string parameter = "";

            if (BuySearch.Suburb != "")
            {
                // The suburb is URL-encoded. Price and bedroom values from the control are
                // appended as they are.
                Response.Redirect("Public/searchProperty.aspx?&Mode=" + Request["Mode"] + "&area=" + HttpUtility.UrlEncode(BuySearch.Suburb) + "&minPrice=" + BuySearch.minprice + "&maxPrice=" + BuySearch.maxprice + "&numBedRoom=" + BuySearch.bedrooms);
            }
            else if (txtSuburb.Text != "")
            {
                Response.Redirect("Public/searchProperty.aspx?&Mode=" + Request["Mode"] + "&area=" + HttpUtility.UrlEncode(txtSuburb.Text) + "&minPrice=" + txtMinPrice.Text + "&maxPrice=" + txtMaxPrice.Text + "&numBedRoom=" + txtBedRoom.Text);
            }
            else
            {
                // Each checked area adds a separate "&area=" key. Checking A and B gives
                // "&Mode=buy&area=A&area=B&minPrice=&maxPrice=&numBedRoom=", sending the price and
                // bedroom keys empty. With no area checked, no area key is sent at all.
                for (int i = 0; i <= lstAreaList.Items.Count - 1; i++)
                {
                    if (lstAreaList.Items[i].Selected)
                    {
                        parameter = parameter + "&area=" + lstAreaList.Items[i].Value;
                    }
                }
                
                Response.Redirect("Public/searchProperty.aspx?&Mode=" + Request["Mode"] + parameter + "&minPrice=" + "" + "&maxPrice=" + "" + "&numBedRoom=" + "");
            }


        }
    }
}
