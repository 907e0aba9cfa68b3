/*
 * Serves as the ASP.NET application class; only Session_Start has code. It seeds a fixed set of
 * session keys with empty strings, so pages that read them before setting them get "" rather than
 * null. The other application and session handlers are empty.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Security.Principal;
using System.Xml.Serialization;
    

namespace OPMS_V1 //Package OPMS_V1
{
    public class Global : System.Web.HttpApplication
	{
     
		/// <summary>
		/// Runs once when the application domain starts; it is empty, so nothing is cached or
		/// configured at startup.
		/// </summary>
		protected void Application_Start(Object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Runs once for each new session, before that session's first page handles the request;
		/// every value set here is an empty string.
		/// </summary>
		protected void Session_Start(Object sender, EventArgs e)
		{
            //Initalise Session States 
            
            Session["statusPage"] = "";
			Session["propertyAdType"] = "";
			Session["TaskID"] = "";
			Session["user"] =  "";
			Session["InventoryID"] = "";
			Session["EditOption"] = "";
			Session ["propertyID"]= "";
			Session["landlordID"]="";

            //Edit Property 

			Session["PropertyName"]="";
			Session["PropertyNo"]="";
			Session["StreetName"]="";
			Session["StreetNo"]="";
			Session["Area"]="";
			Session["PostCode"]="";
			Session["State"]="";
			Session["AreaID"]="";
			Session["status"]="";
			
			//View Tentative Listing
			Session["FixedPrice"]="";
			Session["Bond"]="";
			Session["PriceRangeFrom"]="";
			Session["PriceRangeTo"]="";
			Session["PropertyStatus"]="";
			Session["PropertyType"] = "";
			Session["BedroomNo"] = "";
			Session["BathroomNo"] = "";
			Session["FloorNo"] = "";
			Session["HouseSize"] = "";
			Session["YearBuilt"] = "";
			Session["NumberHomes"] = "";
			Session["Standard"] = "";
			Session["NonStandard"] = "";
			Session["Frontage"] = "";
			Session["Depth"] = "";
			Session["StreetFacing"] = "";
			Session["StreetWidth"] = "";
			Session["Dwellings"] = "";

			Session["Heading"]="";
			Session["Description"]="";
			Session["FirstName"]="";
			Session["LastName"]="";
			Session["ContactMethod"]="";
			Session["Email"]="";
			Session["Phone"]="";
           

            //View Landlord Details
			 Session["LogLandLordID"]="";
			Session["LFname"]="";
			Session["LLname"]="";
            Session["Lsex"] = "";
            Session["LDOB"] = "";
			Session["LPhone"]="";
			Session["LStreetNum"]="";
			Session["LStreetName"]="";
			Session["LPostCode"]="";
			Session["LArea"]="";
			Session["LState"]="";
			Session["LEmail"]="";
			Session["propertyID"]="";
			Session["recordExists"]="";
			Session["Symbol"]="";
            
			Session["FeedbackType"]="";


		}

		protected void Application_BeginRequest(Object sender, EventArgs e)
		{
			
		}

		protected void Application_AuthenticateRequest(Object sender, EventArgs e)
		{

		}

		protected void Application_Error(Object sender, EventArgs e)
		{

		}

		/// <summary>
		/// With in-process session state this fires when a session expires or is abandoned; it is
		/// empty, so nothing is cleaned up.
		/// </summary>
		protected void Session_End(Object sender, EventArgs e)
		{

		}

		protected void Application_End(Object sender, EventArgs e)
		{

		}
	}
}
