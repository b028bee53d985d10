/*
 * Reads documents, payment-agreement instalments and billing totals of a contract from the
 * invoices and payment_agreements tables. Contract arguments pass through Db.Key, so "mc|N" and N
 * query the same rows. Document rows share InvoiceSelect and MapInvoice. State derives each row's
 * display status from its pending value and due date against today. Both open-balance methods go
 * through OpenTotal and differ only in the due-date condition.
 */
using CalreRio.Portals.Data.DataTypes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace CalreRio.Portals.Data.GetData
{
    /// <summary>
    /// A contract argument is a contract's number, or a multi-contract's as "mc|" + number or bare.
    /// </summary>
    public static class GetInvoicesInfo
    {
        /// <summary>
        /// Ends with a space so callers can append AND or ORDER BY.
        /// </summary>
        private const string InvoiceSelect =
            "SELECT document_no, document_type, start_date, end_date, emission_date, due_date, value, pending_value " +
            "FROM invoices WHERE contract_no = @contract ";

        /// <summary>
        /// Returns the two most recently emitted documents of type 'Fatura', with credit notes left
        /// out, or fewer when fewer exist.
        /// </summary>
        public static List<InvoicesBean> GetLast2InvoicesByContractID(string contractNumber)
        {
            return Db.Query(
                InvoiceSelect + "AND document_type = 'Fatura' ORDER BY emission_date DESC LIMIT 2",
                MapInvoice,
                "@contract", Db.Key(contractNumber));
        }

        /// <summary>
        /// Open documents not yet due on the date, of the contract or (scope "CLIENT") of all the
        /// client's: one entry, Value their pending sum and TotalDocs their count, or none.
        /// </summary>
        public static List<InvoicesBean> GetInvoicesCreditByContractID(string contractNumber, DateTime date, string scope, string clientID = null)
        {
            // A document due on or after the date counts as not yet due. due_date is compared as
            // text with the date written as yyyy-MM-dd.
            return OpenTotal(contractNumber, date, scope, clientID, "due_date >= @date");
        }

        /// <summary>
        /// The same for open documents past due: due before the date.
        /// </summary>
        public static List<InvoicesBean> GetInvoicesCreditVencByContractID(string contractNumber, DateTime date, string scope, string clientID = null)
        {
            // Strictly before the date, so together with the method above every open document
            // falls into exactly one of the two totals.
            return OpenTotal(contractNumber, date, scope, clientID, "due_date < @date");
        }

        /// <summary>
        /// All the documents, newest first.
        /// </summary>
        public static List<InvoicesBean> GetInvoicesByContractID(string contractNumber)
        {
            // document_no breaks ties between documents emitted on the same day.
            return Db.Query(
                InvoiceSelect + "ORDER BY emission_date DESC, document_no DESC",
                MapInvoice,
                "@contract", Db.Key(contractNumber));
        }

        public static List<PaymentAgreementBean> GetPaymentAgreementByContractID(string contractNumber)
        {
            // Ordering by agreement and then due date keeps each agreement's instalments together
            // in payment order. Status comes from the same State helper that documents use.
            return Db.Query(
                "SELECT * FROM payment_agreements WHERE contract_no = @contract ORDER BY agreement_no, due_date",
                r => new PaymentAgreementBean
                {
                    DocumentNumber = Db.Text(r["document_no"]),
                    AgreementNumber = Db.Text(r["agreement_no"]),
                    EmissionDate = Db.Date(r["emission_date"]).Value,
                    DueDate = Db.Date(r["due_date"]).Value,
                    Value = Db.Money(r["value"]),
                    PendingValue = Db.Money(r["pending_value"]),
                    State = State(Db.Money(r["pending_value"]), Db.Date(r["due_date"]).Value)
                },
                "@contract", Db.Key(contractNumber));
        }

        /// <summary>
        /// The value billed in each of the 12 months up to the date's, newest first; XValue is
        /// "MM/yyyy".
        /// </summary>
        public static List<PlotBean> GetBillingPerMonthByContractIDAndYear(string contractNumber, DateTime date)
        {
            // Gives the first day of the month eleven months back: a date in March gives the 1st
            // of April of the year before, so the window runs from April through March.
            DateTime firstMonth = new DateTime(date.Year, date.Month, 1).AddMonths(-11);

            // Sums the values grouped by the first seven characters of emission_date (yyyy-MM)
            // over the range from firstMonth up to 12 months later, exclusive, so the whole of the
            // date's month is counted. Months with no documents are absent from the dictionary.
            Dictionary<string, decimal> billed = Db.Query(
                "SELECT substr(emission_date, 1, 7) AS month, sum(value) AS value FROM invoices " +
                "WHERE contract_no = @contract AND emission_date >= @from AND emission_date < @to GROUP BY month",
                r => new { Month = Db.Text(r["month"]), Value = Db.Money(r["value"]) },
                "@contract", Db.Key(contractNumber), "@from", Db.Day(firstMonth), "@to", Db.Day(firstMonth.AddMonths(12)))
                .ToDictionary(m => m.Month, m => m.Value);

            var plot = new List<PlotBean>();
            // Walks from the newest month back. TryGetValue leaves value at 0 for a month with no
            // billing, so every one of the 12 months gets a point.
            for (int i = 11; i >= 0; i--)
            {
                DateTime month = firstMonth.AddMonths(i);
                decimal value;
                billed.TryGetValue(month.ToString("yyyy-MM", CultureInfo.InvariantCulture), out value);
                plot.Add(new PlotBean { XValue = month.ToString("MM/yyyy", CultureInfo.InvariantCulture), YValue = value });
            }

            return plot;
        }

        /// <summary>
        /// The value billed in the 12 months up to this one.
        /// </summary>
        public static decimal GetValuePerMonthByContractIDAndYear(string contractNumber)
        {
            // The window starts as above but from today and has no upper bound, so documents
            // emitted later than today also count.
            DateTime firstMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-11);

            // coalesce turns the sum over no rows into 0, and Db.Money rounds the result to cents.
            return Db.Money(Db.Scalar(
                "SELECT coalesce(sum(value), 0) FROM invoices WHERE contract_no = @contract AND emission_date >= @from",
                "@contract", Db.Key(contractNumber), "@from", Db.Day(firstMonth)));
        }

        private static List<InvoicesBean> OpenTotal(string contractNumber, DateTime date, string scope, string clientID, string dueCondition)
        {
            // Any scope other than exactly "CLIENT" filters by contract. With "CLIENT" the filter
            // is clientID, and contractNumber is ignored.
            bool ofClient = scope == "CLIENT";

            // An aggregate with no GROUP BY returns one row, so [0] exists. With no matches the
            // sum is NULL, which Db.Money makes 0.00, and the count is 0. pending_value > 0 leaves
            // out paid documents.
            InvoicesBean total = Db.Query(
                "SELECT sum(pending_value) AS value, count(*) AS docs FROM invoices WHERE " +
                (ofClient ? "client_id" : "contract_no") + " = @owner AND pending_value > 0 AND " + dueCondition,
                r => new InvoicesBean { Value = Db.Money(r["value"]), TotalDocs = Db.Text(r["docs"]) },
                "@owner", ofClient ? clientID : Db.Key(contractNumber), "@date", Db.Day(date))[0];

            // TotalDocs holds the count as text, and "0" means nothing matched, so the caller gets
            // an empty list rather than a zero total.
            return total.TotalDocs == "0" ? new List<InvoicesBean>() : new List<InvoicesBean> { total };
        }

        /// <summary>
        /// StartDate and EndDate may be null, but emission_date and due_date must not be, because
        /// .Value throws InvalidOperationException on null.
        /// </summary>
        private static InvoicesBean MapInvoice(IDataRecord r)
        {
            return new InvoicesBean
            {
                DocumentNumber = Db.Text(r["document_no"]),
                DocumentType = Db.Text(r["document_type"]),
                StartDate = Db.Date(r["start_date"]),
                EndDate = Db.Date(r["end_date"]),
                EmissionDate = Db.Date(r["emission_date"]).Value,
                DueDate = Db.Date(r["due_date"]).Value,
                Value = Db.Money(r["value"]),
                PendingValue = Db.Money(r["pending_value"]),
                State = State(Db.Money(r["pending_value"]), Db.Date(r["due_date"]).Value)
            };
        }

        private static string State(decimal pendingValue, DateTime dueDate)
        {
            // "Pago" only when nothing is pending. Otherwise a document due before today is
            // "Vencido", and one due today or later is "Em aberto".
            if (pendingValue == 0)
                return "Pago";

            return dueDate < DateTime.Today ? "Vencido" : "Em aberto";
        }
    }
}
