/*
 * Exposes the search form's suburb, property type, price range and bedroom inputs as string
 * properties that read and write the controls directly. The hosting page gets raw text, with no
 * parsing or range checks.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace OPMS_V1.UserControls
{
    public class Search : System.Web.UI.UserControl
    {
        protected Panel pnlBuy;
        protected TextBox txtSuburb;
        protected Label lblSuburb;
        protected Label lblPropertyType;
        protected DropDownList ddlPropertyType;
        protected Label lblBedrooms;
        protected Label lblMinPrice;
        protected Label lblMaxPrice;
        protected TextBox txtMaxPrice;
        protected TextBox txtMinPrice;
        protected TextBox txtBedRoom;

        public string Suburb
        {
            get { return txtSuburb.Text; }
            set { txtSuburb.Text = value; }
        }

        public string propertyType
        {
            get { return ddlPropertyType.SelectedValue; }
            // Setting a value that is not among the drop-down's items can raise an exception, so
            // callers should pass one of its item values.
            set { ddlPropertyType.SelectedValue = value; }
        }

        public string minprice
        {
            get { return txtMinPrice.Text; }
            set { txtMinPrice.Text = value; }
        }

        public string maxprice
        {
            get { return txtMaxPrice.Text; }
            set { txtMaxPrice.Text = value; }
        }

        public string bedrooms
        {
            get { return txtBedRoom.Text; }
            set { txtBedRoom.Text = value; }
        }

        /// <summary>
        /// Page_Load and the two selection handlers have no body, so loading the control or
        /// changing a drop-down alters no state here.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void DropDownList2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
