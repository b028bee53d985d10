/*
 * Tests login, language switching, sign-out and menu navigation, each with fresh Browsers from the
 * shared PortalFixture. The URL reached after Login tells the outcome: Overview on success,
 * Login?Error for a wrong password, Login?Error1 for a client with no contracts, and Login.aspx
 * for an empty password. The menu test hands a contract to another client with portal.Sql and
 * returns it in a finally block, so the other tests still find the sample data.
 */
using Xunit;

namespace CalreRio.Portals.Tests
{
    /// <summary>Jobs 1, 2, 17 and 18: log in, language, log out, menu.</summary>
    [Collection("Portal")]
    public class LoginTests
    {
        private readonly PortalFixture portal;

        public LoginTests(PortalFixture portal)
        {
            this.portal = portal;
        }

        [Fact]
        public void Login_TakesTheRightPassword_AndGivesEachRefusalItsMessage()
        {
            Assert.EndsWith("/Pages/Overview", portal.NewBrowser().Login("C001", "pass1").Url.ToString());
            // Also logging in with a third argument of "/" must reach the same Overview page.
            Assert.EndsWith("/Pages/Overview", portal.NewBrowser().Login("C001", "pass1", "/").Url.ToString());

            Browser wrong = portal.NewBrowser().Login("C001", "wrong", "/");
            Assert.EndsWith("/Pages/Login?Error", wrong.Url.ToString());
            Assert.Contains("Utilizador não registado", wrong.Html);

            Browser noContract = portal.NewBrowser().Login("C003", "pass3");
            Assert.EndsWith("/Pages/Login?Error1", noContract.Url.ToString());
            Assert.Contains("Utilizador não possui contratos", noContract.Html);

            // An empty password keeps the browser on Login.aspx with the unregistered-user text
            // instead of redirecting to ?Error.
            Browser empty = portal.NewBrowser().Login("C001", "");
            Assert.EndsWith("/Pages/Login.aspx", empty.Url.ToString());
            Assert.Contains("Utilizador não registado", empty.Html);
        }

        [Fact]
        public void Language_SwitchesFromTheLoginMenu_AndFromTheTopBar()
        {
            Browser browser = portal.NewBrowser();
            browser.Get("/Pages/Login");
            Assert.Contains("Bem Vindo", browser.Html);
            // The login menu's language link carries the culture and the resource name in its
            // query.
            browser.Get("/Pages/Login?en-GB&=utilities_English");
            Assert.Contains("Welcome", browser.Html);
            Assert.Contains("Sign In", browser.Html);

            browser.Login("C001", "pass1");
            // The top bar sets the language through a page method, and the next page that loads
            // shows it.
            browser.CallPageMethod("/Pages/Contract.aspx/UpdateLanguageSelection", "{\"setLanguage\":\"es-ES\",\"setResource\":\"utilities_Spanish\"}");
            browser.Get("/Pages/Overview");
            Assert.Contains("Español", browser.Html);
            Assert.Contains("Cerrar", browser.Html);
        }

        [Fact]
        public void SignOut_SendsThePagesBackToLogin()
        {
            Browser browser = portal.NewBrowser().Login("C001", "pass1");
            browser.Click("lnkSignOut");
            Assert.EndsWith("/Pages/Login", browser.Url.ToString());

            // After sign-out the session no longer holds a client, so a protected page redirects
            // to Login.
            browser.Get("/Pages/Overview");
            Assert.EndsWith("/Pages/Login", browser.Url.ToString());
        }

        [Fact]
        public void Menu_MovesBetweenThePages_AndAContractNoLongerFoundGivesP404()
        {
            Browser browser = portal.NewBrowser().Login("C001", "pass1");
            foreach (string page in new[] { "Contract", "Readings", "Invoices", "Overview" })
            {
                browser.Click("lnk" + page);
                Assert.EndsWith("/Pages/" + page, browser.Url.ToString());
                Assert.Contains("CT1001", browser.Html);
            }

            // CT1001 stays selected in this browser's session while it now belongs to C003, so the
            // Contract page answers with P404.
            portal.Sql("UPDATE contracts SET client_id = 'C003' WHERE contract_no = 'CT1001'");
            try
            {
                browser.Get("/Pages/Contract");
                Assert.EndsWith("/Pages/P404", browser.Url.ToString());
            }
            finally
            {
                // Hands CT1001 back to C001 even if the assertion failed, since other tests log in
                // as C001 and expect it.
                portal.Sql("UPDATE contracts SET client_id = 'C001' WHERE contract_no = 'CT1001'");
            }
        }
    }
}
