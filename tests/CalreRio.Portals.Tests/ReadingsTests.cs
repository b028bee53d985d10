/*
 * Checks the Readings page and its CreateReading page method against the shared portal. The
 * display theory logs in, can pick a contract through the Overview page method, then reduces the
 * Readings page to visible text and looks for fragments that must and must not appear. The sending
 * test scrapes the contract id and reading codes from the page and posts them as the page would.
 * It then finds the new readings in the grid and chart, and deletes them afterwards. The refusal
 * theory checks the error text and that the refused value never reaches the owner's page.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace CalreRio.Portals.Tests
{
    /// <summary>Jobs 10 and 11: the Readings page's grids, period and chart; sending readings.</summary>
    [Collection("Portal")]
    public class ReadingsTests
    {
        private const string CreateReading = "/Pages/Readings.aspx/CreateReading";
        /// <summary>
        /// The exact text every refused CreateReading answer must contain.
        /// </summary>
        private const string SendError = "Erro no envio de leituras.";

        private readonly PortalFixture portal;

        public ReadingsTests(PortalFixture portal)
        {
            this.portal = portal;
        }

        /// <summary>
        /// Columns: user, password, contract id to select (null keeps the session's default),
        /// suffix added to /Pages/Readings, then '|'-separated fragments that must appear and ones
        /// that must not. For example, the C004 row expects m³ units and no "Vazio".
        /// </summary>
        [Theory]
        [InlineData("C001", "pass1", null, "",
            "Número Contrato EL-104512|Comunicação 20/|e 25/|Vazio - Última Leitura 12128,00 kWh" +
            "|Enviar leitura pelo site (kWh)|Data Leitura Especial: 15/11/2026 Vazio 12047,0 Telefone Ponta 4049,0 Telefone" +
            "|Última leitura Comunicada (kWh) Última leitura Facturada (kWh) Data Leitura Especial: 01/12/2026 Vazio Estimada 12128,0" +
            "|Consumo Real (kWh) Consumo Est (kWh) Periodo Especial: 01/11/2026 - 01/12/2026 Vazio 0,0 162,0|Consumos Por MêsCT1001",
            "(m³)|Gás natural")]
        [InlineData("C004", "pass4", null, "",
            "Número Contrato GN-509914|Comunicação 05/|e 10/|Enviar leitura pelo site (m³)" +
            "|Data Leitura Especial: 15/11/2026 Gás natural 4143,2 Telefone" +
            "|Última leitura Comunicada (m³) Última leitura Facturada (m³) Data Leitura Especial: 01/12/2026 Gás natural Estimada 4160,0" +
            "|Consumo Real (kWh) Consumo Est (kWh) Periodo Especial: 01/11/2026 - 01/12/2026 Gás natural 0,0 33,7|Consumos Por MêsCT4001",
            "Vazio|Leitura Comunicada (kWh)")]
        [InlineData("C002", "pass2", "mc|MC2001", "?GN",
            "Número Contrato GN-412377|Histórico Gás Natural|Última leitura Comunicada (m³)|Gás natural Estimada 1338,0|Consumos Por MêsCT2006",
            "Simples")]
        [InlineData("C002", "pass2", "CT2003", "",
            "Número Contrato GP-778812|Propano - Última Leitura 152,30 kWh|Última leitura Facturada (m³)|Consumo Real (m³)" +
            "|Não existem leituras associadas a esta instalação.",
            "Comunicação")]
        public void ReadingsPage_ShowsTheContractsOwnReadingsInItsUnit(string user, string password, string contract, string leg, string shown, string hidden)
        {
            Browser browser = portal.NewBrowser().Login(user, password);
            // Switching the session's current contract must happen before Readings is fetched,
            // since the page renders for that contract.
            if (contract != null)
                browser.CallPageMethod("/Pages/Overview.aspx/UpdateContract", "{\"contractID\":\"" + contract + "\"}");
            // TextOf drops tags and scripts and folds whitespace, so a fragment that spans table
            // cells, such as "Vazio 0,0 162,0", matches as one string.
            string text = Browser.TextOf(browser.Get("/Pages/Readings" + leg));

            // Passing the whole text as the message makes a failure show what the page did say.
            foreach (string part in shown.Split('|'))
                Assert.True(text.Contains(part), part + " not in: " + text);
            // Every row needs a non-empty hidden list: an empty string would split into one ""
            // that every text contains, failing the test.
            foreach (string part in hidden.Split('|'))
                Assert.DoesNotContain(part, text);
        }

        [Fact]
        public void SendReadings_EachTypeThenShowsInTheLastReadingsGrid()
        {
            try
            {
                Browser browser = portal.NewBrowser().Login("C001", "pass1");
                string html = browser.Get("/Pages/Readings");
                // Taking the contract id and codes from the page keeps the request equal to what
                // the page's scripts send. The codes become quoted, comma-joined JSON items, here
                // "V","P","C".
                string contract = Regex.Match(html, "HiddenContractID\" value=\"([^\"]*)\"").Groups[1].Value;
                string types = string.Join(",", Regex.Matches(html, "data-read-code='([^']*)'").Cast<Match>().Select(m => "\"" + m.Groups[1].Value + "\""));
                Assert.Equal("CT1001", contract);
                Assert.Equal("\"V\",\"P\",\"C\"", types);

                // Values pair with types by position. "99003,5" uses a decimal comma, shown back
                // as 99003,5 and matched as 99003.5 by the cleanup query.
                string answer = browser.CallPageMethod(CreateReading,
                    "{\"ContrctID\":\"" + contract + "\",\"EnergyTypes\":[" + types + "],\"EnergyValues\":[\"99001\",\"99002\",\"99003,5\"]}");
                Assert.Contains("\"Result\":true", answer);
                Assert.Contains("Leituras enviadas com sucesso!", answer);

                string text = Browser.TextOf(browser.Get("/Pages/Readings"));
                // The expected date comes from this machine's clock in dd/MM/yyyy, and each sent
                // reading is listed with source "Site".
                Assert.Contains("Data Leitura Especial: " + DateTime.Now.ToString("dd/MM/yyyy") + " Vazio 99001,0 Site Ponta 99002,0 Site Cheias 99003,5 Site", text);
                Assert.Contains("Cheias - Última Leitura 99003,50 kWh", text);
                // and the chart's current month counts them
                Assert.Matches(@"Real \(kWh\)(?: \d+){11} [1-9]\d* Consumo/Dia", text);
            }
            finally
            {
                // Deleting by contract and the three sent values leaves CT1001's seeded readings
                // untouched for other tests.
                portal.Sql("DELETE FROM readings WHERE contract_no = 'CT1001' AND communicated_value IN (99001, 99002, 99003.5)");
            }
        }

        /// <summary>
        /// Columns: whether to log in as C001, contract id, JSON type items and JSON value items;
        /// the trailing notes name each refused case.
        /// </summary>
        [Theory]
        [InlineData(true, "CT2001", "\"V\"", "\"12500\"")]            // another client's contract
        [InlineData(false, "CT1001", "\"V\"", "\"12500\"")]           // no session
        [InlineData(true, "CT1001", "\"V\",\"P\"", "\"12500\"")]      // unequal lists
        [InlineData(true, "CT1001", "\"V\"", "\"12500;1\"")]          // a value holding ';'
        public void CreateReading_IsRefusedWithTheErrorText(bool loggedIn, string contract, string types, string values)
        {
            // A fresh browser has no cookie, so the no-session row calls the method
            // unauthenticated.
            Browser browser = portal.NewBrowser();
            if (loggedIn)
                browser.Login("C001", "pass1");

            string answer = browser.CallPageMethod(CreateReading,
                "{\"ContrctID\":\"" + contract + "\",\"EnergyTypes\":[" + types + "],\"EnergyValues\":[" + values + "]}");
            Assert.Contains("\"Result\":false", answer);
            Assert.Contains(SendError, answer);

            // Logs in as the contract's owner, C002 for CT2001 and C001 otherwise. The refused
            // value 12500 must then be absent from that owner's page, proving nothing was stored.
            Browser owner = portal.NewBrowser().Login(contract == "CT2001" ? "C002" : "C001", contract == "CT2001" ? "pass2" : "pass1");
            Assert.DoesNotContain("12500,0", Browser.TextOf(owner.Get("/Pages/Readings")));
        }

        /// <summary>The page's visible text, whitespace collapsed.</summary>
    }
}
