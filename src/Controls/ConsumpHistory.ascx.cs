/*
 * Sets the localized titles of a consumption-history block and of its monthly and donut charts; no
 * chart data is filled here. During PreRender, the session culture and resource manager from
 * GetCultureInfo replace the pt-PT defaults, and TranslatePage then reads the title strings.
 */
using System;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Globalization;
using System.Resources;
using Telerik.Web.UI.HtmlChart;
using System.Reflection;
using Telerik.Web.UI;

namespace CalreRio.Portals.Clients.Controls
{
    public partial class ConsumpHistory : System.Web.UI.UserControl
    {
        private System.Globalization.CultureInfo ci = new CultureInfo("pt-PT");
        private System.Resources.ResourceManager rm = new ResourceManager("Resources.utilities", Assembly.Load("App_GlobalResources"));

        /// <summary>
        /// Appended after the translated history title; nothing here assigns it, so the title ends
        /// with a single space.
        /// </summary>
        string strTitleConsumptionHistory = "";

        #region eventos
        protected void Page_Load(object sender, EventArgs e)
        {            
        }
        protected void Page_PreRender(object sender, EventArgs e)
        {
            //ler cultura
            Tuple<CultureInfo, ResourceManager> tpResources = GetCultureInfo();
            ci = tpResources.Item1;
            rm = tpResources.Item2;

            TranslatePage();
        }
        #endregion
        #region functions
        /// <summary>
        /// Missing or empty session values fall back to pt-PT and the utilities resource set.
        /// </summary>
        public Tuple<CultureInfo, ResourceManager> GetCultureInfo()
        {
            //Carregar cultura - PT obligatório ?
            string language = Session["SelectedLanguage"] as string;
            string resourceFilename = Session["SelectedLanguageResource"] as string;
            if (string.IsNullOrEmpty(language)) language = "pt-PT";
            if (string.IsNullOrEmpty(resourceFilename)) resourceFilename = "utilities";

            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(language);
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Resources." + resourceFilename, Assembly.Load("App_GlobalResources"));

            return Tuple.Create(ci, rm);
        }        
        void TranslatePage()
        {            
            ltrTitleConsumptionHistory.Text = rm.GetString("hist_cons", ci) + " " + strTitleConsumptionHistory;


            // Both chart titles come from resource keys looked up with the session culture; a key
            // absent from the resource set leaves the title text null.
            RadHtmlConsumptionMonth.ChartTitle.Text = rm.GetString("consumption_month_chart_title", ci);
            RadHtmlBConsumptionDonut.ChartTitle.Text = rm.GetString("consumption_donut_chart_title", ci);
        }
        #endregion
    }
}
