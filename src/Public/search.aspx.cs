/*
 * Serves both the property search results and the detail view of one property, chosen by the query
 * string. With a non-empty area and no property parameter, each comma-separated area is queried
 * through Get_properties_by_areaDetails, and the rows are gathered into one DataTable bound to
 * listProp. With a property parameter, showPropertyByPropertyID fills the detail panel from
 * Get_property_by_propertyID. Both paths fall back to images/no-photo.jpg for missing image files
 * and HTML-encode the text they display.
 */
using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using OPMS_V1.DOL;
using OPMS_V1.BOL;

namespace OPMS_V1.Public
{
    public partial class search : System.Web.UI.Page
    {
        //globally declaring linq classes
        S_PDataContext dc = new S_PDataContext();
        /// <summary>
        /// When neither branch runs, because there is no area and no property or because property
        /// is present but empty, the page only shows lblNoSearch.
        /// </summary>
        public void Page_Load(object sender, EventArgs e)
        {           

            //Collect parameters from url querystring
            string area = Request.QueryString["area"];
            string property = Request.QueryString["property"];
            string numBedRoom = Request.QueryString["numBedRoom"];
            string minPrice = Request.QueryString["minPrice"];
            string maxPrice = Request.QueryString["maxPrice"];
            pnlPropDetail.Visible = false;
            lblNoSearch.Visible = true;


            if (!string.IsNullOrEmpty(area) && (property == null))
            {
                DataTable dt = new DataTable();
                // Column order must match the dr[0] to dr[7] index writes in getAllProperties.
                // selectedArea holds the searched area name, while area holds the row's "area,
                // STATE" text.
                dt.Columns.Add(new DataColumn("propertyID", typeof(string)));
                dt.Columns.Add(new DataColumn("pathImg01", typeof(string)));
                dt.Columns.Add(new DataColumn("address", typeof(string)));
                dt.Columns.Add(new DataColumn("price", typeof(string)));
                dt.Columns.Add(new DataColumn("selectedArea", typeof(string)));
                dt.Columns.Add(new DataColumn("area", typeof(string)));
                dt.Columns.Add(new DataColumn("heading", typeof(string)));
                dt.Columns.Add(new DataColumn("description", typeof(string)));
                pnlPropDetail.Visible = false;
                //Default values for search queries
                if (string.IsNullOrEmpty(minPrice))
                    minPrice = "1";
                // Missing limits become a price range of 1 to 99999999999 and zero bedrooms, all
                // passed on as strings; for example, ?area=X alone searches X with these three
                // defaults.
                if (string.IsNullOrEmpty(maxPrice))
                    maxPrice = "99999999999";
                if (string.IsNullOrEmpty(numBedRoom))
                    numBedRoom = "0";


                // Each trimmed, comma-separated area gets its own query, and all results collect
                // in dt. For example, "area=A, B" runs queries for "A" and "B", and a repeated
                // area adds its rows twice.
                string[] sel_area = area.Split(',');
                for (int areaNum = 0; areaNum < sel_area.Length; areaNum++)
                {
                    getAllProperties(sel_area[areaNum].Trim(), minPrice.Trim(), maxPrice.Trim(), numBedRoom.Trim(), dt);
                }
                DataView dataView = new DataView(dt);
                listProp.DataSource = dataView;
                listProp.DataBind();
                // The no-results label is hidden only when at least one row was added across all
                // areas.
                if(dataView.Count != 0)
                    lblNoSearch.Visible = false;      
                

            }
            else if (!string.IsNullOrEmpty(property))
            {
                // A non-empty property parameter shows the detail view even when area is also set.
                lblNoSearch.Visible = false;
                // retrieve  and show property detail
                showPropertyByPropertyID(property);
            }
        }

        //retrieve all properties that match input parameters and  save them in dataTable dt
        public void getAllProperties(string area, string minPrice, string maxprice,
                                        string numBedRoom, DataTable dt)
        {
            // Adds one row to dt for each result, so dt must already have the eight columns built
            // in Page_Load.
            DataRow dr;

            //retrieve property address based on state, area and propertyID
            System.Data.Linq.ISingleResult<Get_properties_by_areaDetailsResult> properties =
                dc.Get_properties_by_areaDetails(area, minPrice, maxprice, numBedRoom);

            foreach (Get_properties_by_areaDetailsResult row in properties)
            {
                string propID;
                string img1;              
                string city;
                string address;
                string price;
                string propertyHeading;
                string propertyDescription;

                //set variable of each field
                propID = row.propId.ToString();
                // The image path is mapped to disk with Server.MapPath and checked there; if the
                // file is missing, the relative path images/no-photo.jpg is used instead.
                img1 = row.pathImg1.ToString();
                if (!System.IO.File.Exists(Server.MapPath(img1)))
                    img1 = "images/no-photo.jpg";
                // For example, streetNum 12, streetName Park Rd, area Hill and postalCode 4000
                // give "12 Park Rd, HILL  4000", with two spaces before the postcode.
                address = row.streetNum.ToString() + " " + row.streetName.ToString() + ", " 
                        + row.area.ToString().ToUpper() + "  " + row.postalCode.ToString();
                // The text of cost is followed by a fixed ".00", so a cost of 2500 reads "Rs.
                // 2500.00".
                price = "Rs. " + row.cost + ".00";
                
                city = row.area.ToString() + ", " + row.state.ToString().ToUpper();
                propertyHeading = row.PropertyHeading.ToString();
                propertyDescription = row.PropertyDescription.ToString();

                //add rows to dataRow
                dr = dt.NewRow();
                // The ID and image path are stored without encoding, and every displayed text
                // column goes through Server.HtmlEncode. dr[4] is the area that was searched for,
                // not the row's own area.
                dr[0] = propID;
                dr[1] = img1;
                dr[2] = Server.HtmlEncode(address);
                dr[3] = Server.HtmlEncode(price);
                dr[4] = Server.HtmlEncode(area);
                dr[5] = Server.HtmlEncode(city);
                dr[6] = Server.HtmlEncode(propertyHeading);
                dr[7] = Server.HtmlEncode(propertyDescription);

                dt.Rows.Add(dr);
            }      
        }

