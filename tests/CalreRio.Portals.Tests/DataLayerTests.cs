/*
 * Calls the data layer directly, with no web site in between, against a throwaway SQLite database.
 * SampleDatabase is created once for the test class through IClassFixture. It runs the sqlite3
 * command-line tool to load the schema and sample rows into a temp file, then sets CALRERIO_DB to
 * that file's path, and deletes the file on Dispose. The tests then check login, contract lookup
 * limited to the owning client, open and past-due invoice totals measured against a fixed day, the
 * fallback values of the last reading, and decryption of a stored value.
 */
using CalreRio.Portals.Data.Account;
using CalreRio.Portals.Data.DataTypes;
using CalreRio.Portals.Data.GetData;
using CalreRio.Portals.Data.Helpers;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace CalreRio.Portals.Tests
{
    /// <summary>
    /// A fresh database from Schema.sql and the sample content, named by CALRERIO_DB as App.config's
    /// connection string expects.
    /// </summary>
    public sealed class SampleDatabase : IDisposable
    {
        /// <summary>
        /// A new GUID per instance, so parallel or repeated runs never share a file and Dispose
        /// deletes only its own.
        /// </summary>
        private readonly string path = Path.Combine(Path.GetTempPath(), "calrerio-data-" + Guid.NewGuid().ToString("N") + ".db");

        public SampleDatabase()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // The database path comes first, then two ".read" dot-commands, each quoted as a
            // single argument. sqlite3 runs them in order, so the schema exists before the sample
            // inserts.
            string arguments = "\"" + path + "\" \".read " + Path.Combine(dir, "Schema.sql") + "\" \".read " + Path.Combine(dir, "SampleData.sql") + "\"";

            // With UseShellExecute off, sqlite3 is looked up on the PATH and must be installed
            // there.
            using (Process sqlite = Process.Start(new ProcessStartInfo("sqlite3", arguments) { UseShellExecute = false }))
            {
                sqlite.WaitForExit();
                // A non-zero exit stops the fixture, so no test runs on a half-loaded database.
                if (sqlite.ExitCode != 0)
                    throw new InvalidOperationException("sqlite3 failed to load the sample database.");
            }

            // The variable is set only after a successful load, and it is process-wide, so the
            // data layer reads this file from here on.
            Environment.SetEnvironmentVariable("CALRERIO_DB", path);
        }

        public void Dispose()
        {
            // Only the file goes; CALRERIO_DB still names the deleted path.
            File.Delete(path);
        }
    }

    public class DataLayerTests : IClassFixture<SampleDatabase>
    {
        /// <summary>
        /// Fixed so that the split between open and past-due invoices depends on the sample due
        /// dates, not on the clock.
        /// </summary>
        private static readonly DateTime SampleToday = new DateTime(2026, 12, 13);

        [Fact]
        public void LoginTakesOnlyTheClientsPassword()
        {
            Assert.Equal("Ana Sofia Ribeiro", DoLogin.Login("C001", "pass1").ClientName);
            // A wrong password and an unknown client both give null rather than an exception.
            Assert.Null(DoLogin.Login("C001", "pass2"));
            Assert.Null(DoLogin.Login("C999", "pass1"));
        }

        [Fact]
        public void AnotherClientsContractIsNull()
        {
            Assert.Equal("EL", GetContractsInfo.GetContractByContractIDAndClientID("C002", "CT2001").CommercializationTypeCode);
            // The same contract asked for under another client gives null, which keeps one
            // client's contract from reaching another.
            Assert.Null(GetContractsInfo.GetContractByContractIDAndClientID("C001", "CT2001"));
            Assert.Null(GetContractsInfo.GetContractByMultiContractID("C001", "MC2001"));
        }

        [Fact]
        public void MultiContractIsListedAsMcWithItsLegsElFirst()
        {
            // Single contracts come first, then the multi-contract as one entry carrying the "mc|"
            // prefix.
            Assert.Equal(
                new[] { "CT2001", "CT2002", "CT2003", "CT2004", "mc|MC2001" },
                GetContractsInfo.GetContractsByClientID("C002").Select(c => c.ContractNumber));
            Assert.Equal(
                new[] { "EL", "GN" },
                GetContractsInfo.GetContractByMultiContractID("C002", "MC2001").ContractELAndGN.Select(c => c.CommercializationTypeCode));
            Assert.Empty(GetContractsInfo.GetContractsByClientID("C003"));
        }

        /// <summary>
        /// The last two rows show that a multi-contract is found both with and without the "mc|"
        /// prefix, with identical totals.
        /// </summary>
        [Theory]
        [InlineData("CT1001", 62.15, 58.40)]
        [InlineData("mc|MC2001", 131.55, 60.20)]
        [InlineData("MC2001", 131.55, 60.20)]
        public void OpenAndPastDueTotalsOfAContract(string contract, double open, double pastDue)
        {
            AssertTotal((decimal)open, "1", GetInvoicesInfo.GetInvoicesCreditByContractID(contract, SampleToday, "CONTRACT"));
            AssertTotal((decimal)pastDue, "1", GetInvoicesInfo.GetInvoicesCreditVencByContractID(contract, SampleToday, "CONTRACT"));
        }

        [Fact]
        public void OpenAndPastDueTotalsOfAClientAndNoneWhenNothingIsPastDue()
        {
            // With "CLIENT" and C002, the totals cover all of the client's documents: 5 open ones
            // summing to 386.50, of which 2 are past due for 100.30.
            AssertTotal(386.50m, "5", GetInvoicesInfo.GetInvoicesCreditByContractID("CT2001", SampleToday, "CLIENT", "C002"));
            AssertTotal(100.30m, "2", GetInvoicesInfo.GetInvoicesCreditVencByContractID("CT2001", SampleToday, "CLIENT", "C002"));
            // Nothing past due gives an empty list, not a single row with zero.
            Assert.Empty(GetInvoicesInfo.GetInvoicesCreditVencByContractID("CT2001", SampleToday, "CONTRACT"));
        }

        [Fact]
        public void LastReadIsTheLatestElseMinus2ForAStartReadingElseMinus1()
        {
            Assert.Equal(12128.0m, GetReadingsInfo.GetLastReadByContractIDAndReadType("CT1001", "V", "EL-104512", "EL", "BTN"));
            // CT2003 has only a start reading, so the answer is -2. It passes a null voltage
            // level, which the call accepts.
            Assert.Equal(-2m, GetReadingsInfo.GetLastReadByContractIDAndReadType("CT2003", "G", "GP-778812", "GP", null));
            Assert.Equal(-1m, GetReadingsInfo.GetLastReadByContractIDAndReadType("CT1001", "S", "EL-104512", "EL", "BTN"));
        }

        [Fact]
        public void DecryptReadsTheWebConfigPassword()
        {
            // Pins the plaintext expected from a fixed ciphertext, so any change to the key or
            // algorithm fails here.
            Assert.Equal("nav-portal-pass", GenericMethods.Decrypt("YHvpJGOuKBDYCRzS1LR8Lw==", true));
        }

        private static void AssertTotal(decimal value, string documents, List<InvoicesBean> total)
        {
            // A total comes as a one-row list. Assert.Single fails on zero or several rows, and
            // TotalDocs holds the document count as a string.
            Assert.Equal(value, Assert.Single(total).Value);
            Assert.Equal(documents, total[0].TotalDocs);
        }
    }
}
