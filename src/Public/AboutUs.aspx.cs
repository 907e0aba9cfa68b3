/*
 * On every load the About page fills its four labels with fixed promotional text and sets
 * Session["statusPage"] to "buy".
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace OPMS_V1.Public
{
    public partial class AboutUs : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Session["statusPage"] = "buy";
            // Each load overwrites whatever text the labels held, so changing the wording means
            // editing these strings.
            this.lblAbout.Text = "You're looking at India's most popular real estate website. Every month since October 2000 we've helped more people find a home than any other Indian site.*";
            this.lblabt1.Text = "homefinder.example is the leading destination for the property market. We provide tools and information for buyers, sellers and renters India wide - and a highly qualified audience for advertisers.";
            this.lblabt2.Text = "With suburb specific details, intuitive search functionality, and unique sales history, we provide the most informative and easiest search experience.";
            this.lblabt3.Text = "Each month over 2 million unique browsers to homefinder.example and conduct more than 100 million page impressions.*";
        }
    }
}
