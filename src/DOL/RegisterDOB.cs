using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Data.SqlClient;
namespace OPMS_V1.DOL //Package (OPMS_V1.DataClassLayer)
{
    /// <summary>
    /// Register login details
    ///    On register: User gets registered with the
    /// returned details from database
    /// </summary>
    public class RegisterDOB
    {
        //string for connecting, opening and closing connection to database
        //reader object for storing return row results from database
            #region Variable Declaration
            private static readonly string connString = System.Configuration.ConfigurationManager.ConnectionStrings["OPMSConnectionString"].ConnectionString;
            /// <summary>
            /// The list and login methods below share this connection and the reader field. Each
            /// opens it and closes it in finally, so calls on one instance must not overlap.
            /// </summary>
            SqlConnection conn = new SqlConnection(connString);
            SqlDataReader reader = null;
            #endregion

            #region Public Methods
            /// <summary>
            /// User Register
            /// 
            /// calls stored procedure "Register_User" and returns the resulting rows
            /// </summary>
            ///Input: account details from the register page
            ///Output: returns a set of rows if successful or none if fail to update database
            public DataSet RegisterUser(string accountName, string email, string password, string accountStatus, string accountType, string IdentificationId, string lastLogin)
            {
                // This method uses its own connection, disposed by using, and leaves the shared
                // one alone. Fill opens and closes it.
                using (SqlConnection myConnection = new SqlConnection(connString))
                {
                    SqlCommand sqlRegister = new SqlCommand("Register_User", myConnection);
                    sqlRegister.CommandType = CommandType.StoredProcedure;

                    // Add Stored Procedure Parameters
                    sqlRegister.Parameters.Add("@loginID", SqlDbType.VarChar).Value = accountName;
                    sqlRegister.Parameters.Add("@password", SqlDbType.VarChar).Value = password;
                    sqlRegister.Parameters.Add("@accountType", SqlDbType.VarChar).Value = accountType;
                    // lastLogin is a string sent as a DateTime. The conversion happens when the
                    // command runs, so a value that cannot be read as a date makes Fill throw.
                    sqlRegister.Parameters.Add("@lastLogin", SqlDbType.DateTime).Value = lastLogin;
                    sqlRegister.Parameters.Add("@identificationID", SqlDbType.VarChar).Value = IdentificationId;
                    sqlRegister.Parameters.Add("@accStatus", SqlDbType.VarChar).Value = accountStatus;
                    sqlRegister.Parameters.Add("@email", SqlDbType.VarChar).Value = email;

                    SqlDataAdapter adapter = new SqlDataAdapter(sqlRegister);
                    DataSet dataSet = new DataSet();
                    adapter.Fill(dataSet);
                    // The procedure's rows are returned as they are. An empty DataSet means the
                    // procedure returned no rows.
                    return dataSet;
                }
            }

            /// <summary>
            /// Get all usernames from database
            /// 
            /// This calls stored procedure "ListAllUserNames" and returns them as a list 
            /// </summary>
            ///Input: nil
            ///Output: usernames from database
        public List<string> getUsernames()
        {
            using (SqlCommand getUsername = new SqlCommand("ListAllUserNames", conn))
            {
                List<string> names = new List<string>();
                try
                {

                    conn.Open();
                    getUsername.CommandType = System.Data.CommandType.StoredProcedure;
                    reader = getUsername.ExecuteReader();

                    if (reader.HasRows)
                    {
                        // The first row is always discarded, so a result with a single row gives
                        // an empty list.
                        reader.Read(); //skips the first row
                        while (reader.Read())
                        {
                            string usrName = reader.GetString(0);
                            // The first kept value is added whatever it is. After that, "Not
                            // Available" entries are dropped.
                            if (names.Count > 0)
                            {
                                if (usrName != "Not Available")
                                {
                                    names.Add(usrName);
                                }
                            }
                            else { names.Add(usrName); }

                        }
                    }

                    reader.Close();
                }
                catch (SqlException) { }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
                // A SqlException is caught, and the names read before it are returned. A failed
                // query can therefore give an empty or partial list.
                return names;
            }
        }

