/*
 * Acts as a small browser for the tests: it keeps cookies, follows redirects itself, and posts
 * ASP.NET Web Forms pages back the way a browser would. Get and every post go through Send, which
 * records each hop in Trail and leaves the final response in Url, Html and Status. Click, PostBack
 * and HotSpot start from Fields, the values the current form would post, which includes hidden
 * state such as the view state. They overlay the test's values through Fill, add the event fields
 * and hand the result to Post. Every post therefore depends on a page already loaded with Get.
 */
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OPMS_V1.Tests;

// A browser-like session: cookies, redirects, and Web Forms postbacks of the page last loaded.
public sealed class Browser : IDisposable
{
    public static readonly string BaseUrl = (Environment.GetEnvironmentVariable("OPMS_BASE_URL") ?? "http://127.0.0.1:8080").TrimEnd('/');
    /// <summary>
    /// Each Browser has its own cookie container, making it a separate session. Automatic redirects
    /// are off so Send can follow them and record each hop.
    /// </summary>
    readonly HttpClient http = new(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false }) { Timeout = TimeSpan.FromMinutes(3) };

    /// <summary>
    /// Null until the first request. Send sets it to the last URI fetched, which is the referrer of
    /// the next request and the base for form actions.
    /// </summary>
    public Uri Url { get; private set; }
    public string Html { get; private set; } = "";
    public HttpStatusCode Status { get; private set; }
    /// <summary>
    /// Every URI requested, including intermediate redirects, in order and never cleared. Tests use
    /// it to check that a page was passed on the way.
    /// </summary>
    public List<string> Trail { get; } = new();

    // Path and query of the page shown, unescaped
    public string Page => Uri.UnescapeDataString(Url.PathAndQuery);
    // The page's text without tags
    public string Text => WebUtility.HtmlDecode(Regex.Replace(Html, "<[^>]*>", " "));

    /// <summary>
    /// The path must start with "/" because it is appended directly to BaseUrl.
    /// </summary>
    public Task Get(string path) => Send(HttpMethod.Get, new Uri(BaseUrl + path), null);

    async Task Send(HttpMethod method, Uri uri, HttpContent body)
    {
        for (int hop = 0; ; hop++)
        {
            // A new request message is built for each hop, since one cannot be sent twice.
            var req = new HttpRequestMessage(method, uri) { Content = body };
            if (Url != null) req.Headers.Referrer = Url;
            Trail.Add(Uri.UnescapeDataString(uri.PathAndQuery));
            using var resp = await http.SendAsync(req);
            // Status, Html and Url are overwritten on every hop, so after the loop they describe
            // the last response.
            Status = resp.StatusCode;
            Html = await resp.Content.ReadAsStringAsync();
            Url = uri;
            int code = (int)resp.StatusCode;
            // The loop stops on a non-3xx status, on a redirect without Location, or after hop 10,
            // so at most 12 requests are made.
            if (code < 300 || code > 399 || hop > 10 || !resp.Headers.NonValidated.TryGetValues("Location", out var loc)) return;
            uri = new Uri(uri, loc.ToString());
            // Every redirect is followed with a GET without a body, whatever the method before it.
            method = HttpMethod.Get;
            body = null;
        }
    }

    static string A(string tag, string attr)
    {
        // Only double-quoted values match, case-insensitively and HTML-decoded, and the name must
        // follow whitespace: "name" does not match inside "data-name". The result is null when no
        // such attribute is found.
        var m = Regex.Match(tag, @"\s" + attr + @"\s*=\s*""([^""]*)""", RegexOptions.IgnoreCase);
        return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
    }

    /// <summary>
    /// The lookahead stops partial names, so "checked" matches ` checked&gt;` and `
    /// checked="checked"` but not ` checkedx`.
    /// </summary>
    static bool Has(string tag, string attr) => Regex.IsMatch(tag, @"\s" + attr + @"(?=[\s=/>])", RegexOptions.IgnoreCase);

    /// <summary>
    /// Returns opening tags only. The word boundary keeps "area" from matching longer tag names.
    /// </summary>
    IEnumerable<string> Tags(string tag) => Regex.Matches(Html, "<" + tag + @"\b[^>]*>", RegexOptions.IgnoreCase).Select(m => m.Value);

    // The rendered name of a control: its id, or the shortest name ending in "$" + id
    public string N(string id)
    {
        // Names come from name attributes, from the first argument of __doPostBack (with a plain
        // or encoded quote) and from WebForm_PostBackOptions. The last two cover link buttons,
        // which have no name attribute.
        var names = Regex.Matches(Html, @"\sname=""([^""]+)""|__doPostBack\((?:'|&#39;)([^'&]+)|WebForm_PostBackOptions\((?:""|&quot;)([^""&]+)")
            .Select(m => WebUtility.HtmlDecode(m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value));
        // The shortest match wins. The error message includes up to 1500 characters of the page
        // text to show what was actually rendered.
        return names.Where(n => n == id || n.EndsWith("$" + id)).OrderBy(n => n.Length).FirstOrDefault()
            ?? throw new InvalidOperationException($"No control '{id}' on {Page} ({(int)Status}): {Text.Trim()[..Math.Min(1500, Text.Trim().Length)]}");
    }

    // True when an element with this server id is rendered
    public bool Shows(string id) => Regex.IsMatch(Html, @"\sid=""(?:\w*_)?" + Regex.Escape(id) + @"""");

    // Inner text of the element with this server id
    public string TextOf(string id)
    {
        // The capture stops at the first closing tag, so it suits leaf elements such as labels.
        // The result is null when the element is absent.
        var m = Regex.Match(Html, @"\sid=""(?:\w*_)?" + Regex.Escape(id) + @"""[^>]*>(.*?)</", RegexOptions.Singleline);
        return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value).Trim() : null;
    }

    // The values a browser would post for the form as shown
    public Dictionary<string, string> Fields()
    {
        // Later inputs with the same name overwrite earlier ones, so within a radio group only the
        // checked one survives.
        var f = new Dictionary<string, string>();
        foreach (var t in Tags("input"))
        {
            string name = A(t, "name"), type = (A(t, "type") ?? "text").ToLowerInvariant();
            // Nameless and disabled inputs, buttons and file inputs are not posted. Hidden inputs
            // are posted, which carries the page state back.
            if (name == null || Has(t, "disabled") || type is "submit" or "image" or "button" or "file" or "reset") continue;
            if (type is "checkbox" or "radio" && !Has(t, "checked")) continue;
            // An unchecked box was skipped above; a checked box or radio without a value posts
            // "on", and a text box without one posts "".
            f[name] = A(t, "value") ?? (type is "checkbox" or "radio" ? "on" : "");
        }
        foreach (Match m in Regex.Matches(Html, @"<select\b([^>]*)>(.*?)</select>", RegexOptions.Singleline | RegexOptions.IgnoreCase))
        {
            string name = A(m.Groups[1].Value, "name");
            var opts = Regex.Matches(m.Groups[2].Value, @"<option\b([^>]*)>(.*?)</option>", RegexOptions.Singleline);
            // With no option marked selected, the first option is posted, as a browser does.
            var sel = opts.FirstOrDefault(o => Has(o.Groups[1].Value, "selected")) ?? opts.FirstOrDefault();
            if (name != null && sel != null && !Has(m.Groups[1].Value, "disabled"))
                f[name] = A(sel.Groups[1].Value, "value") ?? WebUtility.HtmlDecode(sel.Groups[2].Value);
        }
        foreach (Match m in Regex.Matches(Html, @"<textarea\b([^>]*)>(.*?)</textarea>", RegexOptions.Singleline | RegexOptions.IgnoreCase))
            if (A(m.Groups[1].Value, "name") is string name)
                f[name] = Regex.Replace(WebUtility.HtmlDecode(m.Groups[2].Value), @"^\r?\n", "");
        return f;
    }

    // The form's fields with the given values set: a radio button by its id, other controls by
    // their id; a checkbox posts its own value, null leaves it unticked
    Dictionary<string, string> Fill((string id, string value)[] values)
    {
        var f = Fields();
        foreach (var (id, v) in values)
        {
            // Web Forms renders a radio button's id as its value, so ("rdbMale", "") selects that
            // button in its group and ignores the given value. This lookup runs before N.
            var radio = Tags("input").FirstOrDefault(t => A(t, "type") == "radio" && A(t, "value") == id);
            if (radio != null) { f[A(radio, "name")] = id; continue; }
            string name = N(id);
            var box = Tags("input").FirstOrDefault(t => A(t, "name") == name && A(t, "type") == "checkbox");
            // A checkbox posts its own value attribute, falling back to the given value. Null
            // removes the field, which leaves a box unticked or drops any other field.
            if (v == null) f.Remove(name); else f[name] = box != null ? A(box, "value") ?? v : v;
        }
        return f;
    }

    // Clicks a button, image button or link button after setting the given values
    public Task Click(string id, params (string id, string value)[] values) => Click(id, values, null);

    public Task Click(string id, (string id, string value)[] values, (string id, string file, byte[] data)[] files)
    {
        var f = Fill(values);
        string name = N(id);
        // A link button has no input tag. Its type is then null and the click falls through to the
        // event-target branch.
        string tag = Tags("input").FirstOrDefault(t => A(t, "name") == name) ?? "";
        string type = A(tag, "type");
        // An image button posts click coordinates; an arbitrary 8,8 is used.
        if (type == "image") { f[name + ".x"] = "8"; f[name + ".y"] = "8"; }
        else if (type is "submit" or "button") f[name] = A(tag, "value") ?? "";
        else { f["__EVENTTARGET"] = name; f["__EVENTARGUMENT"] = ""; }
        return Post(f, files);
    }

    // __doPostBack(target, argument), as grid commands and pager links do
    public Task PostBack(string target, string argument, params (string id, string value)[] values)
    {
        // For example, target grdPropertyList with argument "Edit$0" issues the grid's edit
        // command for row 0.
        var f = Fill(values);
        f["__EVENTTARGET"] = N(target);
        f["__EVENTARGUMENT"] = argument;
        return Post(f, null);
    }

    // Clicks the image map hot spot with this alternate text
    public Task HotSpot(string alt)
    {
        var area = Tags("area").FirstOrDefault(t => A(t, "alt") == alt || A(t, "title") == alt)
            ?? throw new InvalidOperationException($"No hot spot '{alt}' on {Page}");
        // If the href has no single-quoted __doPostBack call, the groups are empty and the post
        // names no event target.
        var m = Regex.Match(A(area, "href") ?? "", @"__doPostBack\('([^']*)',\s*'([^']*)'\)");
        var f = Fields();
        f["__EVENTTARGET"] = m.Groups[1].Value;
        f["__EVENTARGUMENT"] = m.Groups[2].Value;
        return Post(f, null);
    }

    async Task Post(Dictionary<string, string> f, (string id, string file, byte[] data)[] files)
    {
        // The first form's action is resolved against the current page. An empty or missing action
        // posts back to the current URL.
        string action = A(Tags("form").FirstOrDefault() ?? "", "action");
        var uri = string.IsNullOrEmpty(action) ? Url : new Uri(Url, action);
        HttpContent body;
        // Without files the form goes out URL-encoded; with files it is multipart.
        if (files == null) body = new FormUrlEncodedContent(f);
        else
        {
            var mp = new MultipartFormDataContent();
            foreach (var kv in f) mp.Add(new ByteArrayContent(Encoding.UTF8.GetBytes(kv.Value)), kv.Key);
            foreach (var (id, file, data) in files)
            {
                var c = new ByteArrayContent(data);
                c.Headers.ContentType = new("image/jpeg");
                // Each file part is sent as image/jpeg under the control's rendered name, so N
                // must find the upload control on the current page.
                mp.Add(c, N(id), file);
            }
            body = mp;
        }
        await Send(HttpMethod.Post, uri, body);
    }

    /// <summary>
    /// Disposing the client ends the session and its cookies.
    /// </summary>
    public void Dispose() => http.Dispose();
}
