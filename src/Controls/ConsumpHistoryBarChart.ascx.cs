/*
 * Draws a stacked column chart of a contract's real and estimated consumption over twelve months,
 * plus a per-day consumption summary line. Page_Load reads the selected contract and language from
 * session, loads culture and resources, and calls createBarChart. createBarChart sends a GETCHART
 * request through NAVFunctions.FalaNavision, Base64-decodes the UTF-8 reply and splits it on '|'
 * into a summary field followed by one label/real/estimated triple per month. It also stores the
 * contract-type title. At PreRender the culture is reloaded and TranslatePage puts that title into
 * the heading, together with the contract number kept in a field.
 */
using CalreRio.Portals.Clients.App_Code;
using CalreRio.Portals.Data.GetData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Globalization;
using System.Resources;
using Telerik.Web.UI.HtmlChart;
using System.Reflection;
using System.Drawing;
using Telerik.Web.UI;


namespace CalreRio.Portals.Clients.Controls
{
    public partial class ConsumpHistoryBarChart : System.Web.UI.UserControl
    {
        
        //ficheiro de tradução
        private System.Globalization.CultureInfo ci = new CultureInfo("pt-PT");
        /// <summary>
        /// Replaced in Page_Load before createBarChart so the summary label uses the session
        /// culture, and replaced again at PreRender for TranslatePage.
        /// </summary>
        private System.Resources.ResourceManager rm = new ResourceManager("Resources.utilities", Assembly.Load("App_GlobalResources"));

        /// <summary>
        /// Set by createBarChart from the contract type; stays empty for any type other than EL, GN
        /// or GP.
        /// </summary>
        string strTitleConsumptionHistory = "";
        /// <summary>
        /// Copy of the session contract number made in Page_Load, because TranslatePage runs later
        /// at PreRender and appends it to the chart title.
        /// </summary>
        string strNumContrct = string.Empty;
        /// <summary>
        /// Holds the session language, pt-PT when there is none, as in GetCultureInfo; createBarChart
        /// reads it for the yearly axis labels.
        /// </summary>
        string language = null;
         
        #region eventos

