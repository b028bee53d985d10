/*
 * Builds a client's current-account statement. Movements are read oldest first, each gets the
 * running balance after it, and the list is then reversed so the newest comes first.
 */
using CalreRio.Portals.Data.DataTypes;
using System.Collections.Generic;

namespace CalreRio.Portals.Data.GetData
{
    public static class GetCurrentAccount
    {
        /// <summary>
        /// The client's movements on its multi-contracts (isMultiContract) or on its other
        /// contracts, newest first, each with the balance after it.
        /// </summary>
        public static List<CurrentAccountBean> GetCurrentAccountByContractID(string clientID, bool isMultiContract)
        {
            // Ordering by posting_date and then id gives the fixed oldest-first order that the
            // running balance depends on. IN or NOT IN against every multi-contract number
            // separates multi-contract movements from the rest.
            List<CurrentAccountBean> movements = Db.Query(
                "SELECT posting_date, value_date, contract_no, description, value FROM current_account " +
                "WHERE client_id = @client AND contract_no " + (isMultiContract ? "IN" : "NOT IN") +
                " (SELECT multi_contract_no FROM multi_contracts) ORDER BY posting_date, id",
                r => new CurrentAccountBean
                {
                    PostingDate = Db.Date(r["posting_date"]).Value,
                    ValueDate = Db.Date(r["value_date"]).Value,
                    ContractClient = Db.Text(r["contract_no"]),
                    Description = Db.Text(r["description"]),
                    Value = Db.Money(r["value"])
                },
                "@client", clientID);

            // The balance starts at zero and covers only the movements selected, so values 100 and
            // -30 give balances 100 and 70.
            decimal balance = 0.00m;
            foreach (CurrentAccountBean movement in movements)
            {
                balance += movement.Value;
                movement.ControlBalance = balance;
            }

            // The list is reversed only after balancing, so each movement keeps the balance
            // reached at its own point.
            movements.Reverse();
            return movements;
        }
    }
}
