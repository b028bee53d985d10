// Stand-in for the ERP's (NAV) web service: Documents functions (placeholder until written).
using System;

namespace CalreRio.Portals.Nav
{
    public partial class WSCalreRioWebPortal
    {
        private string ImpDocument(string[] args) { throw new NotImplementedException(); }
    }
}
