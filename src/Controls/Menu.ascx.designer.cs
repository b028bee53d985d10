namespace CalreRio.Portals.Clients.Controls
{
    public partial class Menu
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl liOverview;

        protected global::System.Web.UI.WebControls.LinkButton lnkOverview;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl liContract;

        protected global::System.Web.UI.WebControls.LinkButton lnkContract;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl liReadings;

        protected global::System.Web.UI.WebControls.LinkButton lnkReadings;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl liInvoices;

        protected global::System.Web.UI.WebControls.LinkButton lnkInvoices;
    }
}
