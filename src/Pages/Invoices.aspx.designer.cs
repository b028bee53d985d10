namespace CalreRio.Portals.Clients.Pages
{
    public partial class Invoices
    {
        protected global::Telerik.Web.UI.RadScriptManager RadScriptManager1;

        protected global::Telerik.Web.UI.RadAjaxManager RadAjaxManager1;

        protected global::System.Web.UI.WebControls.Literal ltrTitle_InvoiceHistory;

        protected global::Telerik.Web.UI.RadGrid RadGridInvoices;

        protected global::System.Web.UI.WebControls.Literal ltrPaymentAgreement;

        protected global::System.Web.UI.WebControls.Panel PanelPlot;

        protected global::System.Web.UI.WebControls.Label ltrClientMovements;

        protected global::Telerik.Web.UI.RadDatePicker RadFromDate;

        protected global::Telerik.Web.UI.RadDatePicker RadToDate;

        protected global::System.Web.UI.WebControls.Button btnFilter;

        protected global::Telerik.Web.UI.RadGrid RadGridCurrentAccount;

        protected global::System.Web.UI.WebControls.Literal ltrTitlePayAgreement;

        protected global::Telerik.Web.UI.RadGrid RadGridPaymentAgreement;

        protected global::System.Web.UI.WebControls.Image imgLoad;

        protected global::System.Web.UI.WebControls.Literal Literal10;
    }
}
