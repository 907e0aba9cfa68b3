/*
 * Shows a read-only preview of a property ad whose details were gathered earlier into session
 * state, and writes it to the database when the landlord submits or saves it. Page_Load copies the
 * landlord's own details from session into this page's properties and fills the preview labels,
 * showing a house panel or a land panel by property type. btnSubmitAd_Click and btnSave_Click run
 * after Page_Load in the same request and share one flow: an empty propertyID in session means a
 * new ad, which gets fresh random IDs and insert calls, while a non-empty one means an update of
 * an existing ad. Both handlers call GetDetails for the shared ad fields and createImageFolder to
 * move uploaded pictures and record their paths. Submit writes the inventory status Completed;
 * save writes Incomplete.
 */
namespace OPMS_V1.Public
{
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.IO;
    using OPMS_V1.BOL;
    using OPMS_V1.DOL;

    public partial class PreviewAd : System.Web.UI.Page
    {
        /*Var declaration-Global*/
        #region Global Variables

        Advertisement advertise = new Advertisement();
        /// <summary>
        /// Receives the inventory lookup from advertise.Get_InventoryID in the update paths; the
        /// empty DataSet made here is replaced before it is read. advertise, declared above, also
        /// draws and checks the random property and inventory IDs.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Every database write on this page goes through dc: the landlord, home, land and
        /// inventory inserts and updates, and the image path insert.
        /// </summary>
        private S_PDataContext dc = new S_PDataContext();

        /// <summary>
        /// The landlord's own details plus the recordExists flag. Page_Load fills the landlord
        /// values from session on every request, and the click handlers read them later in that
        /// same request. A new page object is built per request, so nothing set here carries over
        /// to the next click.
        /// </summary>
        private string _landLID, _Fname, _Lname, _Sex, _DOB, _Phone, _StreetNum, _StreetName, _Post, _Area, _State, _Email, _login, _rec;
        /// <summary>
        /// Home specifics (beds to year built) and land specifics (number of homes to sides). Only
        /// one group is filled per click, chosen by the property type label, and some empty or zero
        /// session values are turned into null before the writes.
        /// </summary>
        private string _beds, _bath, _flrNo, _hSize, _yrBuilt, _homeNo, _frontage, _depth, _StrFacing, _strWidth, _sides;
        /// <summary>
        /// Identity and address of the advertised property. _AdStreetNo and _AdStreetName come from
        /// the StreetNo and StreetName session keys, which are separate from the landlord's
        /// LStreetNum and LStreetName keys.
        /// </summary>
        private string _pID, _pName, _pNo, _AdStreetNo, _AdStreetName, _AreaID;
        /// <summary>
        /// Price, type, text and status of the ad, set by GetDetails. Fixed price and range bounds
        /// are independent: an empty one is passed as null, so an ad with only a fixed price sends
        /// null for both range bounds.
        /// </summary>
        private string _fixedPrice, _priceFrm, _priceTO, _bond, _pType, _dwell, _heading, _desc, _status;
        /// <summary>
        /// Contact details shown on the ad, copied by GetDetails from the FirstName, LastName,
        /// ContactMethod, Email and Phone session keys.
        /// </summary>
        private string _cFName, _cLName, _cMethod, _cEmail, _cPhone;
        /// <summary>
        /// Inventory record ID: drawn fresh as "Inv" plus a random value for a new ad when the
        /// session has none, or read back through Get_InventoryID when an existing ad is updated.
        /// </summary>
        private string _inventoryID;

        /// <summary>
        /// Each property below only wraps its field; none validates or converts, so every value
        /// reaches the dc calls as the raw session string or as null.
        /// </summary>
        public string LandLordID
        {
            get { return _landLID; }
            set { _landLID = value; }
        }
        public string FirstName
        {
            get { return _Fname; }
            set { _Fname = value; }
        }
        public string LastName
        {
            get { return _Lname; }
            set { _Lname = value; }
        }
        public string Sex
        {
            get { return _Sex; }
            set { _Sex = value; }
        }
        public string DOB
        {
            get { return _DOB; }
            set { _DOB = value; }
        }
        public string Phone
        {
            get { return _Phone; }
            set { _Phone = value; }
        }
        public string StreetNum
        {
            get { return _StreetNum; }
            set { _StreetNum = value; }
        }
        public string StreetName
        {
            get { return _StreetName; }
            set { _StreetName = value; }
        }
        public string PostCode
        {
            get { return _Post; }
            set { _Post = value; }
        }
        public string Area
        {
            get { return _Area; }
            set { _Area = value; }
        }
        public string State
        {
            get { return _State; }
            set { _State = value; }
        }
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        public string LoginID
        {
            get { return _login; }
            set { _login = value; }
        }
        /// <summary>
        /// Holds the recordExists session value. Only the exact string "false" triggers
        /// Insert_LandlordPDetails, so any other value, including "False" or an empty string, skips
        /// the landlord insert.
        /// </summary>
        public string RecordExists
        {
            get { return _rec; }
            set { _rec = value; }
        }

        /*Property*/
        public string Bedroom
        {
            get { return _beds; }
            set { _beds = value; }
        }
        public string Bathroom
        {
            get { return _bath; }
            set { _bath = value; }
        }
        public string FloorLevel
        {
            get { return _flrNo; }
            set { _flrNo = value; }
        }
        public string HouseSize
        {
            get { return _hSize; }
            set { _hSize = value; }
        }
        public string yearBuilt
        {
            get { return _yrBuilt; }
            set { _yrBuilt = value; }
        }
        //Land
        public string NumHomes
        {
            get { return _homeNo; }
            set { _homeNo = value; }
        }
        /// <summary>
        /// Frontage, Depth and StreetFacing are passed through even when empty; in the handlers
        /// only NumHomes and StreetWidth are mapped to null.
        /// </summary>
        public string Frontage
        {
            get { return _frontage; }
            set { _frontage = value; }
        }
        public string Depth
        {
            get { return _depth; }
            set { _depth = value; }
        }
        public string StreetFacing
        {
            get { return _StrFacing; }
            set { _StrFacing = value; }
        }
        public string StreetWidth
        {
            get { return _strWidth; }
            set { _strWidth = value; }
        }
        public string Sides
        {
            get { return _sides; }
            set { _sides = value; }
        }

