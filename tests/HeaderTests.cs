/*
 * Integration tests call the site over HTTP; unit tests call GlobalDateTime and Cryptography
 * directly. Each site test builds its own client with a cookie store and redirects turned off. The
 * sign-out test reads the postback fields from a GET of Default.aspx and posts them back on the
 * same client, so cookies and view state match. It then follows the redirect itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

// The site tests need the site that ./serve starts at http://127.0.0.1:8080/.
public class HeaderTests
{
    private static readonly Uri Site = new Uri("http://127.0.0.1:8080/");

    private static HttpClient Browser()
    {
        HttpClientHandler handler = new HttpClientHandler();
        // Redirects are not followed, so tests can check the 302 and its Location themselves.
        handler.AllowAutoRedirect = false;
        // The cookie store carries the session cookie from the GET to the postback made on the
        // same client.
        handler.CookieContainer = new CookieContainer();
        HttpClient client = new HttpClient(handler);
        client.BaseAddress = Site;
        return client;
    }

    private static string Field(string page, string pattern)
    {
        Match match = Regex.Match(page, pattern);
        // A miss fails here and names the pattern, rather than failing later on an empty group.
        Assert.True(match.Success, pattern);
        // Attribute values arrive HTML-encoded and are decoded before being posted back.
        return WebUtility.HtmlDecode(match.Groups[1].Value);
    }

    [Fact]
    public async Task HeaderRendersWithItsMarkupAndNoCache()
    {
        string markup = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "markup.txt"));
        HttpResponseMessage response = await Browser().GetAsync("Default.aspx");
        string page = await response.Content.ReadAsStringAsync();

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.True(response.Headers.CacheControl.NoCache);
        // The reference markup is checked in two slices, 0–800 and 801–1699, so the file needs at
        // least 1700 characters or Substring throws.
        Assert.Contains(markup.Substring(0, 801), page);
        Assert.Contains(markup.Substring(801, 899), page);
        Assert.Matches("<span id=\"\\w*lblGlobalDateTime\"", page);
        Assert.Matches("<span id=\"\\w*Label2\"[^>]*color:Red", page);
        Assert.Matches("__doPostBack\\([^)]*LinkButton1.*SIGN OUT", page);
    }

    [Fact]
    public async Task SignOutRedirectsWithATokenToTheSignedOutPage()
    {
        HttpClient browser = Browser();
        string page = await browser.GetStringAsync("Default.aspx");
        Dictionary<string, string> form = new Dictionary<string, string>();
        // The target is the LinkButton1 client ID, quoted with &#39; inside __doPostBack; posting
        // it raises that button's click.
        form["__EVENTTARGET"] = Field(page, "__doPostBack\\(&#39;([^&]*LinkButton1)&#39;");
        form["__EVENTARGUMENT"] = "";
        form["__VIEWSTATE"] = Field(page, "id=\"__VIEWSTATE\" value=\"([^\"]*)\"");
        form["__EVENTVALIDATION"] = Field(page, "id=\"__EVENTVALIDATION\" value=\"([^\"]*)\"");

        HttpResponseMessage response = await browser.PostAsync("Default.aspx", new FormUrlEncodedContent(form));

        Assert.Equal(HttpStatusCode.Found, response.StatusCode);
        // Location may be relative, so it is resolved against Site.
        Uri location = new Uri(Site, response.Headers.Location);
        // The trailing 0, 1 or 2 is the padding count that UrlTokenEncode appends.
        Assert.Matches("/Logout\\.aspx\\?SZXX_DCVRswX=[A-Za-z0-9_-]+[012]$", location.ToString());
        HttpResponseMessage landing = await browser.GetAsync(location);
        Assert.Equal(HttpStatusCode.OK, landing.StatusCode);
        Assert.Contains("signed out", await landing.Content.ReadAsStringAsync());
    }

    [Fact]
    public void PossibleTimeZonesHoldTheLocalZone()
    {
        IList<TimeZoneInfo> zones = new GlobalDateTime().ShowPossibleTimeZones();

        Assert.Contains(TimeZoneInfo.Local, zones);
        // The list can only be longer, since ShowPossibleTimeZones only adds to the system list.
        Assert.True(zones.Count >= TimeZoneInfo.GetSystemTimeZones().Count);
    }

    [Fact]
    public void EncryptGivesAQuerySafeTokenThatHidesTheText()
    {
        Cryptography enc = new Cryptography();
        string token = enc.Encrypt("LOGOUT_TOKEN_PLACEHOLDER");

        Assert.Matches("^[A-Za-z0-9_-]+[012]$", token);
        Assert.DoesNotContain("LOGOUT", token);
        Assert.NotEqual(enc.Encrypt("a"), enc.Encrypt("b"));
    }
}