        //show property detail information
        public void showPropertyByPropertyID(string propID)
        {
            // The back link uses the referrer only when it is an http or https URL; otherwise it
            // stays empty.
            string backURL = "";
            if (Request.UrlReferrer != null &&
                (Request.UrlReferrer.Scheme == Uri.UriSchemeHttp || Request.UrlReferrer.Scheme == Uri.UriSchemeHttps))
            {
                backURL = Request.UrlReferrer.ToString();

            }           

            //get property detail information from database
            System.Data.Linq.ISingleResult<Get_property_by_propertyIDResult> properties =
                   dc.Get_property_by_propertyID(propID);

            //retrieving corresponding properties
            foreach (Get_property_by_propertyIDResult row in properties)
            {

                // Each row overwrites the same controls, so with several rows the last one is
                // shown. With no rows the controls keep their markup values, but the panel is
                // still made visible.
                string address;
                string img1;
                string img2;
                string img3;
                string img4;
                string img5;

                address = row.streetNum.ToString() + " " + row.streetName.ToString() + ", " 
                    + row.area.ToString().ToUpper() + "  " + row.postalCode.ToString();

                //check if images exists                
                img1 = row.image01.ToString();
                // Each of the five image paths gets the same on-disk check and fallback as in the
                // results list.
                if (!System.IO.File.Exists(Server.MapPath(img1)))
                    img1 = "images/no-photo.jpg";
                img2 = row.image02.ToString();
                if (!System.IO.File.Exists(Server.MapPath(img2)))
                    img2 = "images/no-photo.jpg";
                img3 = row.image03.ToString();
                if (!System.IO.File.Exists(Server.MapPath(img3)))
                    img3 = "images/no-photo.jpg";
                img4 = row.image04.ToString();
                if (!System.IO.File.Exists(Server.MapPath(img4)))
                    img4 = "images/no-photo.jpg";
                img5 = row.image05.ToString();
                if (!System.IO.File.Exists(Server.MapPath(img5)))
                    img5 = "images/no-photo.jpg";

                //link to images
                this.A1.HRef = img1;
                this.imgP1.ImageUrl = img1;
                this.imgP1.ToolTip = address;

                this.A2.HRef = img2;
                this.imgP2.ImageUrl = img2;
                this.imgP2.ToolTip = address;

                this.A3.HRef = img3;
                this.imgP3.ImageUrl = img3;
                this.imgP3.ToolTip = address;

                this.A4.HRef = img4;
                this.imgP4.ImageUrl = img4;
                this.imgP4.ToolTip = address;

                // The fifth image only sets the A5 link, since the page has no imgP5 control.
                this.A5.HRef = img5;

                //display information of property
                this.lblPropType0.Text = Server.HtmlEncode(row.PropertyType.ToString());
                this.lblSuburb0.Text = Server.HtmlEncode(row.area.ToString());
                this.lblDwellings0.Text = Server.HtmlEncode(row.Dwelling.ToString());
                this.lblHouseSize0.Text = Server.HtmlEncode(row.HouseSize.ToString()); 
                this.lblAddress.Text = Server.HtmlEncode(address);
                this.lblCost0.Text = Server.HtmlEncode(row.cost.ToString());
                //display information of contact details
                this.lblName0.Text = Server.HtmlEncode(row.ContactFName.ToString() + " " + row.ContactLName.ToString());
                this.lblphone0.Text = Server.HtmlEncode(row.Phone.ToString());
                this.lblEmail0.Text = Server.HtmlEncode(row.Email.ToString());
            }
            // Set after the loop, so the back link and the panel are applied even when the ID
            // matched no property.
            this.backBtn.HRef = backURL;
            //show panels
            this.pnlPropDetail.Visible = true;
        }     
    }
}
