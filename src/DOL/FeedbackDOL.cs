using System;
using System.Linq;
using System.Web;

using System.Data.SqlClient;
using System.Data;

using System.Web.UI;
using System.Web.UI.WebControls;

namespace OPMS_V1.DOL
{
    /// <summary>
    /// Builds the feedback list as a DataSet whose rows carry an image path, type and text, ready
    /// for binding in a grid.
    /// </summary>
    public class FeedbackDOL
    {

        S_PDataContext dc = new S_PDataContext();
        DataSet ds = new System.Data.DataSet();

        /// <summary>
        /// Gets the feedback and builds a datasource from it
        /// </summary>
        /// <returns> Returns the generated datasource </returns>
        public DataSet GetFeedback()
        {
            DataSet dataSet = new DataSet();

            DataTable dt = new DataTable();

            dt.Columns.Add(new DataColumn("FeedbackSymbol", typeof(string)));
            dt.Columns.Add(new DataColumn("Type", typeof(string)));
            dt.Columns.Add(new DataColumn("Text", typeof(string)));
            //creates 3 new columns for the dataset
            //-------------------------------------------------------------
            DataRow dr;
            var feedback = dc.Get_Feedback();
            

            string feedImg;
            string feedType, feedText;
            foreach (var item in feedback)
            {
                feedImg = null;
                feedType = null;
                feedText = null;

                //sets everything to null--------------

                // Any symbol other than the five listed names, including a different letter case,
                // maps to "Not Selected" instead of an image path.
                feedImg = item.FeedbackSymbol.ToString();
                if (feedImg == "Angry")
                    feedImg = "~/Images/Emoticon1.gif";
                else if (feedImg == "Sad")
                    feedImg = "~/Images/Emoticon2.gif";
                else if (feedImg == "Fine")
                    feedImg = "~/Images/Emoticon3.gif";
                else if (feedImg == "Happy")
                    feedImg = "~/Images/Emoticon4.gif";
                else if (feedImg == "Cool")
                    feedImg = "~/Images/Emoticon5.gif";
                else 
                    feedImg = "Not Selected";
                //gets the feedback symbol, checks it and sets it to its image path

                feedType = item.FeedbackType.ToString();
                feedText = item.FeedbackText.ToString();
                //gets the feeedback type and text

                dr = dt.NewRow();
                dr["FeedbackSymbol"] = feedImg;
                // Columns 1 and 2 are Type and Text, in the order they were added above.
                dr[1] = feedType;
                dr[2] = feedText;
                //asings all relevent info to its column

                dt.Rows.Add(dr);
                //adds that info to the table
            }
            dataSet.Tables.Add(dt);
            return dataSet;
            //adds the datatable to the dataset
            //then returns the dataset
        }
    }
}
