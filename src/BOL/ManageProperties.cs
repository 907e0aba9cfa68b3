using System;
using System.Linq;
using System.Web;
using OPMS_V1.DOL;
using System.Data.SqlClient;
using System.Data;

namespace OPMS_V1.BOL
{
    public class ManageProperties
    {
        S_PDataContext dc = new S_PDataContext();
        ListProperties list = new ListProperties();
        DataSet ds = new System.Data.DataSet();

        /// <summary>
        /// Gets the complete list of properties and returns it
        /// </summary>
        /// <returns> Returns the DataSet </returns>
        public DataSet GetDataSource()
        {
            DataSet temp = list.GetDataSource();
            return temp;
        }

        /// <summary>
        /// Gets the incomplete list of properties and returns it
        /// </summary>
        /// <returns> Returns the DataSet </returns>
        public DataSet GetIncompleteDataSource()
        {
            DataSet temp = list.GetIncompleteDataSource();
            return temp;
        }

        /// <summary>
        /// Gets the properties needed for the listview
        /// </summary>
        /// <returns> Returns the Dataset </returns>
        public DataSet GetCompletedPropertyList()
        {
            DataSet temp = list.GetCompletedPropertyList();
            return temp;

        }

        /// <summary>
        /// Gets all of the incompleted properties
        /// </summary>
        /// <returns> Returns the dataset </returns>
        public DataSet GetIncompletedProperties()
        {
            DataSet temp = list.GetIncompletedProperties();
            return temp;
        }

        /// <summary>
        /// Gets all datasets and their related data 
        /// </summary>
        /// <returns> Returns the Dataset </returns>
        public DataSet ListCompletedPropertyList()
        {
            DataSet temp = list.ListCompletedPropertyList();
            return temp;
        }

        /// <summary>
        /// Selects the incomplete properties from the database
        /// </summary>
        /// <returns> Returns the dataset </returns>
        public DataSet ListIncompletedProperties()
        {
            DataSet temp = list.ListIncompletedProperties();
            return temp;
        }

        /// <summary>
        /// Gets the home details for the property
        /// </summary>
        /// <param name="propID"> Takes the Property ID </param>
        /// <returns> Returns the dataset with the home details </returns>
        public DataSet GetEditHomeDetails(string propID)
        {
            DataSet temp = list.GetEditHomeDetails(propID);
            return temp;
        }

        /// <summary>
        /// Gets the details for the properties land
        /// </summary>
        /// <param name="propID"> Takes the Property ID </param>
        /// <returns> Returns the dataset with land details </returns>
        public DataSet GetEditLandDetails(string propID)
        {
            DataSet temp = list.GetEditLandDetails(propID);
            return temp;
        }

        /// <summary>
        /// Gets the area resulting from the AreaID passed in
        /// </summary>
        /// <param name="AreaID"> Takes the AreaID </param>
        /// <returns> Returns the Dataset </returns>
        public DataSet GetArea(string AreaID)
        {
            DataSet temp = list.GetArea(AreaID);
            return temp;
        }

        /// <summary>
        /// Gets the images for the property
        /// </summary>
        /// <param name="PropID"> Takes the Property ID </param>
        /// <returns> Returns the Dataset </returns>
        public DataSet GetImages(string PropID)
        {
            DataSet temp = list.GetImages(PropID);
            return temp;
        }

