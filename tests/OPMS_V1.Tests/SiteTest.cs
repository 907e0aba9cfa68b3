/*
 * Base for tests that drive the site through a Browser helper. They register and log in accounts,
 * walk the ad wizard, search, and read sent mail from the mail receiver's log file. NewUser and
 * Admin return a browser that is already logged in. ToPreview takes a logged-in account through
 * the ad pages, and NewAd finishes by submitting. Shared constants such as Area, PostCode and Pw
 * let search URLs and later logins match what the forms entered.
 */
using System.Text;
using System.Text.RegularExpressions;

namespace OPMS_V1.Tests;

// Steps the tests share: accounts, ads and the mail log, all through the site's pages
public abstract class SiteTest
{
    protected const string Pw = "Pw12345", AdminPw = "AdminPw1";
    protected const string Area = "Kankarbagh", PostCode = "800020", State = "Bihar";
    /// <summary>
    /// The OPMS_MAIL_LOG environment variable overrides the default log path.
    /// </summary>
    static readonly string MailLog = Environment.GetEnvironmentVariable("OPMS_MAIL_LOG") ?? "/tmp/opms/mail.log";

    /// <summary>
    /// The "N" format gives 32 hex digits with no hyphens, and the first 10 are kept. For example,
    /// U("u") yields an 11-character name that is unlikely to repeat across runs.
    /// </summary>
    protected static string U(string prefix) => prefix + Guid.NewGuid().ToString("N")[..10];

    protected static (string, string)[] Registration(string user, string mail, string pw = Pw) =>
        new[] { ("txtRegAccountName", user), ("txtRegEmail", mail), ("txtRegPassword", pw), ("txtRegConfPassword", pw), ("chkTerms", "on") };

    // A new account registered on Login.aspx; the browser stays logged in
    protected static async Task<(Browser b, string user)> NewUser()
    {
        var b = new Browser();
        string user = U("u");
        await b.Get("/AccessControls/Login.aspx");
        await b.Click("btnRegister", Registration(user, user + "@mail.example"));
        // The redirect to the buy listing is the only sign that registration succeeded and the
        // browser is signed in.
        Assert.Equal("/Property.aspx?Mode=buy", b.Page);
        return (b, user);
    }

    // The account named "admin" (registered on first use), logged in
    protected static async Task<Browser> Admin()
    {
        var b = new Browser();
        await b.Get("/AccessControls/Login.aspx");
        // The registration result is not checked. When "admin" already exists, the explicit login
        // below is what signs in.
        await b.Click("btnRegister", Registration("admin", "admin@mail.example", AdminPw));
        await b.Get("/AccessControls/Login.aspx");
        await b.Click("btnLogin", ("txtAccountName", "admin"), ("txtPassword", AdminPw));
        Assert.Equal("/Restricted/Admin/PropertyAds.aspx", b.Page);
        return b;
    }

    protected static (string, string)[] AdForm(string heading, string type = "House", string price = "250000", string beds = "3") => new[]
    {
        ("txtPropertyName", "Rose Villa"), ("txtStreetNo", "12"), ("txtStreetName", "Main Road"), ("txtArea", Area),
        ("txtPostCode", PostCode), ("ddlState", State), ("ddlPropertyType", type), ("txtFixedPrice", price),
        ("txtBedroom", beds), ("txtBathroom", "2"), ("txtFloor", "1"), ("txtHouseSize", "1200"), ("txtNumberHomes", "1"),
        ("txtFrontage", "20"), ("txtDepth", "40"), ("txtStreetFacing", "North"), ("txtHeading", heading),
        ("txtDescription", "Near the market"), ("txtFirstName", "Asha"), ("txtLastName", "Rao"),
        ("txtEmail", "asha@mail.example"), ("txtPhone", "9876543210"),
    };

    protected static readonly (string, string)[] Landlord =
    {
        ("txtFirstName", "Asha"), ("txtLastName", "Rao"), ("rdbFemale", ""), ("txtDOB", "01/02/1980"), ("txtPhone", "9876543210"),
        ("txtStreetNum", "5"), ("txtStreetName", "Park Street"), ("txtPostCode", PostCode), ("txtArea", Area), ("ddlState", State),
    };

    // SelfService → StartAd → Build → ConfirmAd, signing in there with an existing account → PreviewAd
    protected static async Task ToPreview(Browser b, string user, string heading, string type = "House", string price = "250000", string beds = "3", string kind = "btnSell",
        (string id, string file, byte[] data)[] pictures = null)
    {
        await b.Get("/Public/SelfService.aspx?Mode=Ad");
        await b.Click(kind);
        await b.Click("btnNext", AdForm(heading, type, price, beds), pictures);
        // The password is always Pw, so the account must have been registered with the default
        // password.
        await b.Click("btnLogin", ("txtAccountName", user), ("txtPassword", Pw));
        // Append builds a new sequence, so the shared Landlord array is not changed.
        await b.Click("btnConfirmLogin", Landlord.Append(("chkTerms", "on")).ToArray());
        Assert.Equal("/ManageAds/PreviewAd.aspx", b.Page);
    }

