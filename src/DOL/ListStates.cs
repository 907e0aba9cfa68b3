/*
 * Lists the districts of a state by running the ListAllDistricts stored procedure with the state
 * name as @statename. retrieveDistrictStates reads the rows into a string list over the connection
 * this instance holds. getDistrictList fills a DataSet over its own short-lived connection
 * instead. Both use the OPMSConnectionString connection string from configuration.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using System.Data.SqlClient;

namespace OPMS_V1.DOL
{
    public class ListStates
    {
        static readonly string connString = System.Configuration.ConfigurationManager.ConnectionStrings["OPMSConnectionString"].ConnectionString;

        SqlDataReader reader = null;
        SqlConnection conn = new SqlConnection(connString);


        public List<string> retrieveDistrictStates(String statename)
        {
            
            List<string> districtname = new List<string>();

            using (SqlCommand cmdgetDistricts = new SqlCommand("ListAllDistricts", conn))
            {
                try
                {
                    conn.Open();
                    cmdgetDistricts.CommandType = CommandType.StoredProcedure;

                    cmdgetDistricts.Parameters.Add("@statename", SqlDbType.VarChar, 50).Value = statename;

                    reader = cmdgetDistricts.ExecuteReader();

                    if (reader.HasRows)
                    {
                        // The first row is read and dropped before the loop, so rows A, B, C yield
                        // the list ["B", " C"].
                        reader.Read();

                        while (reader.Read())
                        {
                            String temp = reader.GetString(0);
                            // Only the first kept row goes in as it is; each later row gets a
                            // leading space and is skipped if it equals "Not Available".
                            if (districtname.Count > 0)
                            {
                                if (temp != "Not Available")
                                {
                                    districtname.Add(" "+temp);
                                }
                            }
                            else
                            {
                                districtname.Add(temp);
                            }
                            
                        }
                    }

                    //close the reader as fast as possible
                    reader.Close();
                }
                catch (SqlException)
                {
                    // A database error gives null rather than an empty list, so callers must check
                    // for both.
                    return null;
                }
                finally
                {
                    // This runs after the null return too, so the shared connection is left closed
                    // for the next call on this instance.
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }

                }

                return districtname;
            }
        }

        public DataSet getDistrictList(String selectedState)
        {

            DataSet districtDataSet = new DataSet();

            using (SqlConnection districtConn = new SqlConnection(connString))
            {

                DataSet districtDset = null;
                SqlDataAdapter districtAdapter = null;
                SqlCommand districtCmd = null;

                districtCmd = new SqlCommand("ListAllDistricts", districtConn);
                districtCmd.CommandType = CommandType.StoredProcedure;
                districtCmd.Parameters.Add("@statename", SqlDbType.VarChar).Value = selectedState;

                districtAdapter = new SqlDataAdapter(districtCmd);

                districtDset = new DataSet();

                // Fill opens and closes districtConn itself, so no Open call is needed.
                districtAdapter.Fill(districtDset);
                // Merging copies the filled tables into the set that is returned after the using
                // block disposes the connection.
                districtDataSet.Merge(districtDset, true);
            }
            return districtDataSet;
        }
    }
}
