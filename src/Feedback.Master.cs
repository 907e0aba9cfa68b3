/*
 * Master page that provides form1 and ContentPlaceHolder1 for its content pages; its load handler
 * is empty.
 */
using System;

namespace OPMS_V1
{
    public partial class Feedback : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
