// Stand-in for the ERP's (NAV) web service: Passwords functions (placeholder until written).
using System;

namespace CalreRio.Portals.Nav
{
    public partial class WSCalreRioWebPortal
    {
        private void AlteraPass(string[] args) { throw new NotImplementedException(); }
        private void RecordRequest(string[] args) { throw new NotImplementedException(); }
    }
}
