/*
 * Business-layer wrapper that returns the user details DataSet that UserDOL loads for an account
 * name.
 */
using OPMS_V1.DOL;
using System.Data.SqlClient;
using System.Data;

namespace OPMS_V1.BOL
{
    public class User
    {
        UserDOL objuser = new UserDOL();

        public DataSet Get_UserDetails(string accountname)
        {
            DataSet saveduser = objuser.Get_UserDetails(accountname);
            return saveduser;
        }
    }
}
