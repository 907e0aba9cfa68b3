/*
 * Holds one e-mail row. LINQ to SQL fills _Email directly through its Storage mapping rather than
 * through the setter.
 */
namespace OPMS_V1.DOL
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>One row of Get_EMAIL_Address: the e-mail address of a login.</summary>
    public class Get_EMAIL_AddressResult
    {
        private string _Email;

        public Get_EMAIL_AddressResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="VarChar(50)")]
        public string Email
        {
            get { return this._Email; }
            // Assigns only when the value changes and raises no notification.
            set { if ((this._Email != value)) { this._Email = value; } }
        }
    }
}
