/*
 * Runs at the start of each request and maps friendly URLs such as "/Pages/Overview" onto the
 * physical .aspx pages by rewriting the request path. The branches are tested in order and the
 * first match wins. Each test looks for a substring anywhere in the full URL, query string
 * included. A URL that matches no branch keeps its own path. The other application and session
 * handlers have empty bodies.
 */
using CalreRio.Portals.Clients.App_Code;
using System;
using System.Linq;
using System.Web;

namespace CalreRio.Portals.Clients
{
    public class Global : System.Web.HttpApplication
    {

        protected void Application_Start(object sender, EventArgs e)
        {

        }

        protected void Session_Start(object sender, EventArgs e)
        {

        }

        protected void Application_BeginRequest(object sender, EventArgs e)
        {
            string url = Request.Url.ToString();
            // A bare site root such as "/" has only one segment ("/"), so it is sent to the login
            // page along with any URL containing "/Pages/Login".
            if (url.Contains("/Pages/Login") || Request.Url.Segments.Count() == 1)
            {
                Context.RewritePath("~/Pages/Login.aspx");
            }
            else if (url.Contains("/Pages/Overview") && Request.Url.Segments.Count() < 4)
            {
                // The segment limit accepts "/Pages/Overview", whose segments are "/", "Pages/"
                // and "Overview" (3). A deeper path like "/Pages/Overview/x" has 4 segments, so it
                // is not rewritten here. The same limit applies to the Contract and Readings
                // branches.
                Context.RewritePath("~/Pages/Overview.aspx");
            }
            else if (url.Contains("/Pages/Contract") && Request.Url.Segments.Count() < 4)
            {
                Context.RewritePath("~/Pages/Contract.aspx");
            }
            else if (url.Contains("/Pages/Readings") && Request.Url.Segments.Count() < 4)
            {
                Context.RewritePath("~/Pages/Readings.aspx");
            }
            else if (url.Contains("/Pages/Invoices"))
            {
                Context.RewritePath("~/Pages/Invoices.aspx");
            }
            else if (url.Contains("/Pages/Change-Password"))
            {
                Context.RewritePath("~/Pages/ChangePassword.aspx");
            }
            else if (url.Contains("/Pages/P404"))
            {
                Context.RewritePath("~/Pages/P404.aspx");
            }
            else if (url.Contains("/Pages/ForgotAccount") && Request.QueryString.Count > 0)
            {
                // Takes the first query-string value and splits it on commas. "?q=a,b" becomes
                // qsRequestFor=a&qsUserName=b. If there is no comma, ElementAtOrDefault yields
                // null, and qsUserName ends up empty.
                Context.RewritePath("~/Pages/ForgotAccount.aspx?qsRequestFor=" + HttpUtility.UrlEncode(Request.QueryString[0].Split(',')[0]) + "&qsUserName=" + HttpUtility.UrlEncode(Request.QueryString[0].Split(',').ElementAtOrDefault(1)));
            }
        }

        protected void Application_AuthenticateRequest(object sender, EventArgs e)
        {
        }

        protected void Application_Error(object sender, EventArgs e)
        {
        }

        protected void Session_End(object sender, EventArgs e)
        {
        }

        protected void Application_End(object sender, EventArgs e)
        {
        }
    }
}
