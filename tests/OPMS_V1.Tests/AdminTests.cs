/*
 * Checks that feedback sent from the public form shows up on the admin pages, and that the admin
 * report and filter pages open. Feedback is sent from anonymous browsers and then read from the
 * admin grid by locating the row that holds each unique text. An admin session obtained from
 * Admin() reads the property ad grids.
 */
using System.Text.RegularExpressions;

namespace OPMS_V1.Tests;

// Jobs 12-16: feedback and the admin pages
public class AdminTests : SiteTest
{
    // Sends feedback from a fresh visitor: emoticon (or none), type, text
    static async Task SendFeedback(string emoticon, string type, string text)
    {
        // Each call uses its own browser, so every feedback comes from a new anonymous visitor.
        using var b = new Browser();
        await b.Get("/Public/Feedback.aspx");
        // A null emoticon skips the click and sends feedback with no emoticon chosen.
        if (emoticon != null) await b.Click(emoticon);
        await b.Click(type);
        // The text box must be rendered once a type button has been clicked.
        Assert.True(b.Shows("txtFeedbackTechnical"));
        await b.Click("btnSend", ("txtFeedbackTechnical", text));
        // Sending posts back to the same page rather than navigating elsewhere.
        Assert.Equal("/Public/Feedback.aspx", b.Page);
    }

    // The feedback grid's row holding this text
    static string Row(Browser b, string text) =>
        Regex.Match(b.Html, @"<tr>(?:(?!</tr>).)*" + Regex.Escape(text) + @"(?:(?!</tr>).)*</tr>", RegexOptions.Singleline).Value;

    [Fact] // job 12
    public async Task Feedback_SendStoresEmoticonTypeAndText()
    {
        string text = U("Too slow ");
        // The sad emoticon with a complaint is expected to show in the admin grid as Complaint
        // with Emoticon2.gif.
        await SendFeedback("btnsad", "btnComplaints", text);
        using var a = await Admin();
        await a.Get("/Restricted/Admin/ViewFeedbacks.aspx");
        string row = Row(a, text);
        Assert.Contains("Complaint", row);
        Assert.Contains("Images/Emoticon2.gif", row);
    }

    [Fact] // job 14, its rule: symbol → emoticon path
    public async Task Admin_ViewFeedbacks_MapsEachSymbolToItsEmoticon()
    {
        // Each button is paired with the number of its expected gif, and each gets a distinct note
        // text. The pair with no button expects "Not Selected".
        var sent = new[] { ("btnverysad", "1"), ("btnFine", "3"), ("btnHappy", "4"), ("btncool", "5"), (null, null) }
            .Select(s => (s.Item1, s.Item2, text: U("Note "))).ToArray();
        foreach (var (button, _, text) in sent) await SendFeedback(button, "btnTechnical", text);
        using var a = await Admin();
        await a.Get("/Restricted/Admin/ViewFeedbacks.aspx");
        Assert.Equal("/Restricted/Admin/ViewFeedbacks.aspx", a.Page);
        foreach (var (_, n, text) in sent)
        {
            string row = Row(a, text);
            Assert.Contains("Technical", row);
            // Each row is found by its own note text, so rows from other tests do not interfere.
            Assert.Contains(n == null ? "Not Selected" : $"Images/Emoticon{n}.gif", row);
        }
    }

    [Fact] // job 13
    public async Task Admin_PropertyAds_ListsEveryUsersCompletedAndIncompleteAds()
    {
        string done = U("Done "), draft = U("Draft ");
        // The ad is placed first; a second ad is then saved as a draft in the same session.
        var (b, user) = await NewAd(done);
        using (b)
        {
            await ToPreview(b, user, draft);
            await b.Click("btnSave");
        }
        using var a = await Admin();
        // The completed and incomplete ads are looked up in separate grids.
        Assert.True(await FindInGrid(a, "grdPropertyList", done), "completed ad not in the admin grid");
        await a.Get("/Restricted/Admin/PropertyAds.aspx");
        Assert.True(await FindInGrid(a, "grdIncomplete", draft), "incomplete ad not in the admin grid");
    }

    [Fact] // job 15
    public async Task Admin_FilterPage_Opens()
    {
        using var a = await Admin();
        await a.Get("/Restricted/Admin/FilterPropertyList.aspx");
        Assert.Equal("/Restricted/Admin/FilterPropertyList.aspx", a.Page);
        Assert.Contains("Filter property ads", a.Text);
        // The filter drop-down must be rendered for the page to count as open.
        Assert.True(a.Shows("ddlFilterSearch"));
    }

    [Fact] // job 16
    public async Task Admin_TopAdvertisers_ShowsReportViewer()
    {
        using var a = await Admin();
        await a.Get("/Restricted/Admin/CrystalReport/TopAdvertisers1.aspx");
        Assert.Equal("/Restricted/Admin/CrystalReport/TopAdvertisers1.aspx", a.Page);
        // Only the report name in the page text is checked, not the report's contents.
        Assert.Contains("Report: TopAdvertisers.rpt", a.Text);
    }
}
