namespace CalreRio.Portals.Clients.Pages
{
    public partial class P404
    {
        protected global::System.Web.UI.WebControls.Literal Literal6;
        protected global::System.Web.UI.WebControls.Literal Literal1;
    }
}