        /*Advertisement - Personal Information*/
        public string PropertyID
        {
            get { return _pID; }
            set { _pID = value; }
        }
        public string PropertyName
        {
            get { return _pName; }
            set { _pName = value; }
        }

        public string PropertyNo
        {
            get { return _pNo; }
            set { _pNo = value; }
        }
        public string AdStreetNum
        {
            get { return _AdStreetNo; }
            set { _AdStreetNo = value; }
        }
        public string AdStreetName
        {
            get { return _AdStreetName; }
            set { _AdStreetName = value; }
        }
        public string AreaID
        {
            get { return _AreaID; }
            set { _AreaID = value; }
        }
        /// <summary>
        /// With a non-empty fixed price the preview shows it and hides the range, but the writes
        /// still receive all three price values.
        /// </summary>
        public string FixedPrice
        {
            get { return _fixedPrice; }
            set { _fixedPrice = value; }
        }
        public string PriceRangeFrom
        {
            get { return _priceFrm; }
            set { _priceFrm = value; }
        }
        public string PriceRangeTo
        {
            get { return _priceTO; }
            set { _priceTO = value; }
        }
        public string Bond
        {
            get { return _bond; }
            set { _bond = value; }
        }
        public string PropertyType
        {
            get { return _pType; }
            set { _pType = value; }
        }
        public string Dwelling
        {
            get { return _dwell; }
            set { _dwell = value; }
        }
        public string Heading
        {
            get { return _heading; }
            set { _heading = value; }
        }
        public string Description
        {
            get { return _desc; }
            set { _desc = value; }
        }
        public string ContactFName
        {
            get { return _cFName; }
            set { _cFName = value; }
        }
        public string ContactLName
        {
            get { return _cLName; }
            set { _cLName = value; }
        }
        public string ContactMethod
        {
            get { return _cMethod; }
            set { _cMethod = value; }
        }
        public string ContactEmail
        {
            get { return _cEmail; }
            set { _cEmail = value; }
        }
        public string ContactPhone
        {
            get { return _cPhone; }
            set { _cPhone = value; }
        }
        /// <summary>
        /// Filled from the PropertyStatus session key, the same value lblStatus shows; it is the
        /// ad's status, separate from the Completed or Incomplete inventory status.
        /// </summary>
        public string AvailbilityStatus
        {
            get { return _status; }
            set { _status = value; }
        }
        public string InventoryID
        {
            get { return _inventoryID; }
            set { _inventoryID = value; }
        }

        #endregion
        /// <summary>
        /// Runs on the first load and on every postback, before the button handlers, so it both
        /// renders the preview and loads the landlord properties those handlers read. Hiding both
        /// result labels first means a message shows only for the click that set it in this
        /// request.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            lblCompleted.Visible = false;
            lblError.Visible = false;

