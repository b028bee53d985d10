// Stand-in for the ERP's (NAV) web service: Messages functions (ENVIAMENSAGEM) and the consumption chart (GETCHART).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using CalreRio.Portals.Data;

namespace CalreRio.Portals.Nav
{
    public partial class WSCalreRioWebPortal
    {
        /// <summary>
        /// ENVIAMENSAGEM;contract;PINF|RECL;text;1|2: records an untreated message (PINF information,
        /// type 3; RECL complaint, type 2) for the contract (1) or the multi-contract (2).
        /// </summary>
        private void EnviaMensagem(string[] args)
        {
            if (args.Length < 5 || string.IsNullOrWhiteSpace(args[3]))
                throw new ArgumentException("ENVIAMENSAGEM: contract;PINF|RECL;text;1|2 expected");

            string typeId;
            if (args[2] == "PINF")
                typeId = "3";
            else if (args[2] == "RECL")
                typeId = "2";
            else
                throw new ArgumentException("ENVIAMENSAGEM: unknown message type " + args[2]);

            string sql;
            if (args[4] == "1")
                sql = "SELECT COUNT(*) FROM contracts WHERE contract_no = @contract";
            else if (args[4] == "2")
                sql = "SELECT COUNT(*) FROM multi_contracts WHERE multi_contract_no = @contract";
            else
                throw new ArgumentException("ENVIAMENSAGEM: unknown contract type " + args[4]);

            if (Convert.ToInt32(Db.Scalar(sql, "@contract", args[1])) == 0)
                throw new ArgumentException("ENVIAMENSAGEM: unknown contract " + args[1]);

            Db.Execute(
                "INSERT INTO messages (contract_no, type_id, treated, message_date, text) VALUES (@contract, @type, '0', @date, @text)",
                "@contract", args[1], "@type", typeId,
                "@date", DateTime.Now.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture), "@text", args[3]);
        }

        /// <summary>
        /// GETCHART;contract;months;: the consumption of the last months up to today, from the billed
        /// readings and the ones the client sent, of every register, as Base64 of UTF-8
        /// "days%perDay|Mon. yyyy|real|estimated|..." (a month is estimated when the reading that
        /// closes it is, else real).
        /// </summary>
        private string GetChart(string[] args)
        {
            int months;
            if (args.Length < 3 || !int.TryParse(args[2], NumberStyles.None, CultureInfo.InvariantCulture, out months) || months < 1)
                throw new ArgumentException("GETCHART: contract;months expected");

            if (Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM contracts WHERE contract_no = @contract", "@contract", args[1])) == 0)
                throw new ArgumentException("GETCHART: unknown contract " + args[1]);

            var readings = Db.Query(
                "SELECT read_code, read_date, source, COALESCE(billed_value, communicated_value) AS value FROM readings " +
                "WHERE contract_no = @contract AND COALESCE(billed_value, communicated_value) IS NOT NULL ORDER BY read_date, id",
                r => new
                {
                    Register = Convert.ToString(r["read_code"]),
                    Date = DateTime.ParseExact(Convert.ToString(r["read_date"]), "yyyy-MM-dd", CultureInfo.InvariantCulture),
                    Real = Convert.ToString(r["source"]) != "Estimada",
                    Value = Convert.ToDecimal(r["value"])
                },
                "@contract", args[1]);

            DateTime end = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1);
            DateTime first = end.AddMonths(-months);
            var fields = new List<string>();
            decimal total = 0;

            for (DateTime start = first; start < end; start = start.AddMonths(1))
            {
                DateTime next = start.AddMonths(1);
                decimal real = 0, estimated = 0;

                foreach (var register in readings.GroupBy(r => r.Register))
                {
                    // The register's last reading on or before each edge of the month.
                    var opening = register.LastOrDefault(r => r.Date <= start);
                    var closing = register.LastOrDefault(r => r.Date <= next);
                    if (opening == null || closing == null || closing.Date <= start)
                        continue;

                    if (closing.Real)
                        real += closing.Value - opening.Value;
                    else
                        estimated += closing.Value - opening.Value;
                }

                total += real + estimated;
                fields.Add(start.ToString("MMM", CultureInfo.InvariantCulture) + ". " + start.ToString("yyyy", CultureInfo.InvariantCulture));
                fields.Add(real.ToString("0.0", CultureInfo.InvariantCulture));
                fields.Add(estimated.ToString("0.0", CultureInfo.InvariantCulture));
            }

            int days = (DateTime.Today - first).Days + 1;
            string header = days.ToString(CultureInfo.InvariantCulture) + "%" + (total / days).ToString("0.00", CultureInfo.InvariantCulture);

            return Convert.ToBase64String(Encoding.UTF8.GetBytes(header + "|" + string.Join("|", fields)));
        }
    }
}