        /// <summary>
        /// Sets all criteria sessions
        /// </summary>
        /// <param name="ds"> Takes the dataset </param>
        public void createSessions(DataSet ds)
        {
            DataSet temp = new DataSet();
            //Sets the Property ID into the Sessions
            System.Web.HttpContext.Current.Session["propertyID"] = ds.Tables[0].Rows[0][0].ToString();
            //Sets the Landlord ID into the Sessions
            System.Web.HttpContext.Current.Session["landlordID"] = ds.Tables[0].Rows[0][1].ToString();
            //Sets the Property Name into the Sessions
            System.Web.HttpContext.Current.Session["PropertyName"] = ds.Tables[0].Rows[0][2].ToString();
            //Sets the Property Number into the Sessions
            System.Web.HttpContext.Current.Session["PropertyNo"] = ds.Tables[0].Rows[0][3].ToString();
            //Sets the Property's Street Number into the Sessions
            System.Web.HttpContext.Current.Session["StreetNo"] = ds.Tables[0].Rows[0][4].ToString();
            //Sets the Street Name into the Sessions
            System.Web.HttpContext.Current.Session["StreetName"] = ds.Tables[0].Rows[0][5].ToString();
            //Sets the Area ID into the Sessions
            System.Web.HttpContext.Current.Session["AreaID"] = ds.Tables[0].Rows[0][6].ToString();
            /////Gets the Area by the Area ID---------------------------
            String AreaID = System.Web.HttpContext.Current.Session["AreaID"].ToString();
            // The AreaID session value must already be set, because it is read back here to look
            // up the area, postcode and state.
            temp = GetArea(AreaID);
            //Sets the area into a session
            System.Web.HttpContext.Current.Session["Area"] = temp.Tables[0].Rows[0][0].ToString();
            //Sets the postcode into a session
            System.Web.HttpContext.Current.Session["PostCode"] = temp.Tables[0].Rows[0][1].ToString();
            //Sets the session of the state for the properties area
            System.Web.HttpContext.Current.Session["State"] = temp.Tables[0].Rows[0][2].ToString();
            /////-------/////
            //Sets the property's Fixed Price if there is one
            try{ 
            // Column 7 is the fixed price; if the table has fewer columns the catch stores ""
            // instead.
            String FPriceTemp = ds.Tables[0].Rows[0][7].ToString();
            // The test with || is true for every string, so whatever is in column 7 is always
            // stored; the else branch never runs.
            if ((FPriceTemp != null) || (FPriceTemp != ""))
            {
                System.Web.HttpContext.Current.Session["FixedPrice"] = FPriceTemp;
            }
            else
            {
                System.Web.HttpContext.Current.Session["FixedPrice"] = "";
            }//Sets the property's Price Range
            }catch (Exception){ 
            System.Web.HttpContext.Current.Session["FixedPrice"] = "";
            }
            //Sets the property's Price Range From
            try
            { 
            // Column 8 is the lower bound of the price range; a missing column falls back to "".
            String PriceRangeFrom = ds.Tables[0].Rows[0][8].ToString();
            if ((PriceRangeFrom != null) || (PriceRangeFrom != ""))
            {
                System.Web.HttpContext.Current.Session["PriceRangeFrom"] = PriceRangeFrom;
            }
            else
            {
                System.Web.HttpContext.Current.Session["PriceRangeFrom"] = "";
            }//Sets the property's Price Range To
            }
            catch (Exception)
            {
            System.Web.HttpContext.Current.Session["PriceRangeFrom"] = "";
            }

             try
            { 
            // Column 9 is the upper bound of the price range.
            String PriceRangeTo = ds.Tables[0].Rows[0][9].ToString();
            if ((PriceRangeTo != null) || (PriceRangeTo != ""))
            {
                System.Web.HttpContext.Current.Session["PriceRangeTo"] = PriceRangeTo;
            }
            else
            {
                System.Web.HttpContext.Current.Session["PriceRangeTo"] = "";
            }//Sets the property's Bond
            }
            catch (Exception)
            {
            System.Web.HttpContext.Current.Session["PriceRangeTo"] = "";
            }

             try
            { 
            // Column 10 is the bond; the same fallback to "" applies.
            String Bond = ds.Tables[0].Rows[0][10].ToString();
            if ((Bond != null) || (Bond != ""))
            {
                System.Web.HttpContext.Current.Session["Bond"] = Bond;
            }
            else
            {
                System.Web.HttpContext.Current.Session["Bond"] = "";
            }
             }
            catch (Exception)
            {
             System.Web.HttpContext.Current.Session["Bond"] = "";   
            }
             //Sets the property's Property Type
             System.Web.HttpContext.Current.Session["PropertyType"] = ds.Tables[0].Rows[0][11].ToString(); 
        }

