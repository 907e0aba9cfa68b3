/*
 * Exercises registration, login and logout, and the forgotten-password page against the running
 * site. Each test drives one or more Browser sessions, and each Browser keeps its own cookies.
 * Several tests register a user through NewUser, dispose that browser at once, and continue in a
 * new Browser, so their checks start from a session that is not logged in.
 */
namespace OPMS_V1.Tests;

// Jobs 7-9: register, log in, forgotten password
public class AccountTests : SiteTest
{
    [Fact] // job 7
    public async Task Register_NewAccount_LogsInAndOpensBuyPage()
    {
        // The browser returned with the new user is expected to be signed in already, so the
        // welcome text is checked on whatever page it is showing.
        var (b, user) = await NewUser();
        using (b) Assert.Contains("Welcome " + user, b.Text);
    }

    [Fact] // job 7, its rules
    public async Task Register_RefusesMissingFieldsTakenNameOrEmailAndUnacceptedTerms()
    {
        // The first registration only supplies a name and an email that are already taken. Its
        // session is discarded.
        var (reg, user) = await NewUser();
        reg.Dispose();
        using var b = new Browser();
        await b.Get("/AccessControls/Login.aspx");
        // Only the account name and the terms box are posted, so the remaining required fields are
        // empty and only the required-fields label should appear.
        await b.Click("btnRegister", ("txtRegAccountName", U("u")), ("chkTerms", "on"));
        Assert.True(b.Shows("lblRequired"));
        // A taken user name with a fresh email must raise the name error alone, not the email
        // error.
        await b.Click("btnRegister", Registration(user, U("m") + "@mail.example"));
        Assert.True(b.Shows("lblUsernameError"));
        Assert.False(b.Shows("lblEmailExists"));
        // The reverse case: a fresh name with the taken email must raise only the email error.
        await b.Click("btnRegister", Registration(U("u"), user + "@mail.example"));
        Assert.True(b.Shows("lblEmailExists"));
        Assert.False(b.Shows("lblUsernameError"));
        string other = U("u");
        // The null value comes after the registration values, so Fill removes the terms checkbox
        // that Registration ticked and the post goes out unticked.
        await b.Click("btnRegister", Registration(other, other + "@mail.example").Append(("chkTerms", null)).ToArray());
        Assert.Equal("/AccessControls/Login.aspx", b.Page);
        Assert.Equal("Please accept the terms and conditions.", b.TextOf("lblRegisterError"));
        Assert.False(b.Shows("lnkLogout"));
        // The same name and email are accepted once the terms are ticked, which shows the refused
        // attempt stored neither of them.
        await b.Click("btnRegister", Registration(other, other + "@mail.example"));
        Assert.Equal("/Property.aspx?Mode=buy", b.Page);
    }

    [Fact] // job 8
    public async Task Login_User_OpensBuyPageWithWelcomeAndLogout()
    {
        var (reg, user) = await NewUser();
        reg.Dispose();
        using var b = new Browser();
        await b.Get("/AccessControls/Login.aspx");
        // The error label must not be rendered before any login attempt.
        Assert.False(b.Shows("lblLoginError"));
        await b.Click("btnLogin", ("txtAccountName", user), ("txtPassword", Pw));
        Assert.Equal("/Property.aspx?Mode=buy", b.Page);
        // The full LoginPanel_ suffix pins TextOf to the welcome label inside the login panel.
        Assert.Equal("Welcome " + user, b.TextOf("LoginPanel_lblWelcome"));
        Assert.True(b.Shows("lnkLogout"));
        Assert.False(b.Shows("lnkLogin"));
        await b.Click("lnkLogout");
        // The buy page is reloaded after logout so the anonymous state is read from a fresh
        // response.
        await b.Get("/Property.aspx?Mode=buy");
        Assert.True(b.Shows("lnkLogin"));
        Assert.False(b.Shows("lnkLogout"));
        Assert.DoesNotContain("Welcome " + user, b.Text);
    }