    // A submitted (completed) ad of a new account
    protected static async Task<(Browser b, string user)> NewAd(string heading, string type = "House", string price = "250000", string beds = "3")
    {
        var (b, user) = await NewUser();
        await ToPreview(b, user, heading, type, price, beds);
        await b.Click("btnSubmitAd");
        return (b, user);
    }

    /// <summary>
    /// Only the area is URL-escaped; the other values go in as given. Empty defaults leave those
    /// parameters blank.
    /// </summary>
    protected static string Results(string area, string min = "", string max = "", string beds = "") =>
        $"/Public/searchProperty.aspx?Mode=buy&area={Uri.EscapeDataString(area)}&minPrice={min}&maxPrice={max}&numBedRoom={beds}";

    // The property ID that a search result links its heading to
    protected static string PropertyId(Browser b, string heading)
    {
        // This matches a link whose href ends in property=ID and whose text is exactly the
        // heading, allowing surrounding whitespace. The ID stops at a quote or '&' and is
        // URL-decoded on return.
        var m = Regex.Match(b.Html, @"property=([^""&]+)""[^>]*>\s*" + Regex.Escape(heading) + @"\s*<");
        Assert.True(m.Success, $"no result '{heading}' on {b.Page}");
        return Uri.UnescapeDataString(m.Groups[1].Value);
    }

    // Pages through a grid until the text shows; false when no page has it
    protected static async Task<bool> FindInGrid(Browser b, string grid, string text)
    {
        // The search starts at page 2 because the grid already shows page 1. The text is checked
        // before each postback, so the loop stops on the first page that shows it.
        for (int page = 2; !b.Html.Contains(text); page++)
        {
            // This looks for an ASP.NET pager link such as 'grid','Page$3'. The quotes may appear
            // HTML-encoded as &#39;. With no link to the next page, the text was not found.
            if (!Regex.IsMatch(b.Html, Regex.Escape(grid) + @"(?:'|&#39;),\s*(?:'|&#39;)Page\$" + page + "(?:'|&#39;)")) return false;
            await b.PostBack(grid, $"Page${page}");
        }
        return true;
    }

    // The last message in the mail receiver's log sent to this address, its body decoded
    protected static async Task<string> Mail(string to)
    {
        // There are 40 tries 250 ms apart, so the wait is about 10 seconds before null is
        // returned.
        for (int i = 0; i < 40; i++)
        {
            string log;
            // The share flags let the receiver keep writing to, or replace, the log while it is
            // being read.
            using (var s = new FileStream(MailLog, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                log = new StreamReader(s).ReadToEnd();
            // The newest message wins if it mentions the address anywhere, headers included.
            var msg = log.Split("---------- MESSAGE FOLLOWS ----------").LastOrDefault(m => m.Contains(to));
            if (msg != null) return Decode(msg);
            await Task.Delay(250);
        }
        return null;
    }

    static string Decode(string msg)
    {
        // Headers end at the first blank line. The later parts are joined with a single newline,
        // so blank lines in the body collapse.
        var parts = Regex.Split(msg.Replace("\r", ""), @"\n\s*\n", RegexOptions.None);
        string head = parts[0], body = string.Join("\n", parts.Skip(1));
        body = Regex.Replace(body, @"(?m)^X-Peer:.*$|------------ END MESSAGE ------------", "").Trim();
        if (Regex.IsMatch(head, @"Content-Transfer-Encoding:\s*base64", RegexOptions.IgnoreCase))
            return Encoding.UTF8.GetString(Convert.FromBase64String(Regex.Replace(body, @"\s", "")));
        if (Regex.IsMatch(head, @"Content-Transfer-Encoding:\s*quoted-printable", RegexOptions.IgnoreCase))
        {
            // Quoted-printable soft line breaks are removed first.
            body = body.Replace("=\n", "");
            // Each =XX becomes one char holding that byte, and each char is cast back to a byte.
            // For example, "=C3=A9" gives bytes C3 A9, which UTF-8 decodes to "é". Only uppercase
            // hex digits are matched.
            var bytes = Regex.Replace(body, "=([0-9A-F]{2})", m => ((char)Convert.ToByte(m.Groups[1].Value, 16)).ToString());
            return Encoding.UTF8.GetString(bytes.Select(c => (byte)c).ToArray());
        }
        return body;
    }
}
