/*
 * Looks up one client by matching both its ID and its stored password in a single parameterized
 * query, and maps the row to a ClientBean.
 */
using CalreRio.Portals.Data.DataTypes;
using System.Linq;

namespace CalreRio.Portals.Data.Account
{
    public static class DoLogin
    {
        /// <summary>
        /// The client whose ID and portal password match, or null.
        /// </summary>
        public static ClientBean Login(string clientID, string password)
        {
            // Db.Query returns every matching row, and FirstOrDefault turns this into null when
            // either value does not match, or into the first row when several match.
            return Db.Query(
                "SELECT client_id, name, password FROM clients WHERE client_id = @client AND password = @password",
                r => new ClientBean
                {
                    ClientID = Db.Text(r["client_id"]),
                    ClientName = Db.Text(r["name"]),
                    ClientPassword = Db.Text(r["password"])
                },
                "@client", clientID, "@password", password).FirstOrDefault();
        }
    }
}