            /// <summary>
            /// Get all email adresses from database
            /// 
            /// This calls stored procedure "ListAllLoginEmailAddress" and returns them as a list 
            /// </summary>
            ///Input: nil
            ///Output: email addresses from database
        public List<string> getEmailAddress()
        {
            using (SqlCommand getEmail = new SqlCommand("ListAllLoginEmailAddress", conn))
            {
                List<string> emailAddresses = new List<string>();
                try
                {

                    conn.Open();
                    getEmail.CommandType = System.Data.CommandType.StoredProcedure;
                    reader = getEmail.ExecuteReader();

                    if (reader.HasRows)
                    {
                        // The row rules are the same as in getUsernames. The first row is
                        // discarded, and "Not Available" is kept only as the first value.
                        reader.Read(); //skips the first row
                        while (reader.Read())
                        {
                            string emailAddress = reader.GetString(0);
                            if (emailAddresses.Count > 0)
                            {
                                if (emailAddress != "Not Available")
                                {
                                    emailAddresses.Add(emailAddress);
                                }
                            }
                            else { emailAddresses.Add(emailAddress); }

                        }
                    }

                    reader.Close();
                }
                catch (SqlException) { }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
                // This is empty or partial when a SqlException was caught.
                return emailAddresses;
            }
        }

            /// <summary>
            /// User Login
            /// 
            /// This calls stored procedure "user_Logins" uses username and password obtained from LoginPage 
            /// </summary>
            ///Input: a username and password from the login page
            ///Output: 0 if a matching row was found, otherwise 1
        public int LoginUser(string Username, string Password)
        {
            using (SqlCommand getUser = new SqlCommand("user_Logins", conn))
            {
                // The connection is opened outside the try, so a failure to open propagates and
                // skips the finally. Unlike the list methods, errors here are not caught.
                conn.Open();
                try
                {
                    getUser.CommandType = System.Data.CommandType.StoredProcedure;
                    getUser.Parameters.Add("@name", SqlDbType.VarChar, 100).Value = Username;
                    getUser.Parameters.Add("@password", SqlDbType.VarChar, 100).Value = Password;
                    reader = getUser.ExecuteReader();
                    // Any returned row counts as a match: 0 means found and 1 means none. The
                    // finally still closes the connection after either return.
                    if(reader.HasRows)
                    {
                        return 0;
                    }else return 1;
                }
                finally
                {
                    conn.Close();
                }
            }
        }
          

            /// <summary>
            /// Forgot username.
            /// Looks up the usernames for the email address specified through the
            /// stored procedure forgot_Username
            /// </summary>
            ///Input: a email address from the login page
            ///Output: list of usernames found
        public List<string> ForgotUsername(string emailaddress)
        {
            using (SqlCommand getUsername = new SqlCommand("forgot_Username", conn))
            {
                List<string> names = new List<string>();
                try
                {

                    conn.Open();
                    getUsername.CommandType = System.Data.CommandType.StoredProcedure;
                    getUsername.Parameters.Add("@email", SqlDbType.VarChar, 100).Value = emailaddress;
                    reader = getUsername.ExecuteReader();
                    // No row is skipped here, unlike getUsernames. The "Not Available" filter
                    // still lets the first value through.
                    if (reader.HasRows)
                    {

                        while (reader.Read())
                        {
                            string usrName = reader.GetString(0);
                            if (names.Count > 0)
                            {
                                if (usrName != "Not Available")
                                {
                                    names.Add(usrName);
                                }
                            }
                            else { names.Add(usrName); }

                        }
                    }

                    reader.Close();
                }
                catch (SqlException) { }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
                // This is empty or partial when a SqlException was caught.
                return names;
            }
        }

            /// <summary>
            /// Forgot password.
            /// Looks up the values returned for the email address specified through the
            /// stored procedure forgot_Password
            /// </summary>
            ///Input: a email address from the login page
            ///Output: list of values found
        public List<string> ForgotPassword(string emailaddress)
        {
            using (SqlCommand getPassword = new SqlCommand("forgot_Password", conn))
            {
                List<string> passwords = new List<string>();
                try
                {

                    conn.Open();
                    getPassword.CommandType = System.Data.CommandType.StoredProcedure;
                    getPassword.Parameters.Add("@email", SqlDbType.VarChar, 100).Value = emailaddress;
                    reader = getPassword.ExecuteReader();
                    if (reader.HasRows)
                    {

                        // Every row is read, and "Not Available" is kept only when it comes first.
                        while (reader.Read())
                        {
                            string password = reader.GetString(0);
                            if (passwords.Count > 0)
                            {
                                if (password != "Not Available")
                                {
                                    passwords.Add(password);
                                }
                            }
                            else { passwords.Add(password); }

                        }
                    }

                    reader.Close();
                }
                catch (SqlException) { }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
                // This is empty or partial when a SqlException was caught.
                return passwords;
            }
        }

            #endregion
    }
}
