// Stand-in for the ERP's (NAV) web service: BankAccount functions (ALTERANIB).
using System;
using CalreRio.Portals.Data;

namespace CalreRio.Portals.Nav
{
    public partial class WSCalreRioWebPortal
    {
        /// <summary>
        /// ALTERANIB;contract;iban;holder;bank;1|2: records the direct-debit account on the contract
        /// (1) or on the multi-contract (2).
        /// </summary>
        private void AlteraNib(string[] args)
        {
            if (args.Length < 6 || string.IsNullOrEmpty(args[2]))
                throw new ArgumentException("ALTERANIB: contract;iban;holder;bank;1|2 expected");

            string table, key;
            if (args[5] == "1")
            {
                table = "contracts";
                key = "contract_no";
            }
            else if (args[5] == "2")
            {
                table = "multi_contracts";
                key = "multi_contract_no";
            }
            else
                throw new ArgumentException("ALTERANIB: unknown contract type " + args[5]);

            int changed = Db.Execute(
                "UPDATE " + table + " SET nib = @iban, account_holder = @holder, bank = @bank WHERE " + key + " = @contract",
                "@iban", args[2], "@holder", args[3], "@bank", args[4], "@contract", args[1]);

            if (changed == 0)
                throw new ArgumentException("ALTERANIB: unknown contract " + args[1]);
        }
    }
}
