/*
 * Holds one image row: a PropertyID and five image path strings. ListProperties.GetImages filters
 * these rows by PropertyID in memory and copies image01 to image05, in order, into columns of the
 * same names. When nothing matches it adds one row of empty strings, so its table always has at
 * least one row of five slots. All values are filled by LINQ to SQL through the Storage fields.
 */
namespace OPMS_V1.DOL
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>One row of Get_image_details: the five image paths of an ad.</summary>
    public class Get_image_detailsResult
    {
        private string _PropertyID;
        private string _image01;
        private string _image02;
        private string _image03;
        private string _image04;
        private string _image05;

        public Get_image_detailsResult()
        {
        }

        /// <summary>
        /// GetImages matches on this field with ==, which is an ordinal, case-sensitive comparison,
        /// so the ID "ab12" does not find "AB12".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropertyID", DbType="VarChar(50)")]
        public string PropertyID
        {
            get { return this._PropertyID; }
            set { if ((this._PropertyID != value)) { this._PropertyID = value; } }
        }

        /// <summary>
        /// The image columns are VarChar(MAX), so unlike the 50-character PropertyID they have no
        /// length cap.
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
    }
}
