namespace CalreRio.Portals.Clients.Pages
{
    public partial class Overview
    {
        protected global::Telerik.Web.UI.RadAjaxManager RadAjaxManager1;
        protected global::System.Web.UI.WebControls.Literal ltrTitleGeenralInfo;
        protected global::System.Web.UI.WebControls.Literal ltrClientName;
        protected global::System.Web.UI.WebControls.Literal ltrClientVatTitle;
        protected global::System.Web.UI.WebControls.Literal ltrClientVAT;
        protected global::System.Web.UI.WebControls.Literal ltrTitleAddress;
        protected global::System.Web.UI.WebControls.Literal ltrClientAdress;
        protected global::System.Web.UI.WebControls.Literal btnSendMessage;
        protected global::System.Web.UI.WebControls.Panel PanelLeft;
        protected global::System.Web.UI.WebControls.Panel PanelBottom;
        protected global::System.Web.UI.WebControls.Panel PanelPlot;
        protected global::System.Web.UI.WebControls.RadioButtonList rdbtnSelectedType;
        protected global::System.Web.UI.WebControls.Panel PanelConsumption;
        protected global::System.Web.UI.WebControls.Literal ltrTitleMessages;
        protected global::System.Web.UI.WebControls.Literal ltrTitleSendMessge;
        protected global::System.Web.UI.WebControls.Literal ltrTitlrMessageHistory;
        protected global::System.Web.UI.WebControls.Literal ltrTitlrInfo;
        protected global::System.Web.UI.WebControls.Literal ltrTitlrReclamation;
        protected global::System.Web.UI.WebControls.TextBox txtMessage;
        protected global::System.Web.UI.WebControls.Image imgLoad;
        protected global::System.Web.UI.WebControls.Literal btnSend;
        protected global::Telerik.Web.UI.RadGrid RadGridMessages;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdn_error_message;
        protected global::System.Web.UI.WebControls.Literal ltrModalMessageTitle;
        protected global::System.Web.UI.WebControls.Literal ltrbtnModalMessageClose;
    }
}
