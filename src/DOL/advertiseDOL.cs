/*
 * Runs stored procedures against the OPMSConnectionString database for ads and landlords:
 * existence checks on task, property, landlord and inventory IDs, a landlord details update,
 * lookups of states, area IDs and addresses, and landlord and property detail loads. Every method
 * runs on the one SqlConnection held by the instance, and all but GetStates open it themselves and
 * close it in a finally block, so calls on one instance must not overlap. All methods except
 * GetStates catch SqlException and report it only through their return value (false, null or 1),
 * while GetStates lets it reach the caller.
 */
using System.Data.SqlClient;
using System.Data;

namespace OPMS_V1.DOL
{
    public class advertiseDOL
    {
        /// <summary>
        /// Opening an already open SqlConnection throws, so each method must close this shared
        /// connection before the next call starts.
        /// </summary>
        private SqlConnection conn = new SqlConnection(connString);
        /// <summary>
        /// Each query method overwrites this reader; nothing reads it after the method that set it
        /// returns.
        /// </summary>
        private SqlDataReader reader = null;

        /// <summary>
        /// Read from configuration once, when the class is first used; if the entry is missing, the
        /// type initializer throws.
        /// </summary>
        private static readonly string connString = System.Configuration.ConfigurationManager.ConnectionStrings["OPMSConnectionString"].ConnectionString;

