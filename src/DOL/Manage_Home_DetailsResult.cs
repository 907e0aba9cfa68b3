/*
 * Holds one of the logged-in user's completed home ads. ListProperties.GetCompletedPropertyList,
 * which GetDataSource also calls, passes the session user and copies Heading, Address,
 * PropertyType, PropertyID, Price and Status, in that order, into a six-column table. The land
 * rows follow after these. There is no LoginID, because the user is already fixed by the session.
 */
namespace OPMS_V1.DOL
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>One row of Manage_Home_Details: one of the user's completed home ads.</summary>
    public class Manage_Home_DetailsResult
    {
        private string _Heading;
        private string _Address;
        private string _PropertyType;
        private string _PropertyID;
        private string _Price;
        private string _Status;

        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create the row before filling it.
        /// </summary>
        public Manage_Home_DetailsResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Heading", DbType="VarChar(900)")]
        public string Heading
        {
            get { return this._Heading; }
            set { if ((this._Heading != value)) { this._Heading = value; } }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="VarChar(900)")]
        public string Address
        {
            get { return this._Address; }
            set { if ((this._Address != value)) { this._Address = value; } }
        }

        /// <summary>
        /// PropertyType and PropertyID fill the third and fourth columns of the user's table.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropertyType", DbType="VarChar(50)")]
        public string PropertyType
        {
            get { return this._PropertyType; }
            set { if ((this._PropertyType != value)) { this._PropertyType = value; } }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropertyID", DbType="VarChar(50)")]
        public string PropertyID
        {
            get { return this._PropertyID; }
            set { if ((this._PropertyID != value)) { this._PropertyID = value; } }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="VarChar(50)")]
        public string Price
        {
            get { return this._Price; }
            set { if ((this._Price != value)) { this._Price = value; } }
        }

        /// <summary>
        /// Status is a free 50-character string that is passed through as is.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="VarChar(50)")]
        public string Status
        {
            get { return this._Status; }
            set { if ((this._Status != value)) { this._Status = value; } }
        }
    }
}
