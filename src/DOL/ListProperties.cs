using System;
using System.Linq;
using System.Web;

using System.Data.SqlClient;
using System.Data;

namespace OPMS_V1.DOL
{
    /// <summary>
    /// Builds the ad lists of the manage and admin grids and reads one ad back for editing, each
    /// as a DataSet.
    /// </summary>
    public class ListProperties
    {

        S_PDataContext dc = new S_PDataContext();

        private string connString = System.Configuration.ConfigurationManager.ConnectionStrings["OPMSConnectionString"].ConnectionString;

        /// <summary>
        /// Makes the grid table: after the grid's Edit button, cell 3 is the type and cell 4 the ID
        /// </summary>
        private DataTable NewGridTable(bool withAccount)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("Heading", typeof(string)));
            dt.Columns.Add(new DataColumn("Address", typeof(string)));
            dt.Columns.Add(new DataColumn("PropertyType", typeof(string)));
            dt.Columns.Add(new DataColumn("PropertyID", typeof(string)));
            dt.Columns.Add(new DataColumn("Price", typeof(string)));
            dt.Columns.Add(new DataColumn("Status", typeof(string)));
            if (withAccount)
                dt.Columns.Add(new DataColumn("Account", typeof(string)));
            return dt;
        }

        private void AddRow(DataTable dt, params string[] values)
        {
            DataRow dr = dt.NewRow();
            for (int i = 0; i < values.Length; i++)
                dr[i] = values[i];
            dt.Rows.Add(dr);
        }

        private DataSet ToDataSet(DataTable dt)
        {
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(dt);
            return dataSet;
        }

        private string CurrentUser()
        {
            return HttpContext.Current.Session["user"].ToString();
        }

        /// <summary>
        /// Gets the logged-in user's completed ads, homes and land together
        /// </summary>
        public DataSet GetCompletedPropertyList()
        {
            DataTable dt = NewGridTable(false);
            string user = CurrentUser();
            foreach (var r in dc.Manage_Home_Details(user))
                AddRow(dt, r.Heading, r.Address, r.PropertyType, r.PropertyID, r.Price, r.Status);
            foreach (var r in dc.Manage_Land_Details(user))
                AddRow(dt, r.Heading, r.Address, r.PropertyType, r.PropertyID, r.Price, r.Status);
            return ToDataSet(dt);
        }

        /// <summary>
        /// Gets the logged-in user's incomplete ads, homes and land together
        /// </summary>
        public DataSet GetIncompletedProperties()
        {
            DataTable dt = NewGridTable(false);
            string user = CurrentUser();
            foreach (var r in dc.Manage_Home_Details_InComplete(user))
                AddRow(dt, r.Heading, r.Address, r.PropertyType, r.PropertyID, r.Price, r.Status);
            foreach (var r in dc.Manage_Land_Details_Incomplete(user))
                AddRow(dt, r.Heading, r.Address, r.PropertyType, r.PropertyID, r.Price, r.Status);
            return ToDataSet(dt);
        }

        /// <summary>
        /// The completed list again, for the grid's paging
        /// </summary>
        public DataSet GetDataSource()
        {
            return GetCompletedPropertyList();
        }

        /// <summary>
        /// The incomplete list again, for the grid's paging
        /// </summary>
        public DataSet GetIncompleteDataSource()
        {
            return GetIncompletedProperties();
        }

        /// <summary>
        /// Gets the completed ads of all users
        /// </summary>
        public DataSet ListCompletedPropertyList()
        {
            DataTable dt = NewGridTable(true);
            foreach (var r in dc.List_All_Home_Details())
                AddRow(dt, r.Heading, r.Address, r.PropertyType, r.PropertyID, r.Price, r.Status, r.LoginID);
            foreach (var r in dc.List_All_Land_Details())
                AddRow(dt, r.Heading, r.Address, r.PropertyType, r.PropertyID, r.Price, r.Status, r.LoginID);
            return ToDataSet(dt);
        }

        /// <summary>
        /// Gets the incomplete ads of all users
        /// </summary>
        public DataSet ListIncompletedProperties()
        {
            DataTable dt = NewGridTable(true);
            foreach (var r in dc.ListAll_Home_Details_InComplete())
                AddRow(dt, r.Heading, r.Address, r.PropertyType, r.PropertyID, r.Price, r.Status, r.LoginID);
            foreach (var r in dc.ListAll_Land_Details_Incomplete())
                AddRow(dt, r.Heading, r.Address, r.PropertyType, r.PropertyID, r.Price, r.Status, r.LoginID);
            return ToDataSet(dt);
        }

        /// <summary>
        /// Runs a procedure with one VarChar parameter and returns its rows
        /// </summary>
        private DataSet Fill(string procedure, string parameter, string value)
        {
            DataSet dataSet = new DataSet();
            using (SqlConnection conn = new SqlConnection(connString))
            {
                SqlCommand command = new SqlCommand(procedure, conn);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.Add(parameter, SqlDbType.VarChar, 50).Value = value;
                SqlDataAdapter da = new SqlDataAdapter(command);
                da.Fill(dataSet);
            }
            return dataSet;
        }

        /// <summary>
        /// Gets one home ad in the column order that ManageProperties.propertyEdit reads
        /// </summary>
        public DataSet GetEditHomeDetails(string propID)
        {
            return Fill("Get_Edit_Home_Details", "@propID", propID);
        }

        /// <summary>
        /// Gets one land ad in the column order that ManageProperties.propertyEdit reads
        /// </summary>
        public DataSet GetEditLandDetails(string propID)
        {
            return Fill("Get_Edit_Land_Details", "@propID", propID);
        }

        /// <summary>
        /// Gets the area, postcode and state of an area ID
        /// </summary>
        public DataSet GetArea(string AreaID)
        {
            return Fill("Get_Area", "@AreaID", AreaID);
        }

        /// <summary>
        /// Gets the five image paths of an ad (one row of empty paths when it has none)
        /// </summary>
        public DataSet GetImages(string propID)
        {
            DataTable dt = new DataTable();
            for (int i = 1; i <= 5; i++)
                dt.Columns.Add(new DataColumn("image0" + i, typeof(string)));
            foreach (var r in dc.Get_image_details().Where(img => img.PropertyID == propID))
                AddRow(dt, r.image01, r.image02, r.image03, r.image04, r.image05);
            if (dt.Rows.Count == 0)
                AddRow(dt, "", "", "", "", "");
            return ToDataSet(dt);
        }
    }
}
