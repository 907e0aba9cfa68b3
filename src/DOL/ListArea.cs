/*
 * Looks up the areas for each district in a comma-separated list. It runs the ListDistrictAreas
 * stored procedure once per district and merges every result into one DataSet. The connection
 * string is read from configuration once, when the type is first used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Data.SqlClient;
namespace OPMS_V1.DOL //Package (OPMS_V1.DataClassLayer)
{
    /// <summary>
    /// List areas from DistrictArea
    /// Get Areas from database that are limited to district
    /// </summary>
    public class ListArea
    {
        #region Variable Declaration
        //string for connecting, opening and closing connection to database
        private static readonly string connString = System.Configuration.ConfigurationManager.ConnectionStrings["OPMSConnectionString"].ConnectionString;
        /// <summary>
        /// One connection per instance is shared by every call; SqlDataAdapter.Fill opens a closed
        /// connection and closes it again, so no explicit Open is needed here.
        /// </summary>
        SqlConnection conn = new SqlConnection(connString);
        public System.Data.DataSet retrieveDistrictArea(string selectedDistricts)
        {
            
            string choice = selectedDistricts;
            // For example, "North, South" splits into "North" and " South", and the space is
            // trimmed when the parameter is set; an empty string still gives one empty entry and
            // one procedure call.
            string[] districts = choice.Split(',');
            DataSet result = new DataSet();
            for (int i = 0; i < districts.Length; i++)
            {
                DataSet myDataSet = null;
                SqlDataAdapter myAdapter = null;
                SqlCommand getAreas;
                getAreas = new System.Data.SqlClient.SqlCommand("ListDistrictAreas", conn);
                getAreas.CommandType = System.Data.CommandType.StoredProcedure;
                getAreas.Parameters.Add("@districtname", SqlDbType.VarChar).Value = districts[i].Trim();

                myAdapter = new SqlDataAdapter(getAreas);
                myDataSet = new DataSet();
                myAdapter.Fill(myDataSet);
                // Each Fill names its table "Table", so merging appends every district's rows into
                // that single table of result.
                result.Merge(myDataSet, true);
            }

            return result;
        }
        #endregion
    }
}