            /*LandLord Information*/
            LandLordID = Session["LogLandLordID"].ToString();
            // Every landlord key and TaskID must be in session. These reads sit outside the try
            // below, so a missing one raises an exception here rather than redirecting to the
            // error page.
            FirstName = Session["LFname"].ToString();
            LastName = Session["LLname"].ToString();
            Sex = Session["Lsex"].ToString();
            DOB = Session["LDOB"].ToString();
            Phone = Session["LPhone"].ToString();
            StreetNum = Session["LStreetNum"].ToString();
            StreetName = Session["LStreetName"].ToString();
            PostCode = Session["LPostCode"].ToString();
            Area = Session["LArea"].ToString();
            State = Session["LState"].ToString();
            Email = Session["LEmail"].ToString();
            LoginID = Session["user"].ToString();
            // The preview shows picture 1 from the temporary TaskID folder; createImageFolder
            // repoints it at the propertyID folder once the pictures are moved.
            imgPreview.ImageUrl = "~/propImages/" + Session["TaskID"].ToString() + "/1.jpg";
            /*Checks for loss of sessions*/
            if (Session["Area"].Equals("") && Session["PostCode"].Equals("") && Session["State"].Equals(""))
            {
                // All three location keys empty is taken as a lost session. statusPage records
                // that the user was in the ad flow, and SelfService opens with Mode=Ad.
                // Response.Redirect ends the request, so nothing below runs.
                Session["statusPage"] = "Ad";

                Response.Redirect("~\\Public\\SelfService.aspx?Mode=Ad");
            }
            // Any exception from here on, such as a missing session key, sends the user to the
            // error page.
            try
            {
                // Joins the address in this order: property name, property number, street name,
                // street number, area, postcode, state. For example "Villa", "2", "High St", "10",
                // "Kew", "3101", "VIC" give "Villa 2 High St 10 Kew, 3101, VIC"; an empty part
                // leaves a doubled space.
                lnkAddress.Text = HttpUtility.HtmlEncode(Session["PropertyName"].ToString() + " " + Session["PropertyNo"].ToString() + " "
                                                                    + Session["StreetName"].ToString() + " "
                                                                    + Session["StreetNo"].ToString() + " "
                                                                    + Session["Area"].ToString() + ", "
                                                                    + Session["PostCode"].ToString() + ", "
                                                                    + Session["State"].ToString());

                lblHeadingResult.Text = HttpUtility.HtmlEncode(Session["Heading"].ToString());

                // Copies text that is already encoded, so it is not encoded again; a second encode
                // would show entities such as &amp; literally.
                lblHeadingSummary.Text = lblHeadingResult.Text;

                // The description box is display-only here, and its panel appears only when the
                // description is non-empty.
                txtDescription.Enabled = false;
                if (Session["Description"].ToString() != "")
                {
                    pnlDescriptionDetails.Visible = true;
                    txtDescription.Text = Session["Description"].ToString();
                }
                else
                {
                    pnlDescriptionDetails.Visible = false;
                }

                lblDwelling.Text = HttpUtility.HtmlEncode(Session["Dwellings"].ToString());
                lblStatus.Text = HttpUtility.HtmlEncode(Session["PropertyStatus"].ToString());

                lblPropertyID.Text = HttpUtility.HtmlEncode(Session["propertyID"].ToString());

                // A non-empty FixedPrice wins; otherwise the range is shown as from and to joined
                // by a comma, so "300" and "350" give "300, 350". With both range values empty the
                // label shows just ", ".
                if (!Session["FixedPrice"].Equals(""))
                {
                    lblPrice.Text = HttpUtility.HtmlEncode(Session["FixedPrice"].ToString());
                }
                else
                {
                    lblPrice.Text = HttpUtility.HtmlEncode(Session["PriceRangeFrom"].ToString() + ", " + Session["PriceRangeTo"].ToString());
                }


                /*General*/
                lblPropertyType.Text = HttpUtility.HtmlEncode(Session["PropertyType"].ToString());
                // lblPropertyType, set just above, is what the house/land test below and both
                // button handlers check. Encoding leaves the plain word Land unchanged, so the
                // exact comparison still matches; any other text counts as a home.
                lblSuburb.Text = HttpUtility.HtmlEncode(Session["Area"].ToString());
                lblState.Text = HttpUtility.HtmlEncode(Session["State"].ToString());

                /*Specifics*/
                if (lblPropertyType.Text != "Land")
                {
                    //Modify the dwelling panel
                    pnlLand.Visible = false;
                    pnlHouse.Visible = true;

                    /*Home*/
                    lblBedroom.Text = HttpUtility.HtmlEncode(Session["BedroomNo"].ToString());
                    lblBathroom.Text = HttpUtility.HtmlEncode(Session["BathroomNo"].ToString());
                    lblFloors.Text = HttpUtility.HtmlEncode(Session["FloorNo"].ToString());
                    lblSize.Text = HttpUtility.HtmlEncode(Session["HouseSize"].ToString());
                    // An empty YearBuilt hides its whole panel instead of showing a blank value.
                    if (Session["YearBuilt"].ToString().Equals(""))
                    {
                        pnlYearbuilt.Visible = false;
                    }
                    else
                    {
                        lblyearBuilt.Text = HttpUtility.HtmlEncode(Session["YearBuilt"].ToString());
                    }
                }
                else
                {
                    //Modify the dwelling panel
                    pnlHouse.Visible = false;
                    pnlLand.Visible = true;
                    // The land panel is given a fixed top offset when it is shown in place of the
                    // house panel.
                    pnlLand.Style.Add("top", "133px;");

                    /*Land*/
                    lblHomeNo.Text = HttpUtility.HtmlEncode(Session["NumberHomes"].ToString());
                    // A non-empty Standard value is shown as the sides; otherwise NonStandard is
                    // shown. The handlers make the same choice when the land data is written.
                    if (Session["Standard"].ToString() != "" && Session["Standard"].ToString() != null)
                    {
                        lblSides.Text = HttpUtility.HtmlEncode(Session["Standard"].ToString());
                    }
                    else
                    {
                        lblSides.Text = HttpUtility.HtmlEncode(Session["NonStandard"].ToString());
                    }
                    lblFrontage.Text = HttpUtility.HtmlEncode(Session["Frontage"].ToString());
                    lblDepth.Text = HttpUtility.HtmlEncode(Session["Depth"].ToString());
                    lblStreetFacing.Text = HttpUtility.HtmlEncode(Session["StreetFacing"].ToString());
                    lblStreetWidth.Text = HttpUtility.HtmlEncode(Session["StreetWidth"].ToString());
                }

                /*Owner/Landlord Information*/
                lblName.Text = HttpUtility.HtmlEncode(Session["FirstName"].ToString() + " " + Session["LastName"].ToString());
                // The owner block shows the ad's contact keys (FirstName, LastName, ContactMethod,
                // Email, Phone), not the landlord keys read at the top; GetDetails sends these
                // same keys as the contact fields.
                lblMethod.Text = HttpUtility.HtmlEncode(Session["ContactMethod"].ToString());
                lblEmail.Text = HttpUtility.HtmlEncode(Session["Email"].ToString());
                lblPhone.Text = HttpUtility.HtmlEncode(Session["Phone"].ToString());

                /*Agent Information*/
                lblAgents.Text = "Causual";
            }
            catch (Exception Ex)
            {
                // Response.Redirect ends the request here, so a partly filled preview is not
                // rendered.
                Response.Redirect("~//ErrorHandling//ErrorPage.aspx");
            }
        }