        protected void Page_Load(object sender, EventArgs e)
        {
            // This local shadows the field of the same name; the assignment below is what makes
            // the value visible to TranslatePage.
            string strNumContrct = Session["SelectedContractAux"] as string;
            // Twelve months selects the yearly label branch in createBarChart, since it is above
            // eight.
            string strNumMonthExibithion = "12";    //contratos anuais
            int numMeses = int.Parse(strNumMonthExibithion);
            
            this.strNumContrct = strNumContrct;

            // Stored for the month-name translation in createBarChart; null or empty becomes
            // pt-PT, matching GetCultureInfo.
            language = Session["SelectedLanguage"] as string;
            if (string.IsNullOrEmpty(language)) language = "pt-PT";
            
            //ler cultura
            Tuple<CultureInfo, ResourceManager> tpResources = GetCultureInfo();
            ci = tpResources.Item1;
            rm = tpResources.Item2;

            // Runs at Load, before PreRender, so strTitleConsumptionHistory is already set when
            // TranslatePage builds the heading.
            createBarChart(numMeses, strNumContrct);
                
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
        /// Returns a fresh culture for the session language and a resource manager for the session
        /// resource set, defaulting to pt-PT and utilities.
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

        private void createBarChart(int numMeses, string numContract)
        {
            // The literal is overwritten at once from numMeses, so the request always carries the
            // caller's month count.
            string strNumMonthExibithion = "12";
            strNumMonthExibithion = String.Format("{0}", numMeses);

            string contractType = Session["SelectedContractType"] as string;

            #region ContractType
            // For example, contract 123 and 12 months give "GETCHART;123;12;", with a trailing
            // separator.
            String request = String.Format("GETCHART;{0};{1};", numContract, strNumMonthExibithion);
            string responseFalaNavision = null;
            
            NAVFunctions.FalaNavision(request, out responseFalaNavision);

            // The reply is treated as Base64 text of UTF-8 bytes; the decoded string is what gets
            // split below.
            responseFalaNavision = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(responseFalaNavision));

            #region ContractType
            // Three independent checks pick the heading from the typed utilities resources; an
            // unmatched type leaves the title empty.
            if (contractType == "EL")
            {
                strTitleConsumptionHistory = Resources.utilities._electricity;
            }
            if (contractType == "GN")
            {
                strTitleConsumptionHistory = Resources.utilities._natural_gas;
            }
            if (contractType == "GP")
            {
                strTitleConsumptionHistory = Resources.utilities._propane_gas;
            }
            #endregion

            // An empty reply draws nothing and leaves the chart and lblTotalDays as declared in
            // markup.
            if (responseFalaNavision != "")
            {
                string[] strChart = responseFalaNavision.Split('|');

                // One leading summary field plus a label, a real value and an estimated value per
                // month, so 12 months need 37 fields; any other count skips the chart entirely.
                if (strChart.Length == 3 * numMeses + 1)
                {
                    // Clears labels from markup or earlier rendering so only the labels added in
                    // the loop appear.
                    ColumnChart1.PlotArea.XAxis.Items.Clear();

                    // Series 0 holds the estimated values and is stacked; series 1 holds the real
                    // values. The casts require the markup to declare at least two column series
                    // in that order.
                    ColumnSeries cs1 = (ColumnSeries)ColumnChart1.PlotArea.Series[0];
                    cs1.Stacked = true;

                    ColumnSeries cs2 = (ColumnSeries)ColumnChart1.PlotArea.Series[1];

                    // Only propane contracts switch tooltips and legend names to cubic metres;
                    // other types keep their markup settings.
                    if (contractType == "GP")
                    {
                        cs1.TooltipsAppearance.ClientTemplate = "#= value # m\u00B3";
                        cs2.TooltipsAppearance.ClientTemplate = "#= value # m\u00B3";
                        cs2.Name = "Real (m\u00B3)";
                        cs1.Name = "Estimado (m\u00B3)";
                    }

                    
                    // Colours arrive as one '|'-separated string of HTML colour codes; the first
                    // fills the real series and the second the estimated one.
                    string colores = GetReadingsInfo.GetChartColors();                                       
                    string [] ret_col = colores.Split('|');

                    Color c1 = ColorTranslator.FromHtml(ret_col[0]);
                    Color c2 = ColorTranslator.FromHtml(ret_col[1]);

                    cs2.Appearance.FillStyle.BackgroundColor = c1;
                    cs1.Appearance.FillStyle.BackgroundColor = c2;

                    String[] sdata = null;
                    String[] sdata_2 = null;
                    String data_month = null;
                    String data_year = null;
                    String data_month_p = null;
                    decimal value = 0;
                    // Index into strChart. It starts at 1 because field 0 is the summary, and it
                    // advances by three per month.
                    int i = 1;
                    decimal totalValue = 0;
                    for (int j = 0; j < numMeses; j++)
                    {
                                               
                        #region ContractMonth
                        // Short ranges use the reply's label unchanged.
                        if (numMeses <= 8)
                        {
                            ColumnChart1.PlotArea.XAxis.Items.Add(new AxisItem(strChart[i]));
                            i++;                            

                        }
                        #endregion

                        #region ContractYear
                        // Longer ranges rebuild the label: the text before the first '.' is a
                        // month abbreviation, and the part after it, minus its first three
                        // characters, becomes the suffix.
                        if (numMeses > 8)
                        {

                            sdata_2 = strChart[i].Split('.');
                            
                            data_month = sdata_2[1].Remove(0,3);   //ver mes abreviado

                            // PT or ES sessions translate the English abbreviation and EN keeps
                            // it; either result is lowercased, so "Feb.ABCDE" under pt-PT becomes
                            // "fev/DE".
                            if (language.Trim().ToUpper().Contains("PT") || language.Trim().ToUpper().Contains("ES")) 
                            {
                                data_month_p =  verifyLanguage(sdata_2[0], language)  ;
                                data_month_p = data_month_p.ToLower();
                                
                            }
                            else if(language.Trim().ToUpper().Contains("EN")){
                                data_month_p = sdata_2[0];
                                data_month_p = data_month_p.ToLower();
                                
                            }
                            data_month_p = data_month_p.ToLower();

                            data_month = data_month_p + "/" + data_month ;

                            ColumnChart1.PlotArea.XAxis.Items.Add(new AxisItem(data_month));
                            //controla a dimensao da letra
                            ColumnChart1.PlotArea.XAxis.LabelsAppearance.TextStyle.FontSize = Unit.Pixel(10);  
                                     
                            i++;
                        }
                        #endregion

                        // Only the digits before the first '.' are parsed, so "12.7" plots as 12;
                        // the real value is read first and goes to series 1.
                        sdata = strChart[i].Split('.');
                        value = decimal.Parse(sdata[0]);
                        ((ColumnSeries)(ColumnChart1.PlotArea.Series[1])).Items.Add(value);
                        totalValue = totalValue + value;
                        i++;

                        // The third field of the triple is the estimated value; it goes to series
                        // 0, the stacked one.
                        sdata = strChart[i].Split('.');
                        value = decimal.Parse(sdata[0]);
                        ((ColumnSeries)ColumnChart1.PlotArea.Series[0]).Items.Add(value);
                        totalValue = totalValue + value;
                        i++;

                        sdata = null;
                        value = 0;
                        
                    }

                    ColumnChart1.PlotArea.XAxis.MinorTickSize = 0;

                    // Field 0 holds days and consumption separated by '%'. For example, "30%250"
                    // gives "<cons_per_day> (30 <days>) : 250 <kWh>" from the resource texts. When
                    // the field is empty the label is left as it is.
                    if (strChart[0].Length > 0)
                    {
                        string[] split_datas_consum = strChart[0].Split('%');                                                                                                    
                        lblTotalDays.Text = rm.GetString("cons_per_day", ci) + " (" + split_datas_consum[0] + " " +  rm.GetString("days", ci) + ") : " + split_datas_consum[1] + " " + rm.GetString("kWh", ci);
                    }                    
                }
            }
            #endregion
        }
            
