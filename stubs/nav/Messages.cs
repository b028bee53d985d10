// Stand-in for the ERP's (NAV) web service: Messages functions (placeholder until written).
using System;

namespace CalreRio.Portals.Nav
{
    public partial class WSCalreRioWebPortal
    {
        private void EnviaMensagem(string[] args) { throw new NotImplementedException(); }
        private string GetChart(string[] args) { throw new NotImplementedException(); }
    }
}
