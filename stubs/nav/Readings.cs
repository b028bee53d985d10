// Stand-in for the ERP's (NAV) web service: Readings functions (placeholder until written).
using System;

namespace CalreRio.Portals.Nav
{
    public partial class WSCalreRioWebPortal
    {
        private void ComLeitura(string[] args) { throw new NotImplementedException(); }
    }
}
