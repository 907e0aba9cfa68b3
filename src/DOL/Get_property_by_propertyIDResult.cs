/*
 * Holds one ad row read by property ID: the street address parts, five image paths, property type,
 * dwelling, house size, cost, and the contact's name, phone and e-mail. Every column is a string,
 * so numeric-looking values such as cost and house size arrive as text and must be parsed before
 * any arithmetic. Each setter assigns only when the value changes and raises no events. LINQ to
 * SQL fills the private fields named in Storage directly.
 */
namespace OPMS_V1.DOL
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>One row of Get_property_by_propertyID: an ad with its images and contact.</summary>
    public class Get_property_by_propertyIDResult
    {
        /// <summary>
        /// The address comes as four separate columns. The list results, by contrast, carry one
        /// combined Address of up to 900 characters.
        /// </summary>
        private string _streetNum;
        private string _streetName;
        private string _area;
        private string _postalCode;
        private string _image01;
        private string _image02;
        private string _image03;
        private string _image04;
        private string _image05;
        private string _PropertyType;
        private string _Dwelling;
        private string _HouseSize;
        private string _cost;
        private string _ContactFName;
        private string _ContactLName;
        private string _Phone;
        private string _Email;

        /// <summary>
        /// LINQ to SQL needs this constructor to create the row object before it fills it.
        /// </summary>
        public Get_property_by_propertyIDResult()
        {
        }

        /// <summary>
        /// The street number is text, so values such as 12A fit and leading zeros are kept.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_streetNum", DbType="VarChar(50)")]
        public string streetNum
        {
            get { return this._streetNum; }
            set { if ((this._streetNum != value)) { this._streetNum = value; } }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_streetName", DbType="VarChar(50)")]
        public string streetName
        {
            get { return this._streetName; }
            set { if ((this._streetName != value)) { this._streetName = value; } }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_area", DbType="VarChar(50)")]
        public string area
        {
            get { return this._area; }
            set { if ((this._area != value)) { this._area = value; } }
        }

        /// <summary>
        /// The postal code is text, so leading zeros survive; for example, 0800 stays 0800 rather
        /// than becoming 800.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_postalCode", DbType="VarChar(50)")]
        public string postalCode
        {
            get { return this._postalCode; }
            set { if ((this._postalCode != value)) { this._postalCode = value; } }
        }

        /// <summary>
        /// The five image columns are unbounded VarChar(MAX). A field is null when its database
        /// column is NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_image01", DbType="VarChar(MAX)")]
        public string image01
        {
            get { return this._image01; }
            set { if ((this._image01 != value)) { this._image01 = value; } }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_image02", DbType="VarChar(MAX)")]
        public string image02
        {
            get { return this._image02; }
            set { if ((this._image02 != value)) { this._image02 = value; } }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_image03", DbType="VarChar(MAX)")]
        public string image03
        {
            get { return this._image03; }
            set { if ((this._image03 != value)) { this._image03 = value; } }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_image04", DbType="VarChar(MAX)")]
        public string image04
        {
            get { return this._image04; }
            set { if ((this._image04 != value)) { this._image04 = value; } }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_image05", DbType="VarChar(MAX)")]
        public string image05
        {
            get { return this._image05; }
            set { if ((this._image05 != value)) { this._image05 = value; } }
        }

        /// <summary>
        /// This is the same 50-character PropertyType string that the list results carry.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropertyType", DbType="VarChar(50)")]
        public string PropertyType
        {
            get { return this._PropertyType; }
            set { if ((this._PropertyType != value)) { this._PropertyType = value; } }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dwelling", DbType="VarChar(50)")]
        public string Dwelling
        {
            get { return this._Dwelling; }
            set { if ((this._Dwelling != value)) { this._Dwelling = value; } }
        }

        /// <summary>
        /// House size is also text, so a unit written alongside the number passes through
        /// unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HouseSize", DbType="VarChar(50)")]
        public string HouseSize
        {
            get { return this._HouseSize; }
            set { if ((this._HouseSize != value)) { this._HouseSize = value; } }
        }

        /// <summary>
        /// Cost is VarChar(50), not a number. Compared as strings, "900" sorts after "1200", so
        /// parse it before sorting or summing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cost", DbType="VarChar(50)")]
        public string cost
        {
            get { return this._cost; }
            set { if ((this._cost != value)) { this._cost = value; } }
        }

        /// <summary>
        /// The contact's first and last names are separate columns, so a display name has to join
        /// them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactFName", DbType="VarChar(50)")]
        public string ContactFName
        {
            get { return this._ContactFName; }
            set { if ((this._ContactFName != value)) { this._ContactFName = value; } }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactLName", DbType="VarChar(50)")]
        public string ContactLName
        {
            get { return this._ContactLName; }
            set { if ((this._ContactLName != value)) { this._ContactLName = value; } }
        }

        /// <summary>
        /// Phone is text, so a leading plus sign or zero is kept.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="VarChar(50)")]
        public string Phone
        {
            get { return this._Phone; }
            set { if ((this._Phone != value)) { this._Phone = value; } }
        }

        /// <summary>
        /// Only the column type limits Email to 50 characters; the setter does not check length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="VarChar(50)")]
        public string Email
        {
            get { return this._Email; }
            set { if ((this._Email != value)) { this._Email = value; } }
        }
    }
}
