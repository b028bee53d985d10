namespace CalreRio.Portals.Clients.Pages
{
    public partial class Master
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::CalreRio.Portals.Clients.Controls.TopBar TopBar;

        protected global::CalreRio.Portals.Clients.Controls.Menu MenuBar;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder1;

        protected global::CalreRio.Portals.Clients.Controls.Footer Footer;
    }
}
