namespace CalreRio.Portals.Clients.Controls
{
    public partial class TopBar
    {
        protected global::System.Web.UI.WebControls.Literal ltrContractNumber;

        protected global::System.Web.UI.WebControls.Literal ltrContractAddress;

        protected global::System.Web.UI.WebControls.Literal ltrContractNLocalCons;

        protected global::System.Web.UI.WebControls.Repeater rptContracts;

        protected global::System.Web.UI.WebControls.Literal ltrUserID;

        protected global::System.Web.UI.WebControls.Literal ltrUserName;

        protected global::System.Web.UI.WebControls.LinkButton lnkChangePassword;

        protected global::System.Web.UI.WebControls.Literal ltrChangePassword;

        protected global::System.Web.UI.WebControls.LinkButton lnkSignOut;

        protected global::System.Web.UI.WebControls.Literal ltrLogOut;

        protected global::System.Web.UI.HtmlControls.HtmlImage imgCountryFlag;

        protected global::System.Web.UI.WebControls.Literal ltrCountry;

        protected global::System.Web.UI.WebControls.Repeater rptSelectLanguage;
    }
}
