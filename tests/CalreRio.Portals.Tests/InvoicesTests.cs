/*
 * Tests the Invoices page through a logged-in Browser. It checks rows by their visible,
 * space-joined cell text, with comma decimals. It downloads a PDF by finding the document link's
 * __doPostBack target in the HTML and posting it back. It filters the current account by posting
 * the from and to date fields together with the filter button. Item counts are read from the pager
 * text of the current account grid, so a filter's effect is checked without counting rows.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace CalreRio.Portals.Tests
{
    /// <summary>Jobs 12 to 14: the Invoices page, an invoice's PDF, the current account's date filter.</summary>
    [Collection("Portal")]
    public class InvoicesTests
    {
        private const string Page = "/Pages/Invoices";

        private readonly PortalFixture portal;

        public InvoicesTests(PortalFixture portal)
        {
            this.portal = portal;
        }

        [Fact]
        public void InvoicesPage_ShowsTheContractsInvoicesBillingChartMovementsAndAgreements()
        {
            Browser browser = portal.NewBrowser().Login("C002", "pass2");
            string html = browser.Get(Page);
            string text = Browser.TextOf(html);

            // Columns in order: number, type, period start and end, issue date, due date, amount,
            // amount still open, state.
            Assert.Contains("FT2611-CT2001 Fatura 01/11/2026 30/11/2026 03/12/2026 23/12/2026 71,30 71,30 Em aberto", text);
            Assert.Contains("Faturação Por Mês CT2001", text);
            Assert.Contains("03/12/2026 03/12/2026 CT2002 Fatura FT2611-CT2002 38,75", text);
            Assert.Contains("PA2607-CT2001-2 AP-2026-0007 01/07/2026 31/08/2026 55,00 0,00 Pago", text);
            Assert.Contains("getElementById('lnkPaymentAgreement').className = 'show'", html);
            // Only the selected contract's invoices appear: none of another client's, and none of
            // this client's multi-contract.
            Assert.DoesNotContain("FT2611-CT1001", text);
            Assert.DoesNotContain("FT2611-MC2001", text);

            // The invoices' second page keeps one billing chart.
            text = Browser.TextOf(browser.Click("RadGridInvoices\\$pager\\$p2"));
            // Exactly one match, so paging must not render the billing chart a second time.
            Assert.Single(Regex.Matches(text, "Faturação Por Mês CT2001"));
            Assert.DoesNotContain("FT2611-CT2001 Fatura 01/11/2026", text);
        }

        [Theory]
        [InlineData("C002", "pass2", "FT2611-CT2001", "Fatura FT2611-CT2001|Valor: 71,30 EUR|vencimento: 23/12/2026")]
        [InlineData("C001", "pass1", "NC2611-CT1001", "Nota de Cr|NC2611-CT1001|Valor: -5,00 EUR")]
        public void DownloadingAnInvoice_AnswersItsPdf(string user, string password, string document, string shown)
        {
            Browser browser = portal.NewBrowser().Login(user, password);
            browser.Get(Page);
            // Takes the postback target from the anchor whose text is the document number. &#39;
            // is the HTML-encoded quote around the target.
            string link = Regex.Match(browser.Html, "__doPostBack\\(&#39;([^&]+)&#39;,&#39;&#39;\\)\">" + document + "<").Groups[1].Value;

            // Only __EVENTTARGET is set. The answer body is the PDF itself, read as a string.
            string pdf = browser.PostBack(new Dictionary<string, string> { { "__EVENTTARGET", link } });

            Assert.StartsWith("%PDF-1.4", pdf);
            foreach (string line in shown.Split('|'))
                Assert.Contains(line, pdf);
        }

        [Fact]
        public void FilteringMovements_KeepsThoseInsideTheDates()
        {
            Browser browser = portal.NewBrowser().Login("C002", "pass2");

            // Both bounds given in ISO form.
            string range = Filter(browser, "2026-11-01", "2026-11-30");
            Assert.Equal("5", MovementCount(range));
            Assert.Contains("20/11/2026 21/11/2026 CT2001 Pagamento FT2610-CT2001", Browser.TextOf(range));
            Assert.DoesNotContain("Fatura FT2611-CT2001", Browser.TextOf(range));

            // An empty To leaves the range open at the top. The next call gives only To, in
            // dd/MM/yyyy form, so both date formats are accepted.
            Assert.Equal("6", MovementCount(Filter(browser, "2026-11-15", "")));
            string until = Filter(browser, "", "05/11/2025");
            Assert.Equal("3", MovementCount(until));
            Assert.Contains("03/11/2025 03/11/2025 CT2001 Fatura FT2510-CT2001 68,00", Browser.TextOf(until));

            // With neither bound set, all 81 movements are counted.
            Assert.Equal("81", MovementCount(Filter(browser, "", "")));
        }

        private static string Filter(Browser browser, string from, string to)
        {
            // Reloads the page first, so the form that is posted back is a fresh one and not the
            // result of the previous filter.
            browser.Get(Page);
            return browser.PostBack(new Dictionary<string, string>
            {
                { "ctl00$ContentPlaceHolder1$RadFromDate", from },
                { "ctl00$ContentPlaceHolder1$RadToDate", to },
                { "ctl00$ContentPlaceHolder1$btnFilter", "Filtro" }
            });
        }

        /// <summary>The movements grid's item count, from its pager.</summary>
        private static string MovementCount(string html)
        {
            // Starts the search at the current account grid so the invoices grid's own pager is
            // not matched. If the id is missing, IndexOf gives -1 and Substring throws.
            string grid = html.Substring(html.IndexOf("id=\"ctl00_ContentPlaceHolder1_RadGridCurrentAccount\""));
            // Gives an empty string when the pager text is absent.
            return Regex.Match(grid, "</a>\\s+(\\d+) Items in").Groups[1].Value;
        }
    }
}
