/*
 * Navigation menu control with four tabs that redirect to the Overview, Contract, Readings and
 * Invoices pages. SetupMenu marks one tab's list item as active through its CSS class. At
 * PreRender the link texts are localized from the resource set named in session, falling back to
 * pt-PT and utilities.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Web.UI.HtmlControls;

namespace CalreRio.Portals.Clients.Controls
{
    public partial class Menu : System.Web.UI.UserControl
    {
        #region CONSTANTS
        /// <summary>
        /// Defaults only; PreRender replaces both before TranslatePage reads them.
        /// </summary>
        private CultureInfo ci = new CultureInfo("pt-PT");
        private ResourceManager rm = new ResourceManager("Resources.utilities", System.Reflection.Assembly.Load("App_GlobalResources"));
        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            var cultureInfo = GetCultureInfo();
            ci = cultureInfo.Item1;
            rm = cultureInfo.Item2;

            TranslatePage();
        }

        /// <summary>
        /// Each link click redirects to an extensionless route under ~/Pages.
        /// </summary>
        protected void lnkOverview_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Pages/Overview");
        }

        protected void lnkContract_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Pages/Contract");
        }

        protected void lnkReadings_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Pages/Readings");
        }

        protected void lnkInvoices_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Pages/Invoices");
        }

        /// <summary>
        /// Every item is first reset to "dropdown", so only the chosen one ends up "dropdown
        /// active". Values 1 to 4 map to Overview, Contract, Readings and Invoices; any other value
        /// leaves none active.
        /// </summary>
        public void SetupMenu(int menuValue)
        {
            // Looks the items up by ID within this control; if an ID is missing, FindControl
            // returns null and setting Attributes throws.
            HtmlGenericControl liOverview = this.FindControl("liOverview") as HtmlGenericControl;
            liOverview.Attributes["class"] = "dropdown";

            HtmlGenericControl liContract = this.FindControl("liContract") as HtmlGenericControl;
            liContract.Attributes["class"] = "dropdown";

            HtmlGenericControl liReadings = this.FindControl("liReadings") as HtmlGenericControl;
            liReadings.Attributes["class"] = "dropdown";

            HtmlGenericControl liInvoices = this.FindControl("liInvoices") as HtmlGenericControl;
            liInvoices.Attributes["class"] = "dropdown";

            switch (menuValue)
            {
                case 1:
                    liOverview.Attributes["class"] = "dropdown active";
                    break;

                case 2:
                    liContract.Attributes["class"] = "dropdown active";
                    break;

                case 3:
                    liReadings.Attributes["class"] = "dropdown active";
                    break;

                case 4:
                    liInvoices.Attributes["class"] = "dropdown active";
                    break;
            }
        }

        #region TRANSLATIONS
        /// <summary>
        /// <para>Metodo que permite receber os valores da cultura do idioma selecionado.</para>
        /// <para>Tuple Item1 -> CultureIfo == Cultura do idioma selecionado.</para>
        /// <para>Tuple Item2 -> RessourceManager == RessourceManager que depende do o idioma selecionado.</para>
        /// </summary>
        /// <returns>Devolve o CultureInfo do idioma selecionado da página. Assim como o respectivo RessourceManager dependendo do idioma selecionado.</returns>
        public Tuple<CultureInfo, ResourceManager> GetCultureInfo()
        {
            string sLanguageValue = Session["SelectedLanguage"] as string;
            string sLanguageResource = Session["SelectedLanguageResource"] as string;

            // Empty session values fall back to pt-PT and the utilities set, whose base name is
            // "Resources.utilities" in the App_GlobalResources assembly.
            if (string.IsNullOrEmpty(sLanguageValue))
                sLanguageValue = "pt-PT";
            if (string.IsNullOrEmpty(sLanguageResource))
                sLanguageResource = "utilities";

            CultureInfo cultureInfo = new CultureInfo(sLanguageValue);
            ResourceManager resource = new ResourceManager("Resources." + sLanguageResource, System.Reflection.Assembly.Load("App_GlobalResources"));

            return Tuple.Create(cultureInfo, resource);
        }
        #endregion

        #region TRANSLATE
        private void TranslatePage()
        {
            // Each lookup uses the session culture; ResourceManager.GetString falls back to the
            // neutral resources when that culture has no entry for the key.
            lnkContract.Text = rm.GetString("contract", ci);
            lnkOverview.Text = rm.GetString("overview", ci);
            lnkReadings.Text = rm.GetString("readings", ci);
            lnkInvoices.Text = rm.GetString("menu_invoices", ci);
        }
        #endregion
    }
}
