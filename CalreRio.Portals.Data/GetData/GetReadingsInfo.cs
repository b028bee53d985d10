/*
 * Reads a contract's meter readings from the database through Db and shapes them for the portal
 * pages: lists of communicated and billed readings, consumption per register between billed
 * readings, the latest value of one register, the chart colours and an installation's next reading
 * window. The three list methods share ReadingsSelect, which limits rows to one contract and
 * labels each register, and each appends its own filter and order. Dates leave as dd/MM/yyyy text
 * through DayText and Day. The public methods each run one or two queries and keep no state
 * between calls.
 */
using CalreRio.Portals.Data.DataTypes;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace CalreRio.Portals.Data.GetData
{
    public static class GetReadingsInfo
    {
        /// <summary>
        /// The contract's readings with each register's description as energy_type.
        /// </summary>
        private const string ReadingsSelect =
            "SELECT r.*, coalesce(t.description, r.read_code) AS energy_type FROM readings r " +
            "JOIN contracts k ON k.contract_no = r.contract_no " +
            "LEFT JOIN reading_types t ON t.type_code = k.type_code AND t.read_code = r.read_code " +
            "WHERE r.contract_no = @contract ";

        /// <summary>
        /// The chart colours, real then estimated: "#rrggbb|#rrggbb".
        /// </summary>
        public static string GetChartColors()
        {
            // Colours are joined in position order, so the row at the lowest position comes first,
            // which GetChartColors treats as the real-reading colour. More than two rows are all
            // joined, and an empty table gives an empty string.
            return string.Join("|", Db.Query("SELECT colour FROM chart_colors ORDER BY position", r => Db.Text(r["colour"])));
        }

        /// <summary>
        /// The readings communicated or billed, newest first.
        /// </summary>
        public static List<ReadingsBean> GetReadingsWithoutBlankByContractID(string contractNumber)
        {
            // A row needs only one of the two values, so either ReadComunicated or Read may be
            // empty on a given bean. Rows are newest first, and readings of the same day follow
            // the register's sort order.
            return Db.Query(
                ReadingsSelect + "AND (r.communicated_value IS NOT NULL OR r.billed_value IS NOT NULL) " +
                "ORDER BY r.read_date DESC, t.sort_order",
                r => new ReadingsBean
                {
                    ReadDate = DayText(r["read_date"]),
                    EnergyType = Db.Text(r["energy_type"]),
                    Source = Db.Text(r["source"]),
                    ReadComunicated = Db.Number(r["communicated_value"]),
                    Read = Db.Number(r["billed_value"])
                },
                "@contract", contractNumber);
        }

        /// <summary>
        /// Each register's consumption between consecutive billed readings, newest first; it is
        /// estimated when the later reading is.
        /// </summary>
        public static List<ConsumptionBean> GetReadingsByContractID(string contractNumber)
        {
            // Rows come grouped by register (sort order, then code) and ascending by date within a
            // register; the pairing below depends on this order. A reading counts as estimated
            // only when its source is exactly "Estimada".
            var billed = Db.Query(
                ReadingsSelect + "AND r.billed_value IS NOT NULL ORDER BY t.sort_order, r.read_code, r.read_date",
                r => new
                {
                    Code = Db.Text(r["read_code"]),
                    Date = Db.Date(r["read_date"]).Value,
                    EnergyType = Db.Text(r["energy_type"]),
                    Estimated = Db.Text(r["source"]) == "Estimada",
                    Value = Db.Number(r["billed_value"]).Value
                },
                "@contract", contractNumber);

            // Element i+1 is paired with billed[i], its predecessor in the list, and pairs that
            // cross a change of register are dropped. Example: register A at 100 then 150
            // (estimated), then register B at 10, gives one pair, A 100 to 150, with estimated
            // consumption 50 and real 0. A register with a single billed reading yields no
            // consumption.
            return billed.Skip(1)
                .Select((current, i) => new { Previous = billed[i], Current = current })
                .Where(p => p.Previous.Code == p.Current.Code)
                .OrderByDescending(p => p.Current.Date)
                .Select(p => new ConsumptionBean
                {
                    Period = Day(p.Previous.Date) + " - " + Day(p.Current.Date),
                    EnergyType = p.Current.EnergyType,
                    RealConsumption = p.Current.Estimated ? 0 : p.Current.Value - p.Previous.Value,
                    EstimatedConsumption = p.Current.Estimated ? p.Current.Value - p.Previous.Value : 0
                })
                .ToList();
        }

        /// <summary>
        /// The readings the client communicated, newest first.
        /// </summary>
        public static List<ComunReadingsBean> GetComunReadingsByContractID(string contractNumber)
        {
            // The filter guarantees communicated_value is present, which the .Value below relies
            // on. Method is passed through as stored.
            return Db.Query(
                ReadingsSelect + "AND r.communicated_value IS NOT NULL ORDER BY r.read_date DESC, t.sort_order",
                r => new ComunReadingsBean
                {
                    ReadDate = DayText(r["read_date"]),
                    EnergyType = Db.Text(r["energy_type"]),
                    Value = Db.Number(r["communicated_value"]).Value,
                    Method = Db.Text(r["method"])
                },
                "@contract", contractNumber);
        }

        /// <summary>
        /// The latest reading of the register on this meter; without one, -2 when the contract
        /// has a start reading for the register, else -1. typeCode and voltageCode are not
        /// needed here: the contract and the register decide.
        /// </summary>
        public static decimal GetLastReadByContractIDAndReadType(string contractNumber, string readCode, string meterSerialNumber, string typeCode, string voltageCode)
        {
            // Within one row the communicated value wins over the billed one. Among rows, the
            // latest read_date wins, and the highest id breaks a tie on the same day. typeCode and
            // voltageCode take no part in the query.
            object last = Db.Scalar(
                "SELECT coalesce(communicated_value, billed_value) FROM readings " +
                "WHERE contract_no = @contract AND meter_serial = @meter AND read_code = @code " +
                "AND coalesce(communicated_value, billed_value) IS NOT NULL " +
                "ORDER BY read_date DESC, id DESC LIMIT 1",
                "@contract", contractNumber, "@meter", meterSerialNumber, "@code", readCode);

            if (last != null)
                return Convert.ToDecimal(last);

            // Counts the contract's rows where any of the six start-read columns equals the
            // register code; a NULL column never matches.
            object hasStartReading = Db.Scalar(
                "SELECT count(*) FROM contracts WHERE contract_no = @contract AND @code IN " +
                "(start_read_type1, start_read_type2, start_read_type3, start_read_type4, start_read_type5, start_read_type6)",
                "@contract", contractNumber, "@code", readCode);

            // Example: no stored reading for the register, while start_read_type3 holds its code,
            // gives -2; a code in no start column gives -1.
            return Convert.ToInt64(hasStartReading) > 0 ? -2 : -1;
        }

        /// <summary>
        /// "TRUE|dd/MM/yyyy|dd/MM/yyyy": the distributor's next reading days for the installation
        /// (this month's unless they are over), or null when none are known.
        /// </summary>
        public static string GetRecommendedReadingCommunicationPeriod(string cpe)
        {
            // Only the first row for the CPE is used, and an unknown CPE gives null.
            return Db.Query(
                "SELECT first_day, last_day FROM reading_periods WHERE cpe = @cpe",
                r =>
                {
                    int firstDay = Db.Int(r["first_day"]).Value;
                    int lastDay = Db.Int(r["last_day"]).Value;
                    // Once today is past lastDay the window moves to next month. Example: with
                    // days 10 to 15, on the 20th the result is the 10th and 15th of next month; on
                    // the 12th it is still this month's window.
                    DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1)
                        .AddMonths(DateTime.Today.Day > lastDay ? 1 : 0);

                    // Day numbers are offsets from the 1st of the chosen month, so first_day 10
                    // gives the 1st plus 9 days.
                    return "TRUE|" + Day(month.AddDays(firstDay - 1)) + "|" + Day(month.AddDays(lastDay - 1));
                },
                "@cpe", cpe).FirstOrDefault();
        }

        /// <summary>
        /// Turns a database date value into the page's dd/MM/yyyy text.
        /// </summary>
        private static string DayText(object value)
        {
            return Day(Db.Date(value).Value);
        }

        /// <summary>
        /// The invariant culture keeps "/" as the separator whatever the server culture is; the
        /// fifth day of March gives 05/03 followed by the four-digit year.
        /// </summary>
        private static string Day(DateTime date)
        {
            return date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }
    }
}
