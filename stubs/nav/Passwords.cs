// Stand-in for the ERP's (NAV) web service: Passwords functions (ALTERAPASS, RECUPERAPASS, CRIACONTA).
using System;
using System.Globalization;
using CalreRio.Portals.Data;

namespace CalreRio.Portals.Nav
{
    public partial class WSCalreRioWebPortal
    {
        /// <summary>
        /// ALTERAPASS;contract;newPassword;1|2;clientID: sets the client's portal password; the
        /// contract (1) or multi-contract (2) must be that client's.
        /// </summary>
        private void AlteraPass(string[] args)
        {
            if (args.Length < 5 || string.IsNullOrEmpty(args[2]))
                throw new ArgumentException("ALTERAPASS: contract;password;1|2;client expected");

            string contract = args[1], password = args[2], subscription = args[3], client = args[4];

            string sql;
            if (subscription == "1")
                sql = "SELECT COUNT(*) FROM contracts WHERE contract_no = @contract AND client_id = @client";
            else if (subscription == "2")
                sql = "SELECT COUNT(*) FROM multi_contracts WHERE multi_contract_no = @contract AND client_id = @client";
            else
                throw new ArgumentException("ALTERAPASS: unknown subscription type " + subscription);

            if (Convert.ToInt32(Db.Scalar(sql, "@contract", contract, "@client", client)) == 0)
                throw new ArgumentException("ALTERAPASS: contract " + contract + " is not client " + client + "'s");

            Db.Execute("UPDATE clients SET password = @password WHERE client_id = @client",
                "@password", password, "@client", client);
        }

        /// <summary>
        /// RECUPERAPASS;user and CRIACONTA;user: records the request for a known client.
        /// </summary>
        private void RecordRequest(string[] args)
        {
            string user = args.Length > 1 ? args[1].Trim() : string.Empty;

            if (user.Length == 0 || Db.Scalar("SELECT 1 FROM clients WHERE client_id = @client", "@client", user) == null)
                throw new ArgumentException(args[0] + ": unknown client " + user);

            Db.Execute("INSERT INTO access_requests (request_type, user_name, requested_at) VALUES (@type, @user, @at)",
                "@type", args[0], "@user", user,
                "@at", DateTime.Now.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture));
        }
    }
}
