/*
 * On each load, turns off response caching and browser history, then shifts a UTC timestamp by the
 * local zone's offset. Sign-out abandons the session and redirects with an encrypted token.
 */
using System;
using System.Collections.ObjectModel;
using System.Web;

public class control_Header_Seeker : System.Web.UI.UserControl
{
    protected System.Web.UI.WebControls.Label lblGlobalDateTime;
    protected System.Web.UI.WebControls.Label Label2;
    protected System.Web.UI.WebControls.LinkButton LinkButton1;

    private ReadOnlyCollection<TimeZoneInfo> timeZones;

    /// <summary>
    /// Captured at construction; Page_Load adds the local offset to it.
    /// </summary>
    private DateTime UTC = DateTime.Now.ToUniversalTime();
    private GlobalDateTime GetDateTime = new GlobalDateTime();
    private Cryptography enc = new Cryptography();

    public control_Header_Seeker()
    {
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        Response.Cache.SetAllowResponseInBrowserHistory(false);
        timeZones = GetDateTime.ShowPossibleTimeZones();
        // If the local zone is not in the list, IndexOf returns -1 and the indexer below throws.
        int localIndex = timeZones.IndexOf(TimeZoneInfo.Local);
        TimeSpan offset = timeZones[localIndex].GetUtcOffset(UTC);
        UTC = UTC.Add(offset);
    }

    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        string logoutToken = "LOGOUT_TOKEN_PLACEHOLDER";
        Session.Abandon();
        Response.Redirect("Logout.aspx?SZXX_DCVRswX=" + enc.Encrypt(logoutToken));
    }
}
