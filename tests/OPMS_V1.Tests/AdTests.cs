/*
 * Covers placing an ad through the StartAd and Build wizard, previewing it, and submitting or
 * saving it, then managing the user's ads. Results are checked from the outside: submitted ads are
 * looked up in search results by heading, their property id is read from there, and the uploaded
 * picture is fetched from its propImages path and compared with the bytes sent. File uploads go
 * through the Click overload that takes files, which posts multipart data.
 */
using System.Text;
using System.Text.RegularExpressions;

namespace OPMS_V1.Tests;

// Jobs 10-11: place an ad, manage my ads
public class AdTests : SiteTest
{
    [Fact] // job 10
    public async Task PlaceAd_NewVisitorRegistersAtConfirm_PreviewsAndSubmits()
    {
        using var b = new Browser();
        string user = U("u"), heading = U("Flat ");
        await b.Get("/Index.aspx");
        // This starts from an anonymous visitor. Registration happens later, at the confirm step.
        await b.Click("btnPlaceProperty");
        // The ContentPlaceHolder1$ prefix makes N pick the content page's Rent button, not another
        // control whose name also ends in $btnRent.
        await b.Click("ContentPlaceHolder1$btnRent");
        // StartAd.aspx appears only in Trail, because it redirects on to Build.aspx with a task
        // id.
        Assert.Contains("/Public/StartAd.aspx?Mode=ForRent", b.Trail);
        Assert.Matches(@"^/Public/Build\.aspx\?taskid=\w+&Mode=ForRent$", b.Page);
        // The picture bytes are ASCII text unique to this heading. This lets the served file be
        // compared as a string with Html.
        byte[] photo = Encoding.ASCII.GetBytes("picture " + heading);
        await b.Click("btnNext", AdForm(heading, price: "18000"), new[] { ("fuImage1", "front.jpg", photo) });
        // The page text is passed as the failure message, showing where the wizard stopped.
        Assert.True(b.Shows("lnkRegisterNow"), b.Text);
        await b.Click("lnkRegisterNow");
        // Registration and landlord details are posted together in one confirm click.
        await b.Click("btnConfirm", Registration(user, user + "@mail.example").Concat(Landlord).ToArray());
        Assert.Equal("/ManageAds/PreviewAd.aspx", b.Page);
        Assert.Equal(heading, b.TextOf("lblHeadingResult"));
        Assert.Equal("Rent", b.TextOf("lblStatus"));
        Assert.Equal("18000", b.TextOf("lblPrice"));
        Assert.Equal($"Rose Villa  Main Road 12 {Area}, {PostCode}, {State}", b.TextOf("lnkAddress"));
        // The preview must already reference the uploaded image as picture 1 under propImages.
        Assert.Matches(@"src=""[^""]*propImages/\w+/1\.jpg""", b.Html);
        await b.Click("btnSubmitAd");
        Assert.False(b.Shows("lblError"));
        await b.Get(Results(Area));
        // The property id is taken from the search results, and the picture path is built from it.
        string picture = $"/propImages/{PropertyId(b, heading)}/1.jpg";
        Assert.Contains(picture, b.Html);
        await b.Get(picture);
        // The served image must be byte-for-byte the uploaded one.
        Assert.Equal(Encoding.ASCII.GetString(photo), b.Html);
    }

    [Fact] // job 10, its rule
    public async Task PreviewAd_HomeAndLand_TakeTheirOwnBranches()
    {
        var (b, user) = await NewUser();
        using (b)
        {
            string home = U("Home "), land = U("Land ");
            // ToPreview without a kind gives a house ad, so only the house panel and its bedroom
            // count are expected.
            await ToPreview(b, user, home);
            Assert.True(b.Shows("pnlHouse"));
            Assert.False(b.Shows("pnlLand"));
            Assert.Equal("3", b.TextOf("lblBedroom"));
            await b.Click("btnSubmitAd");
            Assert.False(b.Shows("lblError"));
            // The btnplaceShare kind with "Land" leads to the land branch. Its panel shows sides
            // and frontage, and the house panel is not rendered.
            await ToPreview(b, user, land, "Land", kind: "btnplaceShare");
            Assert.True(b.Shows("pnlLand"));
            Assert.False(b.Shows("pnlHouse"));
            Assert.Equal("4", b.TextOf("lblSides"));
            Assert.Equal("20", b.TextOf("lblFrontage"));
            await b.Click("btnSubmitAd");
            Assert.True(b.Shows("lblCompleted"));
            await b.Get(Results(Area));
            string homeId = PropertyId(b, home), landId = PropertyId(b, land);
            // The detail page is opened by property id and must report each ad under its own type.
            await b.Get("/Public/searchProperty.aspx?property=" + Uri.EscapeDataString(homeId));
            Assert.Equal("House", b.TextOf("lblPropType0"));
            await b.Get("/Public/searchProperty.aspx?property=" + Uri.EscapeDataString(landId));
            Assert.Equal("Land", b.TextOf("lblPropType0"));
        }
    }

