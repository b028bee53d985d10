/*
 * Tests the Contract page and its bank account change through a logged-in Browser. Each test logs
 * in, picks a contract through the Overview page method UpdateContract, then either reads the
 * page's text and checks which labels appear, or posts a JSON body to the page method ChangeNIB
 * and checks the answer's Result flag and message. After a change it rereads the page to see which
 * IBAN is stored. Every change test puts SampleIban back in a finally block, because the
 * PortalFixture, and with it the data, is shared by all classes of the "Portal" collection.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace CalreRio.Portals.Tests
{
    /// <summary>Jobs 8 and 9: the contract details of each kind of contract; the bank account change.</summary>
    [Collection("Portal")]
    public class ContractTests
    {
        /// <summary>
        /// A page method address, so it is called with CallPageMethod and a JSON body rather than a
        /// form post.
        /// </summary>
        private const string ChangeNib = "/Pages/Contract.aspx/ChangeNIB";
        /// <summary>
        /// The account each change test restores at the end, and the one CT2001 and MC2001 are
        /// expected to show.
        /// </summary>
        private const string SampleIban = "PT50000201231234567890154";
        /// <summary>
        /// Set first in the check-digit test, so that a refused change can be seen to leave the
        /// previous value in place.
        /// </summary>
        private const string OtherIban = "ES9121000418450200051332";

        private readonly PortalFixture portal;

        /// <summary>
        /// xUnit passes in the collection's single PortalFixture, so every test here shares one
        /// portal and its database.
        /// </summary>
        public ContractTests(PortalFixture portal)
        {
            this.portal = portal;
        }

        /// <summary>
        /// contract is what UpdateContract takes: a contract number, or "mc|" plus a multi-contract
        /// number. leg is a query appended to /Pages/Contract, where "?GN" opens the gas leg and ""
        /// opens the electricity leg. shown and hidden are '|'-separated labels. For example, the
        /// gas contract CT2002 must show its pressure level and must not show "Ciclo:".
        /// </summary>
        [Theory]
        [InlineData("CT2001", "", "Contrato n.º:Eletricidade|CPE: PT0002000023456789CD|Nº Contrato CT2001|Ciclo: Standard|Nivel De Tensão: BTN|Contador e Potência: 10,35 kVA|Tipo de Comunicação: Leitura pelo cliente|IBAN: " + SampleIban, "Morada de Consumo")]
        [InlineData("CT2002", "", "Contrato n.º:Gás Natural|CUI: PT1601000000012345EF|Nº Contrato CT2002|Nivel Pressão: 21 mbar|Contador: Escalão 2 (221 a 500 m³/ano)|Método Pagamento: Multibanco", "Ciclo:|Tipo de Comunicação")]
        [InlineData("CT2003", "", "Contrato n.º:Propano|Autoconsumo: GP-GUA-0047|Nº Contrato CT2003|Nivel Pressão: 3 kWh", "Ciclo:|Contador:|Tipo de Comunicação")]
        [InlineData("CT2004", "", "Contrato n.º:Eletricidade|CPE: ES0021000012345678GH|Nº Contrato CT2004|Profissões Liberais: 2.0TD Peajes de transporte y distribución|Contador e Potência: P1: 4,6000 Kw, P2: 4,6000 Kw", "Ciclo:|Nivel De Tensão|Tipo de Comunicação")]
        [InlineData("mc|MC2001", "", "Contrato n.º:Eletricidade|CPE: PT0002000034567890IJ|Morada de Consumo: Rua do Sol 8, 2750-310 Cascais|Ciclo: Diário|Contador e Potência: 4,60 kVA|IBAN: " + SampleIban, "Nº Contrato")]
        [InlineData("mc|MC2001", "?GN", "Contrato n.º:Gás Natural|CUI: PT1601000000023456KL|Morada de Consumo: Rua do Sol 8, 2750-310 Cascais|Contador: Escalão 1 (até 220 m³/ano)|IBAN: " + SampleIban, "Nº Contrato|Ciclo:")]
        public void ContractPage_ShowsTheFieldsOfEachKindOfContract(string contract, string leg, string shown, string hidden)
        {
            Browser browser = portal.NewBrowser().Login("C002", "pass2");
            browser.CallPageMethod("/Pages/Overview.aspx/UpdateContract", "{\"contractID\":\"" + contract + "\"}");
            string text = Browser.TextOf(browser.Get("/Pages/Contract" + leg));

            foreach (string field in shown.Split('|'))
                Assert.Contains(field, text);
            // The hidden labels catch fields of another contract type leaking onto this one.
            foreach (string field in hidden.Split('|'))
                Assert.DoesNotContain(field, text);
        }

        [Fact]
        public void ChangeNib_AValidIbanIsAcceptedAndThenShown()
        {
            Browser browser = OnCT2004();
            try
            {
                // The IBAN is posted with spaces, and the page is later expected to show it
                // without them, so spaces are dropped before the IBAN is stored.
                string answer = browser.CallPageMethod(ChangeNib, Change("GB82 WEST 1234 5698 7654 32"));
                Assert.Contains("\"Result\":true", answer);
                Assert.Contains("NIB alterado com sucesso!", answer);

                Assert.Contains("IBAN: GB82WEST12345698765432", Browser.TextOf(browser.Get("/Pages/Contract")));
            }
            finally
            {
                // Puts the starting account back even if an assertion above failed.
                browser.CallPageMethod(ChangeNib, Change(SampleIban));
            }
        }

        /// <summary>
        /// The first row is SampleIban with spaces. It is valid and also restores the start value.
        /// The second differs from SampleIban only in its last digit, which makes the mod-97 check
        /// fail. The third is far too short to be an IBAN.
        /// </summary>
        [Theory]
        [InlineData("PT50 0002 0123 1234 5678 9015 4", true)]
        [InlineData("PT50000201231234567890155", false)]
        [InlineData("PT50", false)]
        public void ChangeNib_TakesOnlyAnIbanWhoseCheckDigitsAgree(string iban, bool valid)
        {
            Browser browser = OnCT2004();
            try
            {
                // Moves the account to OtherIban first, so a refused IBAN must leave OtherIban
                // rather than a value that happens to equal SampleIban.
                Assert.Contains("\"Result\":true", browser.CallPageMethod(ChangeNib, Change(OtherIban)));

                string answer = browser.CallPageMethod(ChangeNib, Change(iban));
                Assert.Contains("\"Result\":" + (valid ? "true" : "false"), answer);
                Assert.Contains(valid ? "NIB alterado com sucesso!" : "NIB Incorrecto", answer);

                // Valid row: the page shows SampleIban, spaces removed. Invalid rows: it still
                // shows OtherIban.
                Assert.Contains("IBAN: " + (valid ? SampleIban : OtherIban), Browser.TextOf(browser.Get("/Pages/Contract")));
            }
            finally
            {
                browser.CallPageMethod(ChangeNib, Change(SampleIban));
            }
        }

        /// <summary>
        /// CT2004 is one of C002's contracts. A fresh browser means no contract or language from an
        /// earlier test is left in the session.
        /// </summary>
        private Browser OnCT2004()
        {
            Browser browser = portal.NewBrowser().Login("C002", "pass2");
            browser.CallPageMethod("/Pages/Overview.aspx/UpdateContract", "{\"contractID\":\"CT2004\"}");
            return browser;
        }

        private static string Change(string iban)
        {
            // Only txtNIB varies. The IBAN is pasted into the JSON without escaping, so it must
            // not contain quotes or backslashes.
            return "{\"txtTitCntBanc\":\"Bruno Miguel Costa\",\"txtEntidadeBanc\":\"Banco Exemplo\",\"txtNIB\":\"" + iban + "\"}";
        }

        /// <summary>The page's visible text, whitespace collapsed.</summary>
    }
}