        /*The temporary image folder is changed after the advertisement is approved/completed*/
        protected bool createImageFolder()
        {
            // Always returns true; failures surface only as exceptions from moving the pictures
            // or from Insert_ImagePath.
            /*Get the absolute of the propImages folder on Server*/
            string strProvSaveFolder = Server.MapPath("../propImages");

            /*Variable that stores the folder abosulte path*/
            string strTempFolder = strProvSaveFolder + "/" + Session["TaskID"].ToString();

            /*Propert image path*/
            string propertyID = Session["propertyID"].ToString();
            // The five stored paths are the fixed names 1.jpg to 5.jpg under the property's
            // folder, rooted at the site; they are recorded whether or not that many pictures were
            // uploaded.
            string houseImage = "/propImages/" + propertyID + "/1.jpg";
            string houseImage2 = "/propImages/" + propertyID + "/2.jpg";
            string houseImage3 = "/propImages/" + propertyID + "/3.jpg";
            string houseImage4 = "/propImages/" + propertyID + "/4.jpg";
            string houseImage5 = "/propImages/" + propertyID + "/5.jpg";


            /*If the property has the folder with the designated task/advertise ID, then create a folder, move the images from the temporary folder*/
            if (Directory.Exists(strTempFolder))
            {
                // This moves the pictures from the temporary folder named by TaskID into the folder
                // named by propertyID, where an edited ad's new pictures replace those of the same
                // number. When the TaskID folder is gone, nothing is moved.
                string strPropFolder = strProvSaveFolder + "//" + Session["propertyID"];
                // CreateDirectory leaves an existing folder as it is, so on an update the
                // property's folder is simply reused.
                Directory.CreateDirectory(strPropFolder);
                foreach (string image in Directory.GetFiles(strTempFolder))
                {
                    // Overwrite is on, so a file of the same name already in the property folder
                    // is replaced rather than raising an error.
                    File.Copy(image, Path.Combine(strPropFolder, Path.GetFileName(image)), true);
                }
                // The temporary folder is removed with its contents after copying, so a later call
                // for the same TaskID finds no folder and skips the move.
                Directory.Delete(strTempFolder, true);
            }

            // The preview now points at the property folder, where picture 1 lives after the move.
            imgPreview.ImageUrl = "~/propImages/" + propertyID + "/1.jpg";

            // Called on every insert and update, so the image paths are written again each time
            // the ad is stored. It runs after the move and is skipped if the move throws.
            dc.Insert_ImagePath(propertyID, houseImage, houseImage2, houseImage3, houseImage4, houseImage5);
            return true;
        }

