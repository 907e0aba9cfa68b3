/*
 * Holds one row of property listing data read through LINQ to SQL: each public property is mapped
 * by a ColumnAttribute to a result column, and its Storage argument names the private field that
 * the mapper fills directly when it builds an instance. The class carries only data: it has no key
 * members, no change notification and no logic beyond plain get and set, so callers just read the
 * fields after a query returns rows. Every column, cost included, is typed as string.
 */
namespace OPMS_V1.DOL
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;

    public class Get_properties_by_areaDetailsResult
    {
        
        /// <summary>
        /// Backing store for propId; it is filled directly by the mapper through the Storage name,
        /// not through the setter.
        /// </summary>
        private string _propId;
        
        private string _pathImg1;
        
        private string _streetNum;
        
        private string _streetName;
        
        private string _area;
        
        private string _district;
        
        private string _postalCode;
        
        private string _state;
        
        private string _cost;

        private string _PropertyHeading;

        private string _PropertyDescription;
        
        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create an instance for each
        /// result row before it sets the fields.
        /// </summary>
        public Get_properties_by_areaDetailsResult()
        {
        }
        
        /// <summary>
        /// Declared VarChar(50) and CanBeNull=false, so the mapping treats the listing id as a
        /// required column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_propId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string propId
        {
            get
            {
                return this._propId;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string leaves
                // the field untouched; since nothing else happens in the setter, the check has no
                // visible effect beyond skipping the store.
                if ((this._propId != value))
                {
                    this._propId = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(MAX) with no CanBeNull=false, so this image path may be null for a row and
        /// callers should check before using it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pathImg1", DbType="VarChar(MAX)")]
        public string pathImg1
        {
            get
            {
                return this._pathImg1;
            }
            set
            {
                if ((this._pathImg1 != value))
                {
                    this._pathImg1 = value;
                }
            }
        }
        
        /// <summary>
        /// The street number is nullable text rather than a number, so it may be null or hold
        /// non-digit characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_streetNum", DbType="VarChar(50)")]
        public string streetNum
        {
            get
            {
                return this._streetNum;
            }
            set
            {
                if ((this._streetNum != value))
                {
                    this._streetNum = value;
                }
            }
        }
        
        /// <summary>
        /// Required column of up to 900 characters, the widest fixed length in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_streetName", DbType="VarChar(900) NOT NULL", CanBeNull=false)]
        public string streetName
        {
            get
            {
                return this._streetName;
            }
            set
            {
                if ((this._streetName != value))
                {
                    this._streetName = value;
                }
            }
        }
        
        /// <summary>
        /// Area, district, postal code and state are all mapped as NOT NULL VarChar columns with
        /// CanBeNull=false, so each row is expected to carry every one of these address parts.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_area", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        public string area
        {
            get
            {
                return this._area;
            }
            set
            {
                if ((this._area != value))
                {
                    this._area = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_district", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string district
        {
            get
            {
                return this._district;
            }
            set
            {
                if ((this._district != value))
                {
                    this._district = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_postalCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string postalCode
        {
            get
            {
                return this._postalCode;
            }
            set
            {
                if ((this._postalCode != value))
                {
                    this._postalCode = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_state", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string state
        {
            get
            {
                return this._state;
            }
            set
            {
                if ((this._state != value))
                {
                    this._state = value;
                }
            }
        }
        
        /// <summary>
        /// Cost is nullable VarChar(50) held as a string, so any arithmetic or sorting by price
        /// must first parse it and deal with null or non-numeric text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cost", DbType="VarChar(50)")]
        public string cost
        {
            get
            {
                return this._cost;
            }
            set
            {
                if ((this._cost != value))
                {
                    this._cost = value;
                }
            }
        }

        /// <summary>
        /// Required heading of up to 900 characters, mapped with CanBeNull=false like streetName.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropertyHeading", DbType="VarChar(900) NOT NULL", CanBeNull=false)]
        public string PropertyHeading
        {
            get
            {
                return this._PropertyHeading;
            }
            set
            {
                if ((this._PropertyHeading != value))
                {
                    this._PropertyHeading = value;
                }
            }
        }

        /// <summary>
        /// Free-length VarChar(MAX) description with no NOT NULL, so it can be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropertyDescription", DbType="VarChar(MAX)")]
        public string PropertyDescription
        {
            get
            {
                return this._PropertyDescription;
            }
            set
            {
                if ((this._PropertyDescription != value))
                {
                    this._PropertyDescription = value;
                }
            }
        }
    }
}
