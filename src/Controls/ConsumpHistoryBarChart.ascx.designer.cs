namespace CalreRio.Portals.Clients.Controls
{
    public partial class ConsumpHistoryBarChart
    {
        protected global::System.Web.UI.WebControls.Literal ltrTitleConsumptionHistory;
        protected global::Telerik.Web.UI.RadHtmlChart ColumnChart1;
        protected global::System.Web.UI.WebControls.Label lblTotalDays;
    }
}
