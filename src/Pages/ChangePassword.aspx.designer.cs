namespace CalreRio.Portals.Clients.Pages
{
    public partial class ChangePassword
    {
        protected global::System.Web.UI.WebControls.Literal ltrChangePasswordTitle;

        protected global::System.Web.UI.WebControls.Literal ltrCurrentPassword;

        protected global::System.Web.UI.WebControls.TextBox txtNowPassword;

        protected global::System.Web.UI.WebControls.Literal ltrNewPassword;

        protected global::System.Web.UI.WebControls.TextBox txtNewPassword;

        protected global::System.Web.UI.WebControls.Literal ltrConfirmNewPassword;

        protected global::System.Web.UI.WebControls.TextBox txtConfirmPassword;

        protected global::System.Web.UI.WebControls.Literal ltrBtnChangePassword;

        protected global::Telerik.Web.UI.RadCodeBlock RadCodeBlock1;
    }
}