        /// <summary>
        /// Publishes the ad with inventory status Completed. An empty propertyID in session selects
        /// the insert path; any other value is taken as an existing ad and updated. Errors are
        /// caught in stages, so a failed landlord insert still lets the property write go ahead,
        /// and the outcome is shown only through lblError and lblCompleted.
        /// </summary>
        protected void btnSubmitAd_Click(object sender, EventArgs e)
        {
            bool isFinished = false;
            // Session["propertyID"] must exist. It is set to "" after each completed home insert,
            // so the next click starts a new insert.
            if (Session["propertyID"].ToString() == "" || Session["propertyID"].ToString() == null)
            {
                /*Generate a random propertyID*/
                string _Random;
                do
                {
                    // Draws again while checkPropertyId returns true for the draw, so the loop
                    // ends on the first value it reports false for; the stored ID is that value
                    // with "prop" in front.
                    _Random = advertise.RandomProperty();

                } while (advertise.checkPropertyId(_Random));
                //Set the ID session
                Session["propertyID"] = "prop" + _Random;

                //if the inventory ID is blank
                if (Session["InventoryID"].ToString().Equals(""))
                {
                    // A fresh inventory ID is drawn only when the session has none; a non-empty
                    // InventoryID left from an earlier ad is reused as it stands.
                    string _Random2;
                    do
                    {
                        _Random2 = advertise.RandomInventoryID();

                    } while (advertise.checkInventoryID(_Random2));
                    Session["InventoryID"] = "Inv" + _Random2;


                    InventoryID = Session["InventoryID"].ToString();
                }
                else
                {
                    InventoryID = Session["InventoryID"].ToString();
                }


                /*If LandLord exsists in the database, then don't insert.*/
                RecordExists = Session["recordExists"].ToString();

                // The landlord row is inserted only when the earlier lookup stored "false". A
                // failure here shows lblError, but the property insert below still runs.
                if (RecordExists.Equals("false"))
                {
                    try
                    {
                        dc.Insert_LandlordPDetails(LandLordID, LoginID, FirstName, LastName, Sex, DOB, Phone, StreetNum, StreetName, PostCode, Area, State, Email);
                    }
                    catch (Exception Ex)
                    {
                       
                        lblError.Visible = true;
                    }
                }
                /*Inserts values in the respective table so this data can be used for approval/rejection*/
                try
                {
                    /*Set values for variables used for insertion of House data*/
                    PropertyID = Session["propertyID"].ToString();

                    // Uses the type label set by Page_Load in this request to choose the home
                    // writes or the land writes.
                    if (lblPropertyType.Text != "Land")
                    {
                        // GetDetails fills the shared ad fields first; the home-only fields
                        // follow.
                        GetDetails();
                        Bedroom = Session["BedroomNo"].ToString();
                        Bathroom = Session["BathroomNo"].ToString();
                        FloorLevel = Session["FloorNo"].ToString();
                        HouseSize = Session["HouseSize"].ToString();

                        if (Session["YearBuilt"].ToString().Equals(""))
                        {
                            yearBuilt = null;
                        }
                        else
                        {
                            yearBuilt = Session["YearBuilt"].ToString();
                        }
                        // Pictures are moved and their paths recorded before the home row is
                        // inserted, while Session["propertyID"] still holds the new ID that
                        // createImageFolder reads. An exception here or in the inserts goes to the
                        // outer catch and leaves propertyID set, so a retry takes the update path.
                        createImageFolder();

                        /*Insert values in homes table when the user is creating a new pdvertisement*/
                        dc.Insert_HomeDetails(PropertyID, LandLordID, PropertyName, PropertyNo, AdStreetNum, AdStreetName, AreaID, FixedPrice, PriceRangeFrom, PriceRangeTo,
                            Bond, PropertyType, Bedroom, Bathroom, FloorLevel, HouseSize, yearBuilt, AvailbilityStatus, Dwelling, Heading, Description, ContactFName, ContactLName,
                            ContactMethod, ContactEmail, ContactPhone);

                        // Completed is the status this handler records; btnSave_Click records
                        // Incomplete at the same point.
                        string _inventoryStatus = "Completed";
                        //insert into Inventory Table
                        dc.Insert_LandLordInventory(InventoryID, LandLordID, PropertyID, _inventoryStatus, PropertyType);

                        Session["propertyID"] = ""; //Reset the session for new property to be created. So that we don't have multiple duplicate sessions.

                    }
                    else
                    {
                        GetDetails();
                        if (Session["NumberHomes"].ToString().Equals(""))
                        {
                            NumHomes = null;
                        }
                        else
                        {
                            NumHomes = Session["NumberHomes"].ToString();
                        }
                        // Sides takes Standard when non-empty, else NonStandard, matching the
                        // preview.
                        if (Session["Standard"].ToString() != "")
                        {
                            Sides = Session["Standard"].ToString();
                        }
                        else
                        {

                            Sides = Session["NonStandard"].ToString();
                        }
                        Frontage = Session["Frontage"].ToString();
                        Depth = Session["Depth"].ToString();
                        StreetFacing = Session["StreetFacing"].ToString();
                        // A StreetWidth of exactly "0" is passed as null, while an empty string
                        // passes through as ""; NumberHomes above works the other way and nulls
                        // only the empty string.
                        if (Session["StreetWidth"].ToString().Equals("0"))
                        {
                            StreetWidth = null;
                        }
                        else
                        {
                            StreetWidth = Session["StreetWidth"].ToString();
                        }

                        // The land writes have their own catch: a failure here shows the error
                        // label, lblCompleted stays hidden and propertyID is not cleared.
                        try
                        {
                            createImageFolder();
                            /*Insert values in land table when the user is creating a new pdvertisement*/
                            dc.Insert_LandDetails(PropertyID, LandLordID, PropertyName, PropertyNo, AdStreetNum, AdStreetName, AreaID, FixedPrice, PriceRangeFrom, PriceRangeTo, Bond, PropertyType,
                                NumHomes, Frontage, Depth, StreetFacing, StreetWidth, AvailbilityStatus, Sides, Dwelling, Heading, Description, ContactFName, ContactLName,
                                ContactMethod, ContactEmail, ContactPhone);

                            string _inventoryStatus = "Completed";
                            //insert into Inventory Table
                            dc.Insert_LandLordInventory(InventoryID, LandLordID, PropertyID, _inventoryStatus, PropertyType);
                            isFinished = true;
                        }

                        catch (Exception Ex)
                        {
                            isFinished = false;
                            lblError.Visible = true;
                        }
                        // isFinished is true only if the image move and both land writes all
                        // returned, so a failed land write leaves propertyID set and shows only
                        // lblError.
                        if (isFinished)
                        {
                            lblCompleted.Visible = true;

                            Session["propertyID"] = ""; //Reset the session for new property to be created. So that we don't have multiple duplicate sessions.
                        }

                    }
                }
                catch (Exception Ex)
                {
                    lblError.Visible = true;
                }

            }
            else
            {
                /*Update advertisement is the user clicked update*/
                PropertyID = Session["propertyID"].ToString();
                //Get InventoryID
                ds = advertise.Get_InventoryID(PropertyID);

                // LandLordID is read again from the same key Page_Load used, so the update writes
                // use the logged-in landlord.
                LandLordID = Session["LogLandLordID"].ToString();
                // The first column of the first row returned by Get_InventoryID is taken as the
                // inventory ID. With no row, an earlier insert of this ad failed: the error label
                // shows and propertyID is cleared, so the next click inserts the ad anew.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    Session["propertyID"] = "";
                    lblError.Visible = true;
                    return;
                }
                InventoryID = ds.Tables[0].Rows[0][0].ToString();


                /*Set the inventoryID session*/
                Session["InventoryID"] = InventoryID;
                /*If LandLord exsists in the database, then don't insert.*/
                RecordExists = Session["recordExists"].ToString();

                // The same landlord insert rule as the insert path; it also runs on updates while
                // recordExists is still "false".
                if (RecordExists.Equals("false"))
                {
                    try
                    {
                        dc.Insert_LandlordPDetails(LandLordID, LoginID, FirstName, LastName, Sex, DOB, Phone, StreetNum, StreetName, PostCode, Area, State, Email);
                    }
                    catch (Exception Ex)
                    {
                        lblError.Visible = true;
                    }
                }
                /*Inserts values in the respective table so this data can be used for approval/rejection*/
                try
                {
                    /*Set values for variables used for insertion of House data*/
                    PropertyID = Session["propertyID"].ToString();

                    if (lblPropertyType.Text != "Land")
                    {
                        GetDetails();
                        Bedroom = Session["BedroomNo"].ToString();
                        Bathroom = Session["BathroomNo"].ToString();
                        FloorLevel = Session["FloorNo"].ToString();
                        HouseSize = Session["HouseSize"].ToString();

                        if (Session["YearBuilt"].ToString().Equals(""))
                        {
                            yearBuilt = null;
                        }
                        else
                        {
                            yearBuilt = Session["YearBuilt"].ToString();
                        }

                        // Runs before the home update; as on insert, the five image paths are
                        // recorded again through Insert_ImagePath.
                        createImageFolder();
                        /*Update values in homes table when the user is updating an advertisement*/
                        dc.Update_Home_Details(PropertyID, LandLordID, PropertyName, PropertyNo, AdStreetNum, AdStreetName, AreaID, FixedPrice, PriceRangeFrom, PriceRangeTo,
                            Bond, PropertyType, Bedroom, Bathroom, FloorLevel, HouseSize, yearBuilt, AvailbilityStatus, Dwelling, Heading, Description, ContactFName, ContactLName,
                            ContactMethod, ContactEmail, ContactPhone);
                        // Update_Inventory_Details takes landlord, property, status and type but
                        // no InventoryID; the value read above only goes into session.
                        string _inventoryStatus = "Completed";
                        //update Inventory Table
                        dc.Update_Inventory_Details(LandLordID, PropertyID, _inventoryStatus, PropertyType);
                        Session["propertyID"] = ""; //Reset the session for new property to be created. So that we don't have multiple duplicate sessions.

                    }
                    else
                    {
                        GetDetails();
                        if (Session["NumberHomes"].ToString().Equals(""))
                        {
                            NumHomes = null;
                        }
                        else
                        {
                            NumHomes = Session["NumberHomes"].ToString();
                        }
                        if (Session["Standard"].ToString() != "")
                        {
                            Sides = Session["Standard"].ToString();
                        }
                        else
                        {

                            Sides = Session["NonStandard"].ToString();
                        }
                        Frontage = Session["Frontage"].ToString();
                        Depth = Session["Depth"].ToString();
                        StreetFacing = Session["StreetFacing"].ToString();
                        if (Session["StreetWidth"].ToString().Equals("0"))
                        {
                            StreetWidth = null;
                        }
                        else
                        {
                            StreetWidth = Session["StreetWidth"].ToString();
                        }

                        try
                        {
                            // A successful land update does not clear propertyID, unlike the home
                            // update, so a further click on this page updates the same ad again.
                            createImageFolder();

                            /*Update values in land table when the user is updating an advertisement*/
                            dc.Update_Land_Details(PropertyID, LandLordID, PropertyName, PropertyNo, AdStreetNum, AdStreetName, AreaID, FixedPrice, PriceRangeFrom, PriceRangeTo, Bond, PropertyType,
                                NumHomes, Frontage, Depth, StreetFacing, StreetWidth, AvailbilityStatus, Sides, Dwelling, Heading, Description, ContactFName, ContactLName,
                                ContactMethod, ContactEmail, ContactPhone);
                            string _inventoryStatus = "Completed";
                            //update Inventory Table
                            dc.Update_Inventory_Details(LandLordID, PropertyID, _inventoryStatus, PropertyType);
                            isFinished = true;
                        }

                        catch (Exception Ex)
                        {
                            isFinished = false;
                            lblError.Visible = true;
                        }
                        if (isFinished)
                        {
                            lblCompleted.Visible = true;
                        }

                    }
                }
                catch (Exception Ex)
                {
                    lblError.Visible = true;
                }

            }
        }
        /*Function that gets most session details*/
        protected bool GetDetails()
        {
            // Optional fields map an empty session string to null: PropertyName, PropertyNo,
            // StreetNo, FixedPrice, PriceRangeFrom, PriceRangeTo and Bond. For example FixedPrice
            // "" with PriceRangeFrom "300" gives FixedPrice null and PriceRangeFrom "300".
            if (Session["PropertyName"].ToString().Equals(""))
            {
                PropertyName = null;
            }
            else
            {
                PropertyName = Session["PropertyName"].ToString();
            }
            if (Session["PropertyNo"].ToString().Equals(""))
            {
                PropertyNo = null;
            }
            else
            {
                PropertyNo = Session["PropertyNo"].ToString();
            }
            if (Session["StreetNo"].ToString().Equals(""))
            {
                AdStreetNum = null;
            }
            else
            {
                AdStreetNum = Session["StreetNo"].ToString();
            }

            // Street name and AreaID are copied even when empty; AdStreetName reads StreetName,
            // the ad's street, not the landlord's LStreetName.
            AdStreetName = Session["StreetName"].ToString();
            AreaID = Session["AreaID"].ToString();

            if (Session["FixedPrice"].ToString().Equals(""))
            {
                FixedPrice = null;
            }
            else
            {
                FixedPrice = Session["FixedPrice"].ToString();
            }
            if (Session["PriceRangeFrom"].ToString().Equals(""))
            {
                PriceRangeFrom = null;
            }
            else
            {
                PriceRangeFrom = Session["PriceRangeFrom"].ToString();
            }
            if (Session["PriceRangeTo"].ToString().Equals(""))
            {
                PriceRangeTo = null;
            }
            else
            {
                PriceRangeTo = Session["PriceRangeTo"].ToString();
            }
            if (Session["Bond"].ToString().Equals(""))
            {
                Bond = null;
            }
            else
            {
                Bond = Session["Bond"].ToString();
            }

            // The remaining fields are copied without null mapping, so an empty Description
            // reaches the writes as "" rather than null.
            PropertyType = Session["PropertyType"].ToString();
            AvailbilityStatus = Session["PropertyStatus"].ToString();
            Dwelling = Session["Dwellings"].ToString();
            Heading = Session["Heading"].ToString();
            Description = Session["Description"].ToString();
            ContactFName = Session["FirstName"].ToString();
            ContactLName = Session["LastName"].ToString();
            ContactMethod = Session["ContactMethod"].ToString();
            ContactEmail = Session["Email"].ToString();
            ContactPhone = Session["Phone"].ToString();
            // Returns true whenever it completes, and callers ignore the result; a missing session
            // key throws instead, which the callers' try blocks catch.
            return true;

        }
        //Saving an advertisement

        protected void btnSave_Click(object sender, EventArgs e)
        {
            // Mirrors btnSubmitAd_Click step for step; the only difference is that the inventory
            // row is written as Incomplete. A change to the flow of one handler has to be made in
            // the other to keep the two in step.
            bool isFinished = false;
            // Empty propertyID means a new ad. A new home ad clears it after saving, so saving
            // twice inserts two separate ads with fresh property IDs, both using the InventoryID
            // left in session.
            if (Session["propertyID"].ToString() == "" || Session["propertyID"].ToString() == null)
            {
                /*Generate a random propertyID*/
                string _Random;
                do
                {
                    // Same draw-and-check loop as the submit handler: it repeats while
                    // checkPropertyId returns true.
                    _Random = advertise.RandomProperty();

                } while (advertise.checkPropertyId(_Random));
                //Set the ID session
                Session["propertyID"] = "prop" + _Random;

                //if the inventory ID is blank
                if (Session["InventoryID"].ToString().Equals(""))
                {
                    string _Random2;
                    do
                    {
                        _Random2 = advertise.RandomInventoryID();

                    } while (advertise.checkInventoryID(_Random2));
                    Session["InventoryID"] = "Inv" + _Random2;


                    InventoryID = Session["InventoryID"].ToString();
                }
                else
                {
                    InventoryID = Session["InventoryID"].ToString();
                }


                /*If LandLord exsists in the database, then don't insert.*/
                RecordExists = Session["recordExists"].ToString();

                // Landlord insert follows the same rule: only the exact string "false" runs it,
                // and a failure does not stop the property insert.
                if (RecordExists.Equals("false"))
                {
                    try
                    {
                        dc.Insert_LandlordPDetails(LandLordID, LoginID, FirstName, LastName, Sex, DOB, Phone, StreetNum, StreetName, PostCode, Area, State, Email);
                    }
                    catch (Exception Ex)
                    {

                        lblError.Visible = true;
                    }
                }
                /*Inserts values in the respective table so this data can be used for approval/rejection*/
                try
                {
                    /*Set values for variables used for insertion of House data*/
                    PropertyID = Session["propertyID"].ToString();

                    // The home or land choice again rests on the label Page_Load set in this
                    // request.
                    if (lblPropertyType.Text != "Land")
                    {
                        GetDetails();
                        Bedroom = Session["BedroomNo"].ToString();
                        Bathroom = Session["BathroomNo"].ToString();
                        FloorLevel = Session["FloorNo"].ToString();
                        HouseSize = Session["HouseSize"].ToString();

                        if (Session["YearBuilt"].ToString().Equals(""))
                        {
                            yearBuilt = null;
                        }
                        else
                        {
                            yearBuilt = Session["YearBuilt"].ToString();
                        }
                        // Images are moved and their paths recorded before the home insert, while
                        // propertyID is still in session.
                        createImageFolder();

                        /*Insert values in homes table when the user is creating a new pdvertisement*/
                        dc.Insert_HomeDetails(PropertyID, LandLordID, PropertyName, PropertyNo, AdStreetNum, AdStreetName, AreaID, FixedPrice, PriceRangeFrom, PriceRangeTo,
                            Bond, PropertyType, Bedroom, Bathroom, FloorLevel, HouseSize, yearBuilt, AvailbilityStatus, Dwelling, Heading, Description, ContactFName, ContactLName,
                            ContactMethod, ContactEmail, ContactPhone);
                            /*Differs this insert query from the Approval because it is set to be incomplete*/
                        string _inventoryStatus = "Incomplete";
                        //insert into Inventory Table
                        dc.Insert_LandLordInventory(InventoryID, LandLordID, PropertyID, _inventoryStatus, PropertyType);

                        Session["propertyID"] = ""; //Reset the session for new property to be created. So that we don't have multiple duplicate sessions.

                    }
                    else
                    {
                        GetDetails();
                        if (Session["NumberHomes"].ToString().Equals(""))
                        {
                            NumHomes = null;
                        }
                        else
                        {
                            NumHomes = Session["NumberHomes"].ToString();
                        }
                        if (Session["Standard"].ToString() != "")
                        {
                            Sides = Session["Standard"].ToString();
                        }
                        else
                        {

                            Sides = Session["NonStandard"].ToString();
                        }
                        Frontage = Session["Frontage"].ToString();
                        Depth = Session["Depth"].ToString();
                        StreetFacing = Session["StreetFacing"].ToString();
                        // StreetWidth "0" becomes null here, as in the submit handler; an empty
                        // NumberHomes is likewise passed as null.
                        if (Session["StreetWidth"].ToString().Equals("0"))
                        {
                            StreetWidth = null;
                        }
                        else
                        {
                            StreetWidth = Session["StreetWidth"].ToString();
                        }

                        try
                        {
                            createImageFolder();
                            /*Insert values in land table when the user is creating a new pdvertisement*/
                            dc.Insert_LandDetails(PropertyID, LandLordID, PropertyName, PropertyNo, AdStreetNum, AdStreetName, AreaID, FixedPrice, PriceRangeFrom, PriceRangeTo, Bond, PropertyType,
                                NumHomes, Frontage, Depth, StreetFacing, StreetWidth, AvailbilityStatus, Sides, Dwelling, Heading, Description, ContactFName, ContactLName,
                                ContactMethod, ContactEmail, ContactPhone);
                            /*Differs this insert query from the Approval because it is set to be incomplete*/
                            string _inventoryStatus = "Incomplete";
                            //insert into Inventory Table
                            dc.Insert_LandLordInventory(InventoryID, LandLordID, PropertyID, _inventoryStatus, PropertyType);
                            isFinished = true;
                        }

                        catch (Exception Ex)
                        {
                            isFinished = false;
                            lblError.Visible = true;
                        }
                        // lblCompleted shows for a successful land save too, even though the
                        // inventory status written is Incomplete.
                        if (isFinished)
                        {
                            lblCompleted.Visible = true;

                            Session["propertyID"] = ""; //Reset the session for new property to be created. So that we don't have multiple duplicate sessions.
                        }

                    }
                }
                catch (Exception Ex)
                {
                    lblError.Visible = true;
                }

            }
            else
            {
                /*Update advertisement is the user clicked update*/
                PropertyID = Session["propertyID"].ToString();
                //Get InventoryID
                ds = advertise.Get_InventoryID( PropertyID);

                LandLordID = Session["LogLandLordID"].ToString();
                // With no inventory row for this propertyID the save is abandoned and propertyID
                // cleared, so the next click inserts the ad afresh, as in the submit handler.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    Session["propertyID"] = "";
                    lblError.Visible = true;
                    return;
                }
                // Only the first column of the first row is used; any further rows are ignored.
                InventoryID = ds.Tables[0].Rows[0][0].ToString();
                /*Set the inventoryID session*/
                Session["InventoryID"] = InventoryID;
                /*If LandLord exsists in the database, then don't insert.*/
                RecordExists = Session["recordExists"].ToString();

                if (RecordExists.Equals("false"))
                {
                    try
                    {
                        dc.Insert_LandlordPDetails(LandLordID, LoginID, FirstName, LastName, Sex, DOB, Phone, StreetNum, StreetName, PostCode, Area, State, Email);
                    }
                    catch (Exception Ex)
                    {
                        lblError.Visible = true;
                    }
                }
                /*Inserts values in the respective table so this data can be used for approval/rejection*/
                try
                {
                    /*Set values for variables used for insertion of House data*/
                    PropertyID = Session["propertyID"].ToString();

                    if (lblPropertyType.Text != "Land")
                    {
                        GetDetails();
                        Bedroom = Session["BedroomNo"].ToString();
                        Bathroom = Session["BathroomNo"].ToString();
                        FloorLevel = Session["FloorNo"].ToString();
                        HouseSize = Session["HouseSize"].ToString();

                        if (Session["YearBuilt"].ToString().Equals(""))
                        {
                            yearBuilt = null;
                        }
                        else
                        {
                            yearBuilt = Session["YearBuilt"].ToString();
                        }

                        // After a successful home update propertyID is cleared, so a later save of
                        // this page inserts a new ad.
                        createImageFolder();
                        /*Update values in homes table when the user is updating an advertisement*/
                        dc.Update_Home_Details(PropertyID, LandLordID, PropertyName, PropertyNo, AdStreetNum, AdStreetName, AreaID, FixedPrice, PriceRangeFrom, PriceRangeTo,
                            Bond, PropertyType, Bedroom, Bathroom, FloorLevel, HouseSize, yearBuilt, AvailbilityStatus, Dwelling, Heading, Description, ContactFName, ContactLName,
                            ContactMethod, ContactEmail, ContactPhone);
                        /*Differs this update query from the Approval because it is set to be incomplete*/
                        string _inventoryStatus = "Incomplete";
                        //update Inventory Table
                        dc.Update_Inventory_Details(LandLordID, PropertyID, _inventoryStatus, PropertyType);
                        Session["propertyID"] = ""; //Reset the session for new property to be created. So that we don't have multiple duplicate sessions.

                    }
                    else
                    {
                        GetDetails();
                        if (Session["NumberHomes"].ToString().Equals(""))
                        {
                            NumHomes = null;
                        }
                        else
                        {
                            NumHomes = Session["NumberHomes"].ToString();
                        }
                        if (Session["Standard"].ToString() != "")
                        {
                            Sides = Session["Standard"].ToString();
                        }
                        else
                        {

                            Sides = Session["NonStandard"].ToString();
                        }
                        Frontage = Session["Frontage"].ToString();
                        Depth = Session["Depth"].ToString();
                        StreetFacing = Session["StreetFacing"].ToString();
                        if (Session["StreetWidth"].ToString().Equals("0"))
                        {
                            StreetWidth = null;
                        }
                        else
                        {
                            StreetWidth = Session["StreetWidth"].ToString();
                        }

                        try
                        {
                            // A successful land update keeps propertyID, so saving again updates
                            // the same ad.
                            createImageFolder();
                            /*Update values in land table when the user is updating an advertisement*/
                            dc.Update_Land_Details(PropertyID, LandLordID, PropertyName, PropertyNo, AdStreetNum, AdStreetName, AreaID, FixedPrice, PriceRangeFrom, PriceRangeTo, Bond, PropertyType,
                                NumHomes, Frontage, Depth, StreetFacing, StreetWidth, AvailbilityStatus, Sides, Dwelling, Heading, Description, ContactFName, ContactLName,
                                ContactMethod, ContactEmail, ContactPhone);
                            /*Differs this update query from the Approval because it is set to be incomplete*/
                            string _inventoryStatus = "Incomplete";
                            //update Inventory Table
                            dc.Update_Inventory_Details(LandLordID, PropertyID, _inventoryStatus, PropertyType);
                            isFinished = true;
                        }

                        catch (Exception Ex)
                        {
                            isFinished = false;
                            lblError.Visible = true;
                        }
                        if (isFinished)
                        {
                            lblCompleted.Visible = true;
                        }

                    }
                }
                catch (Exception Ex)
                {
                    // Catches failures from GetDetails, the session reads and the home writes in
                    // the update path; only lblError reports them.
                    lblError.Visible = true;
                }

            }
        }


        
    }
}