    [Fact] // job 11
    public async Task ManageAds_ListsCompletedAndIncomplete_AndEditUpdatesTheAd()
    {
        var (b, user) = await NewUser();
        string done = U("Done "), draft = U("Draft "), edited = U("Edited ");
        byte[] photo = Encoding.ASCII.GetBytes("picture " + done), newPhoto = Encoding.ASCII.GetBytes("picture " + edited);
        using (b)
        {
            // The first ad is submitted. The second is only saved, so it should stay incomplete.
            await ToPreview(b, user, done, pictures: new[] { ("fuImage1", "front.jpg", photo) });
            await b.Click("btnSubmitAd");
            await ToPreview(b, user, draft);
            await b.Click("btnSave");
        }
        // A fresh browser has no login, so the list page must redirect to the self-service login
        // first.
        using var m = new Browser();
        await m.Get("/ManageAds/PropertyList.aspx");
        Assert.Equal("/Public/SelfService.aspx?Mode=Ad", m.Page);
        await m.Click("btnLogin", ("txtAccountName", user), ("txtPassword", Pw));
        Assert.Equal("/ManageAds/PropertyList.aspx", m.Page);
        // The completed ad appears only in the main grid, and the draft only in the incomplete
        // grid.
        Assert.Contains(done, Grid(m, "grdPropertyList"));
        Assert.DoesNotContain(draft, Grid(m, "grdPropertyList"));
        Assert.Contains(draft, Grid(m, "grdIncomplete"));
        // Edit$0 is the grid command for row 0. This relies on the submitted ad being the first
        // row.
        await m.PostBack("grdPropertyList", "Edit$0");
        Assert.Contains("/Public/StartAd.aspx", m.Trail);
        Assert.StartsWith("/Public/Build.aspx?taskid=", m.Page);
        // The edit form must come back filled with the stored heading and price.
        Assert.Equal(done, m.Fields()[m.N("txtHeading")]);
        Assert.Equal("250000", m.Fields()[m.N("txtFixedPrice")]);
        // Only the heading and picture change. All other fields are posted as the form shows them.
        await m.Click("btnNext", new[] { ("txtHeading", edited) }, new[] { ("fuImage1", "new.jpg", newPhoto) });
        // Editing asks for a login again, followed by landlord details and terms before the
        // preview.
        await m.Click("btnLogin", ("txtAccountName", user), ("txtPassword", Pw));
        await m.Click("btnConfirmLogin", Landlord.Append(("chkTerms", "on")).ToArray());
        Assert.Equal("/ManageAds/PreviewAd.aspx", m.Page);
        await m.Click("btnSubmitAd");
        Assert.False(m.Shows("lblError"));
        await m.Get("/ManageAds/PropertyList.aspx");
        Assert.Contains(edited, Grid(m, "grdPropertyList"));
        // The old heading must be gone from the whole page, not just from the grid.
        Assert.DoesNotContain(done, m.Html);
        await m.Get(Results(Area));
        // The edited ad's picture 1 must now be the new upload.
        await m.Get($"/propImages/{PropertyId(m, edited)}/1.jpg");
        Assert.Equal(Encoding.ASCII.GetString(newPhoto), m.Html);
    }

    [Fact] // job 11, personal details and New Ad
    public async Task ManageAds_PersonalDetails_NeedTermsThenInsertAndUpdate()
    {
        var (b, user) = await NewUser();
        using (b)
        {
            await b.Get("/ManageAds/PropertyList.aspx");
            // The account label must show the name just registered.
            Assert.Equal(user, b.TextOf("lblRegAccount"));
            (string, string)[] details(string street) => new[] { ("txtFirstName", "Ravi"), ("txtLastName", "Kumar"), ("rdbMale", ""),
                ("txtPhone", "9123456780"), ("txtStreetNum", "7"), ("txtStreetName", street), ("txtPostCode", PostCode), ("txtArea", Area), ("ddlState", State) };
            // Posting details without ticking the terms must be refused with the terms message.
            await b.Click("btnUpdate", details("Ring Road"));
            Assert.Equal("Please accept our terms and conditions..", b.TextOf("lblRequired"));
            // Two passes with different streets: the second checks that an existing record is
            // overwritten, and each pass reloads the page to read the stored values back.
            foreach (var street in new[] { "Ring Road", "Lake Road" })
            {
                await b.Click("btnUpdate", details(street).Append(("chkTerms", "on")).ToArray());
                Assert.Equal("Your records has been updated.", b.TextOf("lblRequired"));
                await b.Get("/ManageAds/PropertyList.aspx");
                Assert.Equal(street, b.Fields()[b.N("txtStreetName")]);
                Assert.Equal("Ravi", b.Fields()[b.N("txtFirstName")]);
            }
            // New Ad leads back to the self-service page in ad mode.
            await b.Click("btnNewAd");
            Assert.Equal("/Public/SelfService.aspx?Mode=Ad", b.Page);
        }
    }

    /// <summary>
    /// Matches from the element whose id ends with the grid id up to the first closing table tag.
    /// When the grid is not rendered it returns "", so Contains fails and DoesNotContain passes.
    /// </summary>
    static string Grid(Browser b, string id) => Regex.Match(b.Html, @"id=""\w*" + id + @""".*?</table>", RegexOptions.Singleline).Value;
}
