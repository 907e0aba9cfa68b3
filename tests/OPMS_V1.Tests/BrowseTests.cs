/*
 * Covers the public browsing paths: the start page, the master tabs, map browsing down to areas,
 * the search box, the result and detail pages, and the information and error pages. Tests that
 * need data first place an ad and dispose its browser. They then search anonymously using the ad's
 * unique heading. Items reads check box lists as a map from label to rendered input name, which
 * Click uses to tick boxes.
 */
using System.Text.RegularExpressions;

namespace OPMS_V1.Tests;

// Jobs 1-6, 17, 18: start page, master tabs, map browsing, search, detail, information and error pages
public class BrowseTests : SiteTest
{
    [Fact] // job 1
    public async Task StartPage_SetsBuyAndOpensPropertyPage()
    {
        using var b = new Browser();
        await b.Get("/Index.aspx");
        // The start page redirects to the property page in buy mode.
        Assert.Equal("/Property.aspx?Mode=buy", b.Page);
        Assert.Equal("Search property to Buy", b.TextOf("lblSearch"));
    }

    [Fact] // job 2
    public async Task MasterTabs_SetModeColourAndOpenPages()
    {
        using var b = new Browser();
        await b.Get("/Index.aspx");
        foreach (var (tab, mode, colour) in new[] { ("btnRent", "rent", "Purple"), ("btnShare", "share", "SkyBlue"), ("btnBuy", "buy", "IndianRed") })
        {
            await b.Click(tab);
            Assert.Equal("/Property.aspx?Mode=" + mode, b.Page);
            // The mode's first letter is upper-cased for the heading, so "rent" becomes "Search
            // property to Rent".
            Assert.Equal("Search property to " + char.ToUpper(mode[0]) + mode[1..], b.TextOf("lblSearch"));
            // The tab's input, found by a name ending in $tab, must carry the mode's colour in its
            // inline style.
            Assert.Matches(@"<input[^>]*\$" + tab + @"""[^>]*background-color:" + colour, b.Html);
        }
        // No script runs, so the feedback popup is checked in the markup: the image's onclick
        // handler and the script that opens Feedback.aspx.
        var feedback = Regex.Match(b.Html, @"<img[^>]*imgfeedback[^>]*>").Value;
        Assert.Contains(@"onclick=""callpopup()""", feedback);
        Assert.Matches(@"function callpopup\(\)\s*\{\s*window\.open\('/Public/Feedback\.aspx'", b.Html);
        await b.Click("btnPlaceProperty");
        Assert.Equal("/Public/SelfService.aspx?Mode=Ad", b.Page);
        await b.Click("btnHome");
        Assert.Equal("/Property.aspx?Mode=buy", b.Page);
    }

    [Fact] // job 3
    public async Task Map_StateThenDistrictsThenAreas_LeadsToResults()
    {
        using var b = new Browser();
        await b.Get("/Index.aspx");
        await b.Click("btnRent");
        // The Bihar hot spot posts back and must add the state to the property page's query.
        await b.HotSpot("Bihar");
        Assert.Equal("/Property.aspx?State=Bihar&Mode=rent", b.Page);
        Assert.Equal("To search in Bihar, select the districts", b.TextOf("lblSearchHeading"));
        Assert.Contains("Gaya", Items(b, "chklist1").Keys);
        // Patna and Gaya are ticked by their rendered check box names.
        await b.Click("btnGetArea", (Items(b, "chklist1")["Patna"], "on"), (Items(b, "chklist1")["Gaya"], "on"));
        Assert.StartsWith("/Property.aspx?State=Bihar&Mode=rent&district=", b.Page);
        // Each district may come with a leading space and must end at "&" or at the end of the
        // query.
        Assert.Matches("district= ?Patna(&|$)", b.Page);
        Assert.Matches("district= ?Gaya(&|$)", b.Page);
        var areas = Items(b, "lstAreaList");
        Assert.Contains("Fraser Road", areas.Keys);
        // The areas are read from the list rendered after the districts were posted.
        await b.Click("btnSearch", (areas[Area], "on"), (areas["Bodh Gaya"], "on"));
        Assert.StartsWith("/Public/searchProperty.aspx?&Mode=rent&area=", b.Page);
        Assert.Contains($"&area={Area}&", b.Page);
        Assert.Contains("&area=Bodh Gaya&", b.Page);
        Assert.EndsWith("&minPrice=&maxPrice=&numBedRoom=", b.Page);
        // Either the no-result label or the property list satisfies the test, since the result
        // depends on stored ads.
        Assert.True(b.Shows("lblNoSearch") || b.Shows("listProp"), b.Text);
    }

    [Fact] // job 3, its rule
    public async Task Property_WithoutMode_GoesToErrorPage()
    {
        using var b = new Browser();
        // The Mode parameter is missing, so the page is expected to end on the generic error page.
        await b.Get("/Property.aspx?State=Bihar");
        Assert.Equal("/ErrorHandling/ErrorPage.aspx", b.Page);
        Assert.Contains("Sorry, something went wrong.", b.Text);
    }

    [Fact] // job 4
    public async Task SearchControl_SendsSuburbPricesAndBedrooms()
    {
        string heading = U("Flat ");
        (await NewAd(heading, price: "4100000", beds: "4")).b.Dispose();
        using var b = new Browser();
        await b.Get("/Index.aspx");
        // The BuySearch$ prefix matches the search control's text boxes exactly.
        await b.Click("btnSearch", ("BuySearch$txtSuburb", Area), ("BuySearch$txtMinPrice", "4000000"),
            ("BuySearch$txtMaxPrice", "4200000"), ("BuySearch$txtBedRoom", "4"));
        Assert.Equal($"/Public/searchProperty.aspx?&Mode=buy&area={Area}&minPrice=4000000&maxPrice=4200000&numBedRoom=4", b.Page);
        Assert.Contains(heading, b.Text);
    }

    [Fact] // job 5
    public async Task Results_CommaListWithDefaults_AndNoResultLabel()
    {
        string heading = U("Home ");
        (await NewAd(heading)).b.Dispose();
        using var b = new Browser();
        string nowhere = U("Nowhere");
        // A comma list with an unknown area and a real one must still find the ad in the real
        // area.
        await b.Get(Results(nowhere + "," + Area));
        Assert.Contains(heading, b.Text);
        // Without a price argument the ad is listed at 250000, shown with two decimals.
        Assert.Contains("Rs. 250000.00", b.Text);
        Assert.False(b.Shows("lblNoSearch"));
        await b.Get(Results(nowhere));
        Assert.Equal("No result found for your search.", b.TextOf("lblNoSearch"));
        Assert.DoesNotContain(heading, b.Text);
        // A query without the leading "&" and without price fields must also find the ad.
        await b.Get("/Public/searchProperty.aspx?Mode=buy&area=" + Area);
        Assert.Contains(heading, b.Text);
        // Both a missing and an empty area parameter must give the no-result label and no detail
        // panel.
        foreach (var noArea in new[] { "", "&area=" })
        {
            await b.Get("/Public/searchProperty.aspx?Mode=buy" + noArea);
            Assert.Equal("No result found for your search.", b.TextOf("lblNoSearch"));
            Assert.False(b.Shows("pnlPropDetail"));
        }
    }

    [Fact] // job 5, its rule
    public async Task Results_FilterByPriceAndBedrooms()
    {
        string heading = U("Home ");
        (await NewAd(heading, price: "3300000", beds: "3")).b.Dispose();
        using var b = new Browser();
        async Task<bool> Finds(string min, string max, string beds)
        {
            await b.Get(Results(Area, min, max, beds));
            return b.Text.Contains(heading);
        }
        // The price bounds are inclusive: min = max = 3300000 finds the ad, while 3300001 or
        // 3299999 excludes it. A four-bedroom filter excludes this three-bedroom ad.
        Assert.True(await Finds("3300000", "3300000", "3"));
        Assert.False(await Finds("3300001", "", ""));
        Assert.False(await Finds("", "3299999", ""));
        Assert.False(await Finds("", "", "4"));
    }

    [Fact] // job 6
    public async Task Detail_ShowsPropertyAndContact()
    {
        string heading = U("Home ");
        (await NewAd(heading, price: "275000")).b.Dispose();
        using var b = new Browser();
        await b.Get(Results(Area));
        // The ad's property id, read from the results, opens its detail view.
        await b.Get("/Public/searchProperty.aspx?property=" + Uri.EscapeDataString(PropertyId(b, heading)));
        Assert.True(b.Shows("pnlPropDetail"));
        // The area is upper-cased in the address, followed by two spaces before the post code.
        Assert.Equal($"12 Main Road, {Area.ToUpper()}  {PostCode}", b.TextOf("lblAddress"));
        Assert.Equal("House", b.TextOf("lblPropType0"));
        Assert.Equal(Area, b.TextOf("lblSuburb0"));
        Assert.Equal("275000", b.TextOf("lblCost0"));
        Assert.Equal("Asha Rao", b.TextOf("lblName0"));
        Assert.Equal("9876543210", b.TextOf("lblphone0"));
        Assert.Equal("asha@mail.example", b.TextOf("lblEmail0"));
    }

    [Fact] // job 17
    public async Task InformationPages_Open()
    {
        using var b = new Browser();
        // Condition and Privacy expect "", which every text contains, so only the path and status
        // are checked for them.
        foreach (var (page, text) in new[] { ("AboutUs", "most popular real estate website"), ("Condition", ""), ("Privacy", "") })
        {
            await b.Get($"/Public/{page}.aspx");
            Assert.Equal($"/Public/{page}.aspx", b.Page);
            Assert.Equal(200, (int)b.Status);
            Assert.Contains(text, b.Text);
        }
    }

    [Fact] // job 18
    public async Task ErrorPages_UnknownPageGoesTo404_AndEachErrorPageOpens()
    {
        using var b = new Browser();
        await b.Get($"/{U("NoSuchPage")}.aspx");
        // StartsWith lets the 404 page carry a query after its path.
        Assert.StartsWith("/ErrorHandling/Error404.aspx", b.Page);
        Assert.Contains("Page not found", b.Text);
        // Each error page must open directly with status 200.
        foreach (var page in new[] { "ErrorPage", "Error400", "Error404", "Error505" })
        {
            await b.Get($"/ErrorHandling/{page}.aspx");
            Assert.Equal($"/ErrorHandling/{page}.aspx", b.Page);
            Assert.Equal(200, (int)b.Status);
        }
    }

    // The items of a check box list: label → the box's rendered name
    static Dictionary<string, string> Items(Browser b, string list) =>
        Regex.Matches(b.Html, @"<input[^>]*name=""([^""]*\$" + list + @"\$\d+)""[^>]*>\s*<label[^>]*>([^<]*)</label>")
            .ToDictionary(m => System.Net.WebUtility.HtmlDecode(m.Groups[2].Value).Trim(), m => m.Groups[1].Value);
}
