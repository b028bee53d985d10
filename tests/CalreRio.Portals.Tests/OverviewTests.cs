/*
 * Tests the Overview page through Browsers from the shared PortalFixture. It covers the summary,
 * the billing and consumption charts and the messages grid for a client with one contract and for
 * one with several. It sends messages through CreateMessage and reads them with GetMsgByRequestId.
 * It switches contract through UpdateContract and switches a multi-contract's leg by posting back
 * the radio buttons. Rows that a test adds are removed with portal.Sql in finally blocks, so the
 * sample data is back in place for the next test. MessageIds scrapes message ids in grid order,
 * and Read turns an answer into plain text for comparison.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace CalreRio.Portals.Tests
{
    /// <summary>Jobs 3 to 7: the Overview page, sending and reading messages, switching contract and leg.</summary>
    [Collection("Portal")]
    public class OverviewTests
    {
        private const string CreateMessage = "/Pages/Overview.aspx/CreateMessage";
        /// <summary>
        /// The radio group's form name. Adding "$0" or "$1" names a single button as the
        /// __EVENTTARGET.
        /// </summary>
        private const string LegRadios = "ctl00$ContentPlaceHolder1$rdbtnSelectedType";

        private readonly PortalFixture portal;

        public OverviewTests(PortalFixture portal)
        {
            this.portal = portal;
        }

        /// <summary>
        /// shown is a '|' list of texts the page must contain. monthlyConsumption is one month's
        /// value on the consumption chart. accumulated is true for C002, who has several contracts
        /// and so also gets the all-contracts totals.
        /// </summary>
        [Theory]
        [InlineData("C001", "pass1", "CT1001", "Ana Sofia Ribeiro|212345675|Rua das Flores 12, 4050-262 Porto|Valor da última fatura 62,15 €|09/12/2026 09:41 Informação Não", "221", false)]
        [InlineData("C002", "pass2", "CT2001", "Bruno Miguel Costa|223456788|Avenida da Liberdade 200, 1250-147 Lisboa|Valor da última fatura 71,30 €|28/11/2026 16:12 Reclamação Não", "323", true)]
        public void Overview_ShowsTheClientsSummaryChartsAndMessages(string user, string password, string contract, string shown, string monthlyConsumption, bool accumulated)
        {
            string html = portal.NewBrowser().Login(user, password).Get("/Pages/Overview");
            string text = Browser.TextOf(html);

            foreach (string field in shown.Split('|'))
                Assert.Contains(field, text);
            Assert.Contains("Faturação Por Mês " + contract, text);
            // Several contracts: the accumulated totals too, and the donut of every contract.
            Assert.Equal(accumulated, html.Contains("allContractsCredit"));
            Assert.Equal(accumulated, text.Contains("Valores faturação " + user));

            // The consumption chart: GETCHART's 12 months, labelled "mmm/yy", then the day average.
            Match chart = Regex.Match(text, "Consumos Por Mês" + contract + " ((?:[a-z]{3}/\\d{2} ){12})(.*?) Consumo/Dia \\(\\d+ Dias\\) : [\\d.]+ kWh");
            // The page text is the failure message, so a mismatch prints what the chart really
            // showed.
            Assert.True(chart.Success, text);
            Assert.Contains("Real (kWh)", chart.Groups[2].Value);
            // The value is matched with spaces around it, so "221" cannot match inside a longer
            // number.
            Assert.Contains(" " + monthlyConsumption + " ", chart.Groups[2].Value);
        }

        [Fact]
        public void SendMessage_ThenItIsTheFirstRowOfTheGrid()
        {
            // The try wraps the login too, so a message inserted before a failed assertion is
            // still deleted.
            try
            {
                Browser browser = portal.NewBrowser().Login("C002", "pass2");
                Assert.Contains("Overview.aspx/CreateMessage", browser.Get("/Pages/Overview"));
                // Counted first, so the check below proves that exactly one message was added.
                int before = MessageIds(browser.Html).Count;

                string answer = browser.CallPageMethod(CreateMessage, "{\"message\":\"OverviewTests: a fatura; de novembro\",\"type\":1}");
                Assert.Contains("\"Result\":true", answer);
                Assert.Contains("Mensagem enviada com sucesso!", answer);

                List<string> ids = MessageIds(browser.Get("/Pages/Overview"));
                // The grid is newest first, so ids[0] is the message just sent. Type 1 is listed
                // as "Informação".
                Assert.Equal(before + 1, ids.Count);
                Assert.Matches("Detalhar \\d\\d/\\d\\d/\\d{4} \\d\\d:\\d\\d Informação Não Detalhar", Browser.TextOf(browser.Html));
                // The ';' that separates the ERP call's fields is sent as ','.
                Assert.Contains("OverviewTests: a fatura, de novembro", Read(browser, ids[0]));
            }
            finally
            {
                // Deletes every message whose text starts with the test prefix, including any that
                // the refusal test might have stored.
                portal.Sql("DELETE FROM messages WHERE text LIKE 'OverviewTests%'");
            }
        }

        [Fact]
        public void SendMessage_AnUnknownTypeOrNoSessionGetsTheErrorText()
        {
            Browser browser = portal.NewBrowser().Login("C002", "pass2");
            int before = MessageIds(browser.Get("/Pages/Overview")).Count;

            // The same unknown type 3 is sent once with a session and once without one. Both calls
            // must fail with the same text.
            foreach (Browser caller in new[] { browser, portal.NewBrowser() })
            {
                string answer = caller.CallPageMethod(CreateMessage, "{\"message\":\"OverviewTests: x\",\"type\":3}");
                Assert.Contains("\"Result\":false", answer);
                Assert.Contains("Erro no envio de mensagem.", answer);
            }

            // The ERP refuses an empty message.
            Assert.Contains("\"Result\":false", browser.CallPageMethod(CreateMessage, "{\"message\":\"\",\"type\":1}"));
            // The unchanged count shows that none of the three refused calls stored a message.
            Assert.Equal(before, MessageIds(browser.Get("/Pages/Overview")).Count);
        }

        [Fact]
        public void ReadMessage_ShowsItsTextEncodedWithLineBreaks()
        {
            Browser browser = portal.NewBrowser().Login("C001", "pass1");
            List<string> ids = MessageIds(browser.Get("/Pages/Overview"));

            // The oldest (last) row: "...eletrónica.|Resposta: ..." with '|' as a line break.
            string answer = Read(browser, ids.Last());
            // Each '|' in the stored text comes back as "</br>".
            Assert.Contains("Gostaria de saber como aderir à fatura eletrónica.</br>Resposta:", answer);

            // Not to another client, nor without a session.
            foreach (Browser other in new[] { portal.NewBrowser().Login("C002", "pass2"), portal.NewBrowser() })
                Assert.Contains("\"Result\":false,\"Content\":null", Read(other, ids.Last()));
        }

        [Fact]
        public void SwitchContract_FromTheTopBarButNotToAnotherClientsContract()
        {
            Browser browser = portal.NewBrowser().Login("C002", "pass2");
            // In the page's text the chart title and the contract number appear with no space
            // between them.
            Assert.Contains("Consumos Por MêsCT2001", Browser.TextOf(browser.Get("/Pages/Overview")));

            SelectContract(browser, "CT2002");
            string text = Browser.TextOf(browser.Get("/Pages/Overview"));
            Assert.Contains("Faturação Por Mês CT2002", text);
            Assert.Contains("Consumos Por MêsCT2002", text);
            // CT2002's messages, not CT2001's.
            Assert.Contains("01/12/2026 13:47 Reclamação Não", text);
            Assert.DoesNotContain("28/11/2026", text);

            // Another client's contract, an unknown multi-contract and an empty id are all
            // ignored, and CT2002 stays selected.
            foreach (string other in new[] { "CT1001", "mc|MC9999", "" })
            {
                SelectContract(browser, other);
                Assert.Contains("Faturação Por Mês CT2002", Browser.TextOf(browser.Get("/Pages/Overview")));
            }
        }

        [Fact]
        public void SwitchLeg_OfAMultiContractWithTheRadioButtons()
        {
            Browser browser = portal.NewBrowser().Login("C002", "pass2");
            SelectContract(browser, "mc|MC2001");
            string html = browser.Get("/Pages/Overview");
            Assert.Contains("Faturação Por Mês MC2001", Browser.TextOf(html));
            // MC2001's legs are CT2005 for electricity and CT2006 for gas, and electricity is
            // checked at first.
            Assert.Contains("Eletricidade Consumos Por MêsCT2005", Browser.TextOf(html));
            Assert.Matches("value=\"EL\" checked=\"checked\"", html);
            Assert.Contains("value=\"GN\"", html);

            // Posts the second radio as the event target with GN as the group value. The page
            // redirects to Overview?GN and shows the gas leg.
            html = browser.PostBack(new Dictionary<string, string> { { "__EVENTTARGET", LegRadios + "$1" }, { LegRadios, "GN" } });
            Assert.EndsWith("/Pages/Overview?GN", browser.Url.ToString());
            Assert.Contains("Gás Natural Consumos Por MêsCT2006", Browser.TextOf(html));
            Assert.Matches("value=\"GN\" checked=\"checked\"", html);

            // Back to electricity.
            html = browser.PostBack(new Dictionary<string, string> { { "__EVENTTARGET", LegRadios + "$0" }, { LegRadios, "EL" } });
            Assert.EndsWith("/Pages/Overview?EL", browser.Url.ToString());
            Assert.Contains("Consumos Por MêsCT2005", Browser.TextOf(html));
        }

        [Fact]
        public void TopBar_ShowsTheSelectedMultiContractWhenTheClientsLastHasOnePart()
        {
            try
            {
                // Adds a second multi-contract for C002, MC2999, with only an electricity leg. The
                // top bar must still show both the CPE and the CUI of the selected MC2001.
                portal.Sql("INSERT INTO multi_contracts (multi_contract_no, client_id, electronic_invoice) VALUES ('MC2999', 'C002', '0');" +
                    "INSERT INTO contracts (contract_no, client_id, multi_contract_no, type_code, electronic_invoice, autoconsumption, electric_mobility, cpe) " +
                    "VALUES ('CT2999', 'C002', 'MC2999', 'EL', '0', 0, 0, 'PT0002000099999999ZZ')");
                Browser browser = portal.NewBrowser().Login("C002", "pass2");
                SelectContract(browser, "mc|MC2001");
                Assert.Contains("MC2001 CPE:PT0002000034567890IJ CUI:PT1601000000023456KL", Browser.TextOf(browser.Get("/Pages/Overview")));
            }
            finally
            {
                // The contract row is deleted before its multi-contract.
                portal.Sql("DELETE FROM contracts WHERE contract_no = 'CT2999'; DELETE FROM multi_contracts WHERE multi_contract_no = 'MC2999'");
            }
        }

        private static void SelectContract(Browser browser, string contract)
        {
            browser.CallPageMethod("/Pages/Overview.aspx/UpdateContract", "{\"contractID\":\"" + contract + "\"}");
        }

        /// <summary>The message ids of the grid's detail links, in the grid's order (newest first).</summary>
        private static List<string> MessageIds(string html)
        {
            // MatchCollection is enumerated as plain objects here, hence Cast<Match> before
            // Select.
            return Regex.Matches(html, "showMessage\\('(\\d+)'\\)").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
        }

        /// <summary>The message's text as the details dialog shows it (HTML with '|' as line breaks).</summary>
        private static string Read(Browser browser, string id)
        {
            string answer = browser.CallPageMethod("/Pages/Overview.aspx/GetMsgByRequestId", "{\"MessageID\":\"" + id + "\"}");
            return WebUtility.HtmlDecode(Regex.Unescape(answer));
        }
    }
}