        /// <summary>
        /// Sets the ad's session based on the property's current status
        /// </summary>
        public void propertyAd()
        {
            // Session "PropertyStatus" must be set before this call, or ToString throws on null.
            String status = System.Web.HttpContext.Current.Session["PropertyStatus"].ToString();
            // Any other status leaves "propertyAdType" at its previous value. "Sale" maps to
            // "ForSell", which StartAd passes on as the Mode.
            switch (status)
            {
                case "Share":
                    System.Web.HttpContext.Current.Session["propertyAdType"] = "ForShare";
                    break;
                case "Rent":
                    System.Web.HttpContext.Current.Session["propertyAdType"] = "ForRent";
                    break;
                case "Sale":
                    System.Web.HttpContext.Current.Session["propertyAdType"] = "ForSell";
                    break;
            }
                
        }
        /// <summary>
        /// Sets all property details ready for edit
        /// </summary>
        /// <param name="propID"> Takes the Property ID </param>
        /// <param name="propType"> Takes the Propety's type </param>
        public void propertyEdit(string propID, string propType)
        {
            string checkValue;
            DataSet tempDataSet = new DataSet();
            // Any type other than "Land" is treated as a home, so the home and land column layouts
            // differ from index 12 on.
            if (!propType.Equals("Land")) //if the properties type is not land
            {
                ds = GetEditHomeDetails(propID);
                //Sets the DDLs values into sessions
                //First checks that the values are not null
                try
                {
                    // Reading the first cell of row 0 tests whether a row came back. With no rows,
                    // checkValue becomes null and nothing is stored.
                    checkValue = ds.Tables[0].Rows[0][0].ToString();
                }
                catch (Exception)
                {
                    checkValue = null;
                }


                if (checkValue != null) // if the value is not null
                {
                    //Sets the details into sessions
                    try
                    {
                        // createSessions runs first because it stores the shared columns 0 to 11
                        // and the area before the home-only fields.
                        createSessions(ds);
                        //Gets the images of the property
                        tempDataSet = GetImages(propID);
                        //Sets the Images into sessions
                        System.Web.HttpContext.Current.Session["Image1"] = tempDataSet.Tables[0].Rows[0][0].ToString();
                        System.Web.HttpContext.Current.Session["Image2"] = tempDataSet.Tables[0].Rows[0][1].ToString();
                        System.Web.HttpContext.Current.Session["Image3"] = tempDataSet.Tables[0].Rows[0][2].ToString();
                        System.Web.HttpContext.Current.Session["Image4"] = tempDataSet.Tables[0].Rows[0][3].ToString();
                        System.Web.HttpContext.Current.Session["Image5"] = tempDataSet.Tables[0].Rows[0][4].ToString();
                        //Sets the Bedroom No into Session
                        System.Web.HttpContext.Current.Session["BedroomNo"] = ds.Tables[0].Rows[0][12].ToString();
                        //Sets the Bathroom No into Session
                        System.Web.HttpContext.Current.Session["BathroomNo"] = ds.Tables[0].Rows[0][13].ToString();
                        //Sets the Floor No into Session
                        System.Web.HttpContext.Current.Session["FloorNo"] = ds.Tables[0].Rows[0][14].ToString();
                        //Sets the House Size into Session
                        System.Web.HttpContext.Current.Session["HouseSize"] = ds.Tables[0].Rows[0][15].ToString();
                        //Sets the Year Built into Session
                        String yr = ds.Tables[0].Rows[0][16].ToString();
                        // A year of 0 is treated as unknown and stored as empty.
                        if (yr == "0")
                        {
                            System.Web.HttpContext.Current.Session["YearBuilt"] = "";
                        }
                        else
                        {
                            System.Web.HttpContext.Current.Session["YearBuilt"] = yr;
                        }

                        //Sets the Status into Session
                        System.Web.HttpContext.Current.Session["PropertyStatus"] = ds.Tables[0].Rows[0][17].ToString();
                        // Runs after "PropertyStatus" is set from column 17, because propertyAd
                        // reads it.
                        propertyAd();
                        //Sets the Dwellings into Session
                        System.Web.HttpContext.Current.Session["Dwellings"] = ds.Tables[0].Rows[0][18].ToString();
                        //Sets the Heading of the Ad into Session
                        System.Web.HttpContext.Current.Session["Heading"] = ds.Tables[0].Rows[0][19].ToString();
                        //Sets the Description of the Ad into Session
                        System.Web.HttpContext.Current.Session["Description"] = ds.Tables[0].Rows[0][20].ToString();
                        //Sets the First Name into Session
                        System.Web.HttpContext.Current.Session["FirstName"] = ds.Tables[0].Rows[0][21].ToString();
                        //Sets the Last Name into Session
                        System.Web.HttpContext.Current.Session["LastName"] = ds.Tables[0].Rows[0][22].ToString();
                        //Sets the Contact Method into Session
                        System.Web.HttpContext.Current.Session["ContactMethod"] = ds.Tables[0].Rows[0][23].ToString();
                        //Sets the Email into Session
                        System.Web.HttpContext.Current.Session["Email"] = ds.Tables[0].Rows[0][24].ToString();
                        //Sets the Phone into Session
                        System.Web.HttpContext.Current.Session["Phone"] = ds.Tables[0].Rows[0][25].ToString();
                    }
                    catch (Exception)
                    {
                    }
                }//end if cehck for null
            }//end if not land
            else if (propType.Equals("Land")) //if the property's type is land
            {
                ds = GetEditLandDetails(propID);
                //checks for null
                try
                {
                    checkValue = ds.Tables[0].Rows[0][0].ToString();
                }
                catch (Exception)
                {
                    checkValue = null;
                }
                if (checkValue != null)
                {
                    //Sets the details into sessions
                    createSessions(ds);

                    //Sets the Number of Homes into Session
                    System.Web.HttpContext.Current.Session["NumberHomes"] = ds.Tables[0].Rows[0][12].ToString();
                    //Sets the Frontage into Session
                    System.Web.HttpContext.Current.Session["Frontage"] = ds.Tables[0].Rows[0][13].ToString();
                    //Sets the Depth into Session
                    System.Web.HttpContext.Current.Session["Depth"] = ds.Tables[0].Rows[0][14].ToString();
                    //Sets the Street Facing into Session
                    System.Web.HttpContext.Current.Session["StreetFacing"] = ds.Tables[0].Rows[0][15].ToString();
                    // Column 16 is the street width; the || test always passes, so only a missing
                    // column gives "".
                    try
                    { 
                    // Sets the Street Width into Session
                    String IsTemp = ds.Tables[0].Rows[0][16].ToString();
                    if ((IsTemp != null) || (IsTemp != "")){ 
                            System.Web.HttpContext.Current.Session["StreetWidth"] = IsTemp;
                        }else{ 
                            System.Web.HttpContext.Current.Session["StreetWidth"] = "";
                        }
                    }catch (Exception){ 
                        System.Web.HttpContext.Current.Session["StreetWidth"] = "";
                    }

                    //Sets the Property Status into Session
                    System.Web.HttpContext.Current.Session["PropertyStatus"] = ds.Tables[0].Rows[0][17].ToString();
         
                    // Must follow the status assignment just above.
                    propertyAd();

                      //Gets the Standard status on if the Land is standard
                    String strTemp1 = ds.Tables[0].Rows[0][18].ToString();
                        // A value of "4" sets the int 4 under "Standard". Any other value goes
                        // under "NonStandard" as a string, and the other key keeps its old value.
                        if (strTemp1 == "4"){ 
                        System.Web.HttpContext.Current.Session["Standard"] = 4; //if the returned number
                        }else{ //equals 4 then sets Standard to 4
                        System.Web.HttpContext.Current.Session["NonStandard"] = strTemp1;
                    }
                  
                    //Sets the Dwellings into Session
                    System.Web.HttpContext.Current.Session["Dwellings"] = ds.Tables[0].Rows[0][19].ToString();
                    //Sets the Heading of the Ad into Session
                    System.Web.HttpContext.Current.Session["Heading"] = ds.Tables[0].Rows[0][20].ToString();
                    //Sets the Description of the Ad into Session
                    System.Web.HttpContext.Current.Session["Description"] = ds.Tables[0].Rows[0][21].ToString();
                    //Sets the First Name into Session
                    System.Web.HttpContext.Current.Session["FirstName"] = ds.Tables[0].Rows[0][22].ToString();
                    //Sets the Last Name into Session
                    System.Web.HttpContext.Current.Session["LastName"] = ds.Tables[0].Rows[0][23].ToString();
                    //Sets the Contact Method into Session
                    System.Web.HttpContext.Current.Session["ContactMethod"] = ds.Tables[0].Rows[0][24].ToString();
                    //Sets the Email into Session
                    System.Web.HttpContext.Current.Session["Email"] = ds.Tables[0].Rows[0][25].ToString();
                    //Sets the Phone into Session
                    System.Web.HttpContext.Current.Session["Phone"] = ds.Tables[0].Rows[0][26].ToString();
                
                }
            }
        }
    }
}
