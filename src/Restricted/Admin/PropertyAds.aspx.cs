/*
 * Shows two paged grids: one bound to ManageProperties.ListCompletedPropertyList and one to
 * ListIncompletedProperties.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Net.Mail;
using OPMS_V1.BOL;


namespace OPMS_V1.Restricted.Admin
{
    public partial class PropertyAds : System.Web.UI.Page
    {
        ManageProperties manage = new ManageProperties();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Page_Load has no IsPostBack check, so both grids are queried and bound again on
            // every request, paging postbacks included.
            Session["statusPage"] = "buy";
            grdPropertyList.DataSource = manage.ListCompletedPropertyList();
            grdPropertyList.DataBind();

            grdIncomplete.DataSource = manage.ListIncompletedProperties();
            grdIncomplete.DataBind();
        }

        protected void grdPropertyList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // The grid keeps no data between requests, so after the page index changes the list is
            // fetched and bound again to render the new page.
            grdPropertyList.PageIndex = e.NewPageIndex;
            grdPropertyList.DataSource = manage.ListCompletedPropertyList();
            grdPropertyList.DataBind();

        }

        protected void grdIncomplete_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            grdIncomplete.PageIndex = e.NewPageIndex;
            grdIncomplete.DataSource = manage.ListIncompletedProperties();
            grdIncomplete.DataBind();
        }
    }
}
