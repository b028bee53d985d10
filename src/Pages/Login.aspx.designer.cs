namespace CalreRio.Portals.Clients.Pages
{
    public partial class Login
    {
        protected global::System.Web.UI.WebControls.Literal ltrWelcome;

        protected global::System.Web.UI.WebControls.Literal ltrPleaseSignIn;

        protected global::System.Web.UI.HtmlControls.HtmlImage imgCountryFlag;

        protected global::System.Web.UI.WebControls.Literal ltrCountry;

        protected global::System.Web.UI.WebControls.Repeater rptSelectLanguage;

        protected global::System.Web.UI.ScriptManager ScriptManager1;

        protected global::System.Web.UI.WebControls.TextBox txtUsername;

        protected global::System.Web.UI.WebControls.TextBox txtPassword;

        protected global::System.Web.UI.WebControls.Literal ltrGainAccess;

        protected global::System.Web.UI.WebControls.Literal ltrForgotPassword;

        protected global::System.Web.UI.WebControls.LinkButton asd;

        protected global::System.Web.UI.WebControls.Literal ltrbtnTextSignIn;

        protected global::System.Web.UI.UpdatePanel UpdatePanel1;

        protected global::System.Web.UI.WebControls.Literal ltrWrongLogin;

        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnSelectedLanguage;
    }
}
