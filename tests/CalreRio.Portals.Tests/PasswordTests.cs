/*
 * Exercises the portal's change-password and forgot-account page methods on the shared running
 * portal. Each test opens fresh Browser sessions, logs in by form postback and calls page methods
 * with hand-built JSON, then checks the JSON answer text. Side effects are checked outside the
 * answer: login redirects show which password is accepted, and Count asks the access_requests
 * table for rows before and after a call. All classes share one database, so a password change is
 * undone in a finally block.
 */
using Xunit;

namespace CalreRio.Portals.Tests
{
    /// <summary>Jobs 15 and 16: change password; forgot password / ask for access.</summary>
    [Collection("Portal")]
    public class PasswordTests
    {
        /// <summary>
        /// Page-method URLs in the form page path, then method name, posted as JSON by
        /// CallPageMethod.
        /// </summary>
        private const string ChangePasswordF = "/Pages/ChangePassword.aspx/ChangePasswordF";
        private const string ResetPassword = "/Pages/ForgotAccount.aspx/ResetPassword";

        /// <summary>
        /// Created once for the whole "Portal" collection, so this class sees the same portal
        /// process and database as the other test classes.
        /// </summary>
        private readonly PortalFixture portal;

        public PasswordTests(PortalFixture portal)
        {
            this.portal = portal;
        }

        [Fact]
        public void ChangePassword_ChangesIt_AndTheNextLoginTakesIt()
        {
            // The finally restores pass4 even when an assertion fails, so later logins as C004 in
            // other tests still succeed.
            try
            {
                Browser browser = portal.NewBrowser().Login("C004", "pass4");
                browser.Get("/Pages/Change-Password");
                Assert.Contains("Alterar palavra-chave", browser.Html);
                Assert.Contains("txtConfirmPassword", browser.Html);

                string answer = browser.CallPageMethod(ChangePasswordF, Change("pass4", "novo4", "novo4"));
                Assert.Contains("\"Result\":true", answer);
                Assert.Contains("Palavra-chave alterada com sucesso", answer);

                // Fresh browsers carry no session cookie. A refused login ends on
                // /Pages/Login?Error and an accepted one on /Pages/Overview, so the old password
                // must fail and the new one must pass.
                Assert.EndsWith("/Pages/Login?Error", portal.NewBrowser().Login("C004", "pass4").Url.ToString());
                Assert.EndsWith("/Pages/Overview", portal.NewBrowser().Login("C004", "novo4").Url.ToString());
            }
            finally
            {
                portal.Sql("UPDATE clients SET password = 'pass4' WHERE client_id = 'C004'");
            }
        }

        [Fact]
        public void ForgotAccount_RecordsARecoveryAndAnAccessRequest()
        {
            Browser browser = portal.NewBrowser();
            // The query string names the request type and the user. The next asserts check that
            // the page copies them into its hidden RequestFor field and a value.
            browser.Get("/Pages/ForgotAccount?RECOVER,C003");
            Assert.Contains("id=\"RequestFor\" type=\"hidden\" value=\"RECOVER\"", browser.Html);
            Assert.Contains("value=\"C003\"", browser.Html);
            // Counting before and comparing with one more afterwards works whatever rows earlier
            // runs left in the database.
            int recoveries = Count("request_type = 'RECUPERAPASS' AND user_name = 'C003'");
            Assert.Contains("\"Result\":true", browser.CallPageMethod(ResetPassword, Request("C003", "RECOVER")));
            Assert.Equal(recoveries + 1, Count("request_type = 'RECUPERAPASS' AND user_name = 'C003'"));

            browser.Get("/Pages/ForgotAccount?ACCESS,C001");
            Assert.Contains("id=\"RequestFor\" type=\"hidden\" value=\"ACCESS\"", browser.Html);
            int accessRequests = Count("request_type = 'CRIACONTA' AND user_name = 'C001'");
            // The user name is padded with spaces, yet the row must be counted under 'C001', so
            // the request is expected to be stored under the trimmed name.
            Assert.Contains("\"Result\":true", browser.CallPageMethod(ResetPassword, Request(" C001 ", "ACCESS")));
            Assert.Equal(accessRequests + 1, Count("request_type = 'CRIACONTA' AND user_name = 'C001'"));
        }

        [Fact]
        public void Refusals_GetTheirMessages_AndChangeNothing()
        {
            // Another user's English page leaves this user's messages in Portuguese.
            Browser english = portal.NewBrowser().Login("C001", "pass1");
            // Switches only C001's session to English; the Portuguese messages asserted below for
            // C004 show the choice does not leak across sessions.
            english.CallPageMethod("/Pages/Contract.aspx/UpdateLanguageSelection", "{\"setLanguage\":\"en-GB\",\"setResource\":\"utilities_English\"}");
            Assert.Contains("Change password", english.Get("/Pages/Change-Password"));

            Browser browser = portal.NewBrowser().Login("C004", "pass4");
            // Three refusals in turn: empty new passwords, a wrong current password, and a
            // confirmation that differs from the new one.
            Assert.Contains("são obrigatórios", browser.CallPageMethod(ChangePasswordF, Change("pass4", "", "")));
            Assert.Contains("atual não esta correta", browser.CallPageMethod(ChangePasswordF, Change("wrong", "novo4", "novo4")));
            Assert.Contains("são diferentes", browser.CallPageMethod(ChangePasswordF, Change("pass4", "novo4", "outro4")));
            // After the refusals pass4 still logs in, so none of them changed the password.
            Assert.EndsWith("/Pages/Overview", portal.NewBrowser().Login("C004", "pass4").Url.ToString());

            // A WHERE of 1 is always true, so this counts every access request; the equality below
            // proves a blank user name adds no row.
            int requests = Count("1");
            string answer = browser.CallPageMethod(ResetPassword, Request("  ", "RECOVER"));
            Assert.Contains("\"Result\":false", answer);
            Assert.Contains("Erro no envio de mensagem", answer);
            Assert.Equal(requests, Count("1"));
        }

        private static string Change(string now, string fresh, string confirm)
        {
            // Values are joined into the JSON unescaped, so callers pass only plain text without
            // quotes or backslashes.
            return "{\"NowPassword\":\"" + now + "\",\"NewPassword\":\"" + fresh + "\",\"ConfNewPassword\":\"" + confirm + "\"}";
        }

        private static string Request(string user, string requestFor)
        {
            return "{\"UserName\":\"" + user + "\",\"RequestFor\":\"" + requestFor + "\"}";
        }

        /// <summary>The recorded requests that match a condition.</summary>
        private int Count(string where)
        {
            // Sql returns sqlite3's trimmed output, here one number; int.Parse throws if sqlite3
            // prints an error instead.
            return int.Parse(portal.Sql("SELECT COUNT(*) FROM access_requests WHERE " + where));
        }
    }
}
