namespace CalreRio.Portals.Clients.Controls
{
    public partial class ConsumpHistory
    {
        protected global::System.Web.UI.WebControls.Literal ltrTitleConsumptionHistory;
        protected global::Telerik.Web.UI.RadHtmlChart RadHtmlConsumptionMonth;
        protected global::Telerik.Web.UI.RadHtmlChart RadHtmlBConsumptionDonut;
    }
}
