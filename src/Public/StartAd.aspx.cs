using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using OPMS_V1.BOL;


namespace OPMS_V1.Public
{
    public partial class StartAd : System.Web.UI.Page
    {//Declaring Object
        private Advertisement advertise = new Advertisement();


        protected void Page_Load(object sender, EventArgs e)
        {
            string PropTypeCheck= null;
            // Convert.ToString turns a missing session value into "" rather than throwing.
            PropTypeCheck = Convert.ToString(Session["propertyAdType"]);

            //This generates a random string of digits and letters to represent as a unqiue 'Task ID'
            String taskID;
            Boolean result;

            // Keeps generating codes until checkTaskId returns false, meaning no existing task
            // uses it. If the code space fills up, this loops for a long time.
            do
            {
                taskID = advertise.RandomString();  //generate random string of letters and numbers
                result = advertise.checkTaskId(taskID);//Check if no other Task ID's match this one

            } while (result == true); //if no match then exit otherwise repeat
            
            Session["TaskID"] = taskID; //Set the task ID for future use.
            // Writes the value back so that a missing value becomes "" in the session.
            Session["propertyAdType"] = PropTypeCheck;
            //Redirecting to the page Build.aspx
            Response.Redirect("~\\Public\\Build.aspx?taskid=" + taskID + "&Mode=" + PropTypeCheck);
        }
    }
}