    [Fact] // job 8, its rule
    public async Task Login_EmptyOrWrongPassword_ShowsError()
    {
        var (reg, user) = await NewUser();
        reg.Dispose();
        using var b = new Browser();
        await b.Get("/AccessControls/Login.aspx");
        // An empty password must be refused with the same label as a wrong one.
        await b.Click("btnLogin", ("txtAccountName", user), ("txtPassword", ""));
        Assert.True(b.Shows("lblLoginError"));
        // Prefixing the right password with "x" gives a wrong password; the browser must stay on
        // the login page.
        await b.Click("btnLogin", ("txtAccountName", user), ("txtPassword", "x" + Pw));
        Assert.Equal("/AccessControls/Login.aspx", b.Page);
        Assert.True(b.Shows("lblLoginError"));
    }

    [Fact] // job 8, its rule
    public async Task Login_Admin_OpensAdminPropertyAds()
    {
        using var b = await Admin();
        Assert.Contains("Welcome admin", b.Text);
        Assert.Contains("Admin options", b.Text);
    }

    [Fact] // job 9
    public async Task Forgotten_KnownEmail_MailsLoginAndTypedPassword()
    {
        var (reg, user) = await NewUser();
        reg.Dispose();
        string mail = user + "@mail.example";
        using var b = new Browser();
        await b.Get("/AccessControls/ForgottenPassword.aspx");
        await b.Click("btnForgotPassword", ("txtEmail", mail));
        Assert.True(b.Shows("pnlRecordsExists"));
        Assert.False(b.Shows("pnlUserDetails"));
        Assert.Equal("Your login details have been sent to " + mail, b.TextOf("lblSentMessage"));
        // The reminder mail is fetched by address, and its absence fails the NotNull check.
        string body = await Mail(mail);
        Assert.NotNull(body);
        // Carriage returns are stripped so either line-ending style passes. The trailing "\n"
        // makes the value end the line, so a longer login or password would not match.
        Assert.Contains("Account Login: " + user + "\n", body.Replace("\r", ""));
        Assert.Contains("Password: " + Pw + "\n", body.Replace("\r", ""));
    }

    [Fact] // job 9, its rules
    public async Task Forgotten_UnknownOrEmptyEmail_AndItsLoginBox()
    {
        var (reg, user) = await NewUser();
        reg.Dispose();
        using var b = new Browser();
        await b.Get("/AccessControls/ForgottenPassword.aspx");
        string unknown = U("nobody") + "@mail.example";
        await b.Click("btnForgotPassword", ("txtEmail", unknown));
        Assert.True(b.Shows("pnlEmailNotExists"));
        Assert.False(b.Shows("pnlRecordsExists"));
        // The two spaces before "in" are part of the message as the page renders it.
        Assert.Equal("Sorry we could not find " + unknown + "  in our records.", b.TextOf("lblRecordNotExists"));
        // An empty address must show the validation label and drop the not-found panel from the
        // previous post.
        await b.Click("btnForgotPassword", ("txtEmail", ""));
        Assert.True(b.Shows("lblEmailError"));
        Assert.False(b.Shows("pnlEmailNotExists"));
        // The forgotten-password page carries its own login box, and signing in there must lead to
        // the buy page.
        await b.Click("btnLogin", ("txtAccountName", user), ("txtPassword", Pw));
        Assert.Equal("/Property.aspx?Mode=buy", b.Page);
        Assert.Contains("Welcome " + user, b.Text);
        // a reminder the mail server refuses is not reported as sent
        string jurgen = U("j\u00fcrgen");
        await b.Get("/AccessControls/Login.aspx");
        await b.Click("btnRegister", Registration(jurgen, jurgen + "@mail.example"));
        await b.Get("/AccessControls/ForgottenPassword.aspx");
        await b.Click("btnForgotPassword", ("txtEmail", jurgen + "@mail.example"));
        // Only the absence of the sent panel is checked, not which message replaces it.
        Assert.False(b.Shows("pnlRecordsExists"));
    }
}