        /// <summary>
        /// Returns true when check_task_id yields at least one row for the ID. An empty result and
        /// a SqlException both give false, so a database failure looks the same as an ID with no
        /// match.
        /// </summary>
        public bool checkTaskID(string taskId)
        {
            bool result = false;
            SqlCommand sqlComm = null;
            using (sqlComm = new SqlCommand("check_task_id", conn))
            {
                try
                {
                    conn.Open();

                    sqlComm.CommandType = CommandType.StoredProcedure;
                    sqlComm.Parameters.Add("@taskid", SqlDbType.VarChar, 50).Value = taskId;
                    // The rows themselves are never read; only HasRows decides the result, and
                    // closing the connection ends the reader.
                    reader = sqlComm.ExecuteReader();

                    if (reader.HasRows)
                    {
                        result = true;
                    }
                }
                catch (SqlException)
                {
                }
                finally
                {
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Same pattern as checkTaskID, using check_property_id: the result is true only when a row
        /// comes back for the given value.
        /// </summary>
        public bool checkPropertyId(string randomProperty)
        {
            bool result = false;
            SqlCommand sqlComm = null;
            using (sqlComm = new SqlCommand("check_property_id", conn))
            {
                try
                {
                    conn.Open();

                    sqlComm.CommandType = CommandType.StoredProcedure;
                    sqlComm.Parameters.Add("@randomProperty", SqlDbType.VarChar, 50).Value = randomProperty;
                    reader = sqlComm.ExecuteReader();

                    if (reader.HasRows)
                    {
                        result = true;
                    }
                }
                catch (SqlException)
                {
                }
                finally
                {
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }

                return result;
            }
        }

        public bool checkLandLordID(string randomLandLordID)
        {
            bool result = false;
            SqlCommand sqlComm = null;
            using (sqlComm = new SqlCommand("check_LandLord_id", conn))
            {
                try
                {
                    conn.Open();

                    sqlComm.CommandType = CommandType.StoredProcedure;
                    sqlComm.Parameters.Add("@randomLandlordID", SqlDbType.VarChar, 50).Value = randomLandLordID;
                    reader = sqlComm.ExecuteReader();

                    if (reader.HasRows)
                    {
                        result = true;
                    }
                }
                catch (SqlException)
                {
                }
                finally
                {
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Same pattern, using check_Inventory_id; true means at least one row exists for
        /// InventoryID.
        /// </summary>
        public bool checkInventoryID(string InventoryID)
        {
            bool result = false;
            SqlCommand sqlComm = null;
            using (sqlComm = new SqlCommand("check_Inventory_id", conn))
            {
                try
                {
                    conn.Open();

                    sqlComm.CommandType = CommandType.StoredProcedure;
                    sqlComm.Parameters.Add("@InventoryID", SqlDbType.VarChar, 50).Value = InventoryID;
                    reader = sqlComm.ExecuteReader();

                    if (reader.HasRows)
                    {
                        result = true;
                    }
                }
                catch (SqlException)
                {
                }
                finally
                {
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Sends the eleven landlord values to Update_LandLord_Details and returns, in a DataSet,
        /// whatever result sets the procedure produces, which may be none. Null means the call
        /// raised a SqlException.
        /// </summary>
        public DataSet UpdatePDetails(string fName, string lName, string sex,
        string dob, string phone, string streetnum, string streetName, string postCode, string area,
        string state, string LandLordID)
        {
            DataSet userDetails = new DataSet();
            SqlCommand sqlComm = null;
            using (sqlComm = new SqlCommand("Update_LandLord_Details", conn))
            {
                try
                {
                    conn.Open();

                    sqlComm.CommandType = CommandType.StoredProcedure;
                    // Every size is 50 characters except street name and area, which are 100.
                    // Longer strings are cut to the declared size when sent, and dob is passed as
                    // text.
                    sqlComm.Parameters.Add("@fname", SqlDbType.VarChar, 50).Value = fName;
                    sqlComm.Parameters.Add("@lname", SqlDbType.VarChar, 50).Value = lName;
                    sqlComm.Parameters.Add("@sex", SqlDbType.VarChar, 50).Value = sex;
                    sqlComm.Parameters.Add("@dob", SqlDbType.VarChar, 50).Value = dob;
                    sqlComm.Parameters.Add("@phone", SqlDbType.VarChar, 50).Value = phone;
                    sqlComm.Parameters.Add("@streetnum", SqlDbType.VarChar, 50).Value = streetnum;
                    sqlComm.Parameters.Add("@streetname", SqlDbType.VarChar, 100).Value = streetName;
                    sqlComm.Parameters.Add("@postcode", SqlDbType.VarChar, 50).Value = postCode;
                    sqlComm.Parameters.Add("@area", SqlDbType.VarChar, 100).Value = area;
                    sqlComm.Parameters.Add("@state", SqlDbType.VarChar, 50).Value = state;
                    sqlComm.Parameters.Add("@landlordID", SqlDbType.VarChar, 50).Value = LandLordID;

                    SqlDataAdapter da = new SqlDataAdapter(sqlComm);
                    da.Fill(userDetails);
                }
                catch (SqlException)
                {
                    return null;
                }
                finally
                {
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
                return userDetails;
            }
        }

        /// <summary>
        /// Returns every row of getAll_States. There is no explicit Open because
        /// SqlDataAdapter.Fill opens a closed connection and closes it again. With no try block, a
        /// SqlException reaches the caller.
        /// </summary>
        public DataSet GetStates()
        {
            SqlCommand cmd = new SqlCommand("getAll_States", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();

            da.Fill(ds);

            return ds;
        }

        /// <summary>
        /// Runs Get_Area_ID for the area, postal code and state and returns column 0 of the last
        /// row read, as a string. The result is null when no row matches or a SqlException occurs.
        /// Column 0 must hold string data, because GetString throws otherwise and only SqlException
        /// is caught.
        /// </summary>
        public string GetAreaID(string Area, string PostCode, string state)
        {
            string Aid = null;
            SqlCommand sqlComm = null;
            using (sqlComm = new SqlCommand("Get_Area_ID", conn))
            {
                try
                {
                    conn.Open();

                    sqlComm.CommandType = CommandType.StoredProcedure;

                    sqlComm.Parameters.Add("@area", SqlDbType.VarChar, 100).Value = Area;
                    sqlComm.Parameters.Add("@postalCode", SqlDbType.VarChar, 50).Value = PostCode;
                    sqlComm.Parameters.Add("@state", SqlDbType.VarChar, 50).Value = state;

                    reader = sqlComm.ExecuteReader();

                    if (reader.HasRows)
                    {
                        // Each row overwrites Aid, so if rows X then Y come back, the method
                        // returns Y.
                        while (reader.Read())
                        {
                            Aid = reader.GetString(0);
                        }
                    }
                }
                catch (SqlException)
                {
                }
                finally
                {
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
                return Aid;
            }
        }

        /// <summary>
        /// Returns a code rather than a count: 0 when Get_Selected_Address finds the area, postal
        /// code and state combination, and 1 when it does not. Because the value starts at 1, a
        /// SqlException also reads as not found.
        /// </summary>
        public int CheckAddress(string Area, string postalCode, string state)
        {
            int address = 1;
            SqlCommand sqlComm = null;
            using (sqlComm = new SqlCommand("Get_Selected_Address", conn))
            {
                try
                {
                    conn.Open();
                    sqlComm.CommandType = CommandType.StoredProcedure;


                    sqlComm.Parameters.Add("@area", SqlDbType.VarChar, 100).Value = Area;
                    sqlComm.Parameters.Add("@postalCode", SqlDbType.VarChar, 50).Value = postalCode;
                    sqlComm.Parameters.Add("@state", SqlDbType.VarChar, 50).Value = state;

                    reader = sqlComm.ExecuteReader();

                    if (reader.HasRows)
                    {
                        address = 0;
                    }
                    else
                    {
                        address = 1;
                    }
                }
                catch (SqlException)
                {
                }
                finally
                {
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }

                return address;
            }
        }

        /// <summary>
        /// Loads landlord details for a login ID from Get_LandLord_Details into a DataSet. It
        /// returns null on SqlException and otherwise the filled DataSet, which may be empty.
        /// </summary>
        public DataSet Get_PDetails(string accountname)
        {
            DataSet ds = new DataSet();
            using (SqlCommand command = new SqlCommand("Get_LandLord_Details", conn))
            {
                try
                {
                    conn.Open();

                    command.CommandType = CommandType.StoredProcedure;

                    command.Parameters.Add("@loginID", SqlDbType.VarChar, 50).Value = accountname;

                    SqlDataAdapter da = new SqlDataAdapter(command);
                    da.Fill(ds);
                }
                catch (SqlException)
                {
                    return null;
                }
                finally
                {
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// Runs Get_PropertyID with the given PropertyID and returns its rows; like Get_PDetails,
        /// it returns null on SqlException.
        /// </summary>
        public DataSet Get_InventoryID(string PropertyID)
        {
            DataSet ds = new DataSet();
            using (SqlCommand command = new SqlCommand("Get_PropertyID", conn))
            {
                try
                {
                    conn.Open();

                    command.CommandType = CommandType.StoredProcedure;

                    command.Parameters.Add("@PropertyID", SqlDbType.VarChar, 50).Value = PropertyID;

                    SqlDataAdapter da = new SqlDataAdapter(command);
                    da.Fill(ds);
                }
                catch (SqlException)
                {
                    return null;
                }
                finally
                {
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
            return ds;
        }
    }
}
