namespace CalreRio.Portals.Clients.Controls
{
    public partial class InvoicesHistory
    {
        protected global::System.Web.UI.WebControls.Literal ltrTitleHistoryFact;

        protected global::Telerik.Web.UI.RadHtmlChart RadHtmlBillingMonth;

        protected global::Telerik.Web.UI.RadHtmlChart RadHtmlBillingDonut;
    }
}
