/*
 * Master page that marks which top navigation section is active. Each section button stores a mode
 * word in Session["statusPage"] and redirects with the same word in the Mode query string. On the
 * next request, Page_Load reads that word and colours the matching button and the lblBuyLine
 * strip. A content page can also set the word during its own load, which runs before this one, to
 * choose the highlight.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Drawing;


namespace OPMS_V1
{
    public partial class BRAMETOHome : System.Web.UI.MasterPage
    {

        protected void Page_Load(object sender, EventArgs e)
        {
            // Adds a browser-side click handler that calls a script function named callpopup,
            // which the page markup must supply.
            imgfeedback.Attributes.Add("onclick", "callpopup()");
            try
            {
                // Convert.ToString turns a missing session value into an empty string. That falls
                // to the default case and leaves every button with its markup colours.
                string status = Convert.ToString(this.Session["statusPage"]);

                switch (status)
                {
                    case "buy":
                        btnBuy.BackColor = Color.IndianRed;
                        btnBuy.BorderColor = Color.IndianRed;
                        lblBuyLine.BackColor = Color.IndianRed;
                        break;
                    case "rent":
                        
                        btnRent.BackColor = Color.Purple;
                        btnRent.BorderColor = Color.Purple;
                        lblBuyLine.BackColor = Color.Purple;
                        break;
                    case "share":
                        btnShare.BackColor = Color.SkyBlue;
                        btnShare.BorderColor = Color.SkyBlue;
                        lblBuyLine.BackColor = Color.SkyBlue;
                        break;
                    case "Ad":
                        btnPlaceProperty.BackColor = Color.Gold;
                        btnPlaceProperty.BorderColor = Color.Gold;
                        lblBuyLine.BackColor = Color.Gold;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
                
            }

        }
        protected void btnHome_Click(object sender, EventArgs e)
        {
            this.Response.Redirect(@"~\Index.aspx");
        }

        protected void btnBuy_Click(object sender, EventArgs e)
        {
            this.Session["statusPage"] = "buy";
            this.Response.Redirect(@"~\Property.aspx?Mode=buy");
        }

        protected void btnShare_Click(object sender, EventArgs e)
        {
            this.Session["statusPage"] = "share";
            this.Response.Redirect(@"~\Property.aspx?Mode=share");
        }

        protected void btnRent_Click(object sender, EventArgs e)
        {
            this.Session["statusPage"] = "rent";
            this.Response.Redirect(@"~\Property.aspx?Mode=rent");
        }

        protected void btnFindAgent_Click(object sender, EventArgs e)
        {

        }
        protected void btnPlaceProperty_Click(object sender, EventArgs e)
        {
            this.Session["statusPage"] = "Ad";
            // The query string carries "Ad", the same word just stored in the session.
            this.Response.Redirect("~/Public/SelfService.aspx?Mode=" + this.Session["statusPage"].ToString());
        }
        protected void imgfeedback_Load(object sender, EventArgs e)
        {
            // As a startup script, it opens an 800 by 400 pixel popup window once the page
            // finishes loading in the browser, each time this handler runs.
            ScriptManager.RegisterStartupScript(this, typeof(string), "OPEN_WINDOW", "window.open( 'PackingSlipPrint.aspx', null, 'height=400,width=800,status=yes,toolbar=no,menubar=no,location=no' )", true);
        }
    }
}