        /// <summary>
        /// Maps an English three-letter month to the Portuguese or Spanish abbreviation according
        /// to the language, checking PT before ES. Names outside the list, and any language other
        /// than PT or ES, come back unchanged. For example, "Oct" gives "Out" for pt-PT and "Oct"
        /// for es-ES.
        /// </summary>
        private string verifyLanguage(string strMoth, string language){
                       

            // Mar, Jun, Jul and Nov are left out because their English abbreviation matches both
            // the Portuguese and the Spanish one; they pass through unchanged.
            List<string> listPrid = new List<string>(new [] { "Jan", "Feb", "Apr", "May", "Aug", "Sep", "Oct", "Dec" });
            string strMonth = null;

                if (listPrid.Contains(strMoth))
                {
                    
                     if (language.ToUpper().Contains("PT"))
                        {
                            
                                 switch (strMoth)
                                 {
                                     case "Jan":
                                         strMonth = "Jan";
                                         break;
                                     case "Feb":
                                         strMonth = "Fev";
                                         break;
                                     case "Apr":
                                         strMonth = "Abr";
                                         break;
                                     case "May":
                                         strMonth = "Mai";
                                         break;
                                     case "Aug":
                                         strMonth = "Ago";
                                         break;
                                     case "Sep":
                                         strMonth = "Set";
                                         break;
                                     case "Oct":
                                         strMonth = "Out";
                                         break;
                                     case "Dec" :
                                         strMonth = "Dez";
                                         break;
                                     default:                                         
                                         break;
                                 }  
                                 return strMonth;
                            
                                 
                        }
                     else if(language.ToUpper().Contains("ES")){

                         switch (strMoth)
                         {
                             case "Jan":
                                 strMonth = "Ene";
                                 break;                            
                             case "Apr":
                                 strMonth = "Abr";
                                 break;
                             case "Aug":
                                 strMonth = "Ago";
                                 break;
                             case "Dec":
                                 strMonth = "Dic";
                                 break;
                            case "Feb":
                                 strMonth = "Feb";
                                 break;
                             case "May":
                                 strMonth = "May";
                                 break;                            
                             case "Sep":
                                 strMonth = "Sep";
                                 break;
                             case "Oct":
                                 strMonth = "Oct";
                                 break;
                            
                             default:
                                 break;
                         }  
                         return strMonth;
                        
                        }
                    }
                 
                return strMoth;
                }
            
             
                   
             
       

        /// <summary>
        /// Builds the headings from fields set earlier in the request: the contract-type title from
        /// createBarChart and the contract number from Page_Load, which is appended with no
        /// separator.
        /// </summary>
        void TranslatePage()
        {            
            ltrTitleConsumptionHistory.Text = rm.GetString("hist_cons", ci) + " " + strTitleConsumptionHistory;
            ColumnChart1.ChartTitle.Text = rm.GetString("consumption_month_chart_title", ci) + strNumContrct ;            
        }

        #endregion

        

    }
}
