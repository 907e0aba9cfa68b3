/*
 * Loads one account's details by running the Get_User_Details stored procedure into a DataSet,
 * using a connection held by the instance.
 */
using System.Data.SqlClient;
using System.Data;
using OPMS_V1.DOL;
using System.Web;

namespace OPMS_V1.DOL
{
    public class UserDOL
    {
        /// <summary>
        /// This works even though connString is declared below, because static fields are
        /// initialized before instance fields.
        /// </summary>
        private SqlConnection conn = new SqlConnection(connString);
        private SqlDataReader reader = null;

        private static readonly string connString = System.Configuration.ConfigurationManager.ConnectionStrings["OPMSConnectionString"].ConnectionString;
        public DataSet Get_UserDetails(string accountname)
        {
            DataSet ds = new DataSet();
            using (SqlCommand command = new SqlCommand("Get_User_Details", conn))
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
                    // A database error yields null rather than an empty DataSet, and the finally
                    // block still closes the connection.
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
