namespace CalreRio.Portals.Clients.Controls
{
    public partial class AccumulatedContracts
    {
        protected global::System.Web.UI.WebControls.Literal ltrTitleSituationAcc;
        protected global::System.Web.UI.WebControls.Literal ltrTitleCredit;
        protected global::System.Web.UI.WebControls.Literal ltrAllContractsInvoiceCredit;
        protected global::System.Web.UI.WebControls.Label lblAllContractsInvoiceCreditNumber;
        protected global::System.Web.UI.WebControls.Literal ltrTitleVenCredit;
        protected global::System.Web.UI.WebControls.Literal ltrAllContractsInvoiceCreditVenc;
        protected global::System.Web.UI.WebControls.Label lblAllContractsInvoiceCreditVencNumber;
    }
}
