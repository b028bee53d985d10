// Stand-in for the ERP's (NAV) web service: BankAccount functions (placeholder until written).
using System;

namespace CalreRio.Portals.Nav
{
    public partial class WSCalreRioWebPortal
    {
        private void AlteraNib(string[] args) { throw new NotImplementedException(); }
    }
}
