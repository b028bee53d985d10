namespace CalreRio.Portals.Clients.Controls
{
    public partial class ContractSelectedInfo
    {
        protected global::System.Web.UI.WebControls.Literal ltrTitleInvoiceInfo;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.Literal ltrTitleLastInvoiceValue;
        protected global::System.Web.UI.WebControls.Literal ltrInvoiceLast;
        protected global::System.Web.UI.WebControls.Label lblInvoicePercentage;
        protected global::System.Web.UI.WebControls.Panel Panel2;
        protected global::System.Web.UI.WebControls.Literal ltrTitleCredit;
        protected global::System.Web.UI.WebControls.Literal ltrInvoiceCredit;
        protected global::System.Web.UI.WebControls.Label lblInvoiceCreditNumber;
        protected global::System.Web.UI.WebControls.Panel Panel3;
        protected global::System.Web.UI.WebControls.Literal ltrTitleVenCredit;
        protected global::System.Web.UI.WebControls.Literal ltrInvoiceCreditVenc;
        protected global::System.Web.UI.WebControls.Label lblInvoiceCreditVencNumber;
    }
}
