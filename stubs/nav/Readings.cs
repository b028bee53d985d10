// Stand-in for the ERP's (NAV) web service: Readings functions (COMLEITURA).
using System;
using System.Globalization;
using CalreRio.Portals.Data;

namespace CalreRio.Portals.Nav
{
    public partial class WSCalreRioWebPortal
    {
        /// <summary>
        /// COMLEITURA;contract;value;dd/MM/yyyy;type;1: records a reading the client sent through the
        /// site for one register of the contract's meter. An unknown contract, a register the
        /// contract's meter does not have, a date or a value that does not parse is a fault.
        /// </summary>
        private void ComLeitura(string[] args)
        {
            if (args.Length < 6 || args[5] != "1")
                throw new ArgumentException("COMLEITURA: contract;value;dd/MM/yyyy;type;1 expected");

            var meters = Db.Query(
                "SELECT meter_serial FROM contracts WHERE contract_no = @contract",
                r => Db.Text(r["meter_serial"]),
                "@contract", args[1]);
            if (meters.Count == 0)
                throw new ArgumentException("COMLEITURA: unknown contract " + args[1]);

            object register = Db.Scalar(
                "SELECT count(*) FROM contracts WHERE contract_no = @contract AND @code IN " +
                "(start_read_type1, start_read_type2, start_read_type3, start_read_type4, start_read_type5, start_read_type6)",
                "@contract", args[1], "@code", args[4]);
            if (Convert.ToInt64(register) == 0)
                throw new ArgumentException("COMLEITURA: contract " + args[1] + " has no register " + args[4]);

            decimal value;
            if (!decimal.TryParse(args[2].Replace(',', '.'), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value))
                throw new ArgumentException("COMLEITURA: invalid value " + args[2]);

            DateTime date;
            if (!DateTime.TryParseExact(args[3], "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                throw new ArgumentException("COMLEITURA: invalid date " + args[3]);

            Db.Execute(
                "INSERT INTO readings (contract_no, meter_serial, read_code, read_date, source, communicated_value, billed_value, method) " +
                "VALUES (@contract, @meter, @code, @date, 'Cliente', @value, NULL, 'Site')",
                "@contract", args[1], "@meter", meters[0], "@code", args[4],
                "@date", Db.Day(date), "@value", (double)value);
        }
    }
}
