/*
 * Holds one feedback row: a symbol, a type and a text, all strings. LINQ to SQL fills each one
 * through its Storage field rather than its setter.
 */
namespace OPMS_V1.DOL
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>One row of Get_Feedback: a feedback entry.</summary>
    public class Get_FeedbackResult
    {
        private string _FeedbackSymbol;
        private string _FeedbackType;
        private string _FeedbackText;

        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create the object before it fills
        /// the fields.
        /// </summary>
        public Get_FeedbackResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeedbackSymbol", DbType="VarChar(50)")]
        public string FeedbackSymbol
        {
            get { return this._FeedbackSymbol; }
            set { if ((this._FeedbackSymbol != value)) { this._FeedbackSymbol = value; } }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeedbackType", DbType="VarChar(50)")]
        public string FeedbackType
        {
            get { return this._FeedbackType; }
            set { if ((this._FeedbackType != value)) { this._FeedbackType = value; } }
        }

        /// <summary>
        /// The text column allows up to 900 characters and the other two 50. The property itself
        /// enforces no length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeedbackText", DbType="VarChar(900)")]
        public string FeedbackText
        {
            get { return this._FeedbackText; }
            set { if ((this._FeedbackText != value)) { this._FeedbackText = value; } }
        }
    }
}
