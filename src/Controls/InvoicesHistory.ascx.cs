/*
 * User control that draws a client's billing charts with Telerik RadHtmlChart. SetupPlot binds the
 * current year's monthly billing for a single or multi-commodity contract. When the client has
 * more than one contract, it also adds a donut with one slice per contract. It records the
 * contract and client numbers in fields that TranslatePage appends to the chart titles at
 * PreRender, so SetupPlot must run earlier in the request for them to show.
 */
using CalreRio.Portals.Data.DataTypes;
using CalreRio.Portals.Data.GetData;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Web.UI;

namespace CalreRio.Portals.Clients.Controls
{
    public partial class InvoicesHistory : System.Web.UI.UserControl
    {
        /// <summary>
        /// Defaults used until PreRender replaces them with the session's culture and resource set.
        /// </summary>
        private CultureInfo ci = new CultureInfo("pt-PT");
        private ResourceManager rm = new ResourceManager("Resources.utilities", System.Reflection.Assembly.Load("App_GlobalResources"));
        
        /// <summary>
        /// Set by SetupPlot and read in TranslatePage; they stay empty if SetupPlot has not run,
        /// and the client number also stays empty when the donut is hidden.
        /// </summary>
        private string strClientNo = string.Empty;
        private string strContractNo = string.Empty;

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
        /// Metodo que faz o setup do gráfico das Facturações
        /// </summary>
        /// <param name="contract">Carateristicas de contrato</param>
        /// <param name="lstContractBean">Caso existam vários contratos, fazer a comparação para o gráfico de donuts.</param>
        /// <param name="multiContract">Carateristicas de contrato</param>
        public void SetupPlot(ContractsBean contract, List<ContractsBean> lstContractBean, MultiCommContractBean multiContract = null)
        {
            List<PlotBean> lstPlot = new List<PlotBean>();

            // A multi-contract takes precedence over contract; its number gets the "mc|" prefix
            // for the data call, and DateTime.Now selects the year.
            if (multiContract != null)
            {
                lstPlot = GetInvoicesInfo.GetBillingPerMonthByContractIDAndYear("mc|" + multiContract.MultiContractNumber, DateTime.Now);
            }
            else
            {
                lstPlot = GetInvoicesInfo.GetBillingPerMonthByContractIDAndYear(contract.ContractNumber, DateTime.Now);
            }

            if (lstPlot != null)
            {
                // Reverses the list in place, so the axis labels and bound points appear in the
                // opposite order from the data call.
                lstPlot.Reverse();

                RadHtmlBillingMonth.PlotArea.XAxis.Items.Clear();

                string strChartColor = GetReadingsInfo.GetChartColors();
                // The colour setting is split on '|' and only the first entry is used, e.g.
                // "#1F77B4|#FF7F0E" gives #1F77B4.
                string[] strChartColorFinal = strChartColor.Split(new char[] { '|' });
                Color chartColor = ColorTranslator.FromHtml(strChartColorFinal[0]);

                foreach (PlotBean plot in lstPlot)
                {
                    //Label que aaparece em baixo do gráfico
                    RadHtmlBillingMonth.PlotArea.XAxis.Items.Add(new Telerik.Web.UI.AxisItem(plot.XValue));

                    RadHtmlBillingMonth.PlotArea.Series[0].Appearance.FillStyle.BackgroundColor = chartColor;
                }

                RadHtmlBillingMonth.DataSource = lstPlot;
                RadHtmlBillingMonth.DataBind();
            }

            if (multiContract != null)
            {
                strContractNo = multiContract.MultiContractNumber;
            }
            else
            {
                strContractNo = contract.ContractNumber;
            }

            #region DONUT GRÁFICO
            // The donut appears only with two or more contracts; otherwise it is hidden and no
            // client number is recorded.
            if (lstContractBean != null && lstContractBean.Count > 1)
            {
                Telerik.Web.UI.DonutSeries pie = new Telerik.Web.UI.DonutSeries();
                pie.StartAngle = 90;
                pie.LabelsAppearance.Visible = false;
                pie.TooltipsAppearance.Color = ColorTranslator.FromHtml("#FFF");
                // Client template that renders the slice value followed by a euro sign.
                pie.TooltipsAppearance.ClientTemplate = "#= value # €";

                int iValue = 0;
                for (int i = 0; i < lstContractBean.Count(); i++)
                {
                    Telerik.Web.UI.SeriesItem sitem = new Telerik.Web.UI.SeriesItem();
                    sitem.Name = lstContractBean[i].ContractNumber;
                    sitem.Exploded = false;
                    sitem.YValue = GetInvoicesInfo.GetValuePerMonthByContractIDAndYear(lstContractBean[i].ContractNumber);

                    iValue = i;
                    // Clamps the colour index to the last entry of ColourValues, so with five
                    // colours the sixth and later slices all use the fifth.
                    if (i > CalreRio.Portals.Data.Helpers.Constants.ColourValues.Length - 1) iValue = CalreRio.Portals.Data.Helpers.Constants.ColourValues.Length - 1;
                    sitem.BackgroundColor = ColorTranslator.FromHtml(CalreRio.Portals.Data.Helpers.Constants.ColourValues[iValue]);

                    pie.Items.Add(sitem);
                }

                RadHtmlBillingDonut.PlotArea.Series.Add(pie);

                // The client number for the donut title comes from contract first, otherwise from
                // multiContract.
                if(contract != null)
                    strClientNo = contract.ClientID;
                else if (multiContract != null)
                    strClientNo = multiContract.ClientID;
            }
            else
            {
                RadHtmlBillingDonut.Visible = false;
            }
            #endregion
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
            // Each title is the localized text plus a space and the recorded number, e.g. the
            // month chart title followed by the contract number.
            ltrTitleHistoryFact.Text = rm.GetString("hist_fact", ci);

            RadHtmlBillingMonth.ChartTitle.Text = rm.GetString("billing_month_chart_title", ci) + " " + strContractNo;

            RadHtmlBillingDonut.ChartTitle.Text = rm.GetString("billing_donut_chart_title", ci) + " " + strClientNo;
        }
        #endregion
    }
}
