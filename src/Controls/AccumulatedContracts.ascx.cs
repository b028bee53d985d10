/*
 * Shows the accumulated outstanding-invoice figures across a client's contracts: the open credit
 * amount and the overdue amount, each with a document-count badge coloured red or green. The host
 * page calls SetupAccumulatedContracts with bean lists. That call writes the amounts and badge
 * colours at once but only keeps the counts in two fields. During PreRender, GetCultureInfo
 * replaces the default pt-PT culture and resource manager with the session's choice, and
 * TranslatePage then joins each count with the localized word for documents. Setup must therefore
 * run before PreRender, or the badges show only the translated word.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Globalization;
using System.Resources;
using Telerik.Web.UI.HtmlChart;
using System.Reflection;
using Telerik.Web.UI;
using CalreRio.Portals.Data.DataTypes;

namespace CalreRio.Portals.Clients.Controls
{
    public partial class AccumulatedContracts : System.Web.UI.UserControl
    {
        //ficheiro de tradução
        private System.Globalization.CultureInfo ci = new CultureInfo("pt-PT");
        /// <summary>
        /// Defaults used until Page_PreRender swaps in the session's culture and resources;
        /// TranslatePage runs only after that swap.
        /// </summary>
        private System.Resources.ResourceManager rm = new ResourceManager("Resources.utilities", Assembly.Load("App_GlobalResources"));

        /// <summary>
        /// Document counts kept from setup until TranslatePage builds the badge text; they stay
        /// empty if setup was never called or was given a null contract list.
        /// </summary>
        string strInvCredit = string.Empty;
        string strInvCreditVenc = string.Empty;

        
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
        public void SetupAccumulatedContracts(List<ContractsBean> lstContractBean, List<InvoicesBean> lstInvoicesBeansCredit, List<InvoicesBean> lstInvoicesBeansCreditVenc)
        {
            //obtem informação dos contratos

            if (lstContractBean != null)
            {

                // Count of overdue documents; it stays 0 when the overdue list is null or empty,
                // which keeps the credit badge green.
                Int64 vD = 0;
          
                //Preenche controlo de pagamentos de Fatura
                if (lstInvoicesBeansCredit != null && lstInvoicesBeansCredit.Count > 0)
                {
                    // Only the first bean of each list is read: its Value is shown with a euro
                    // sign and its TotalDocs becomes the badge count.
                    ltrAllContractsInvoiceCredit.Text = lstInvoicesBeansCredit[0].Value.ToString() + " €";
                    strInvCredit = lstInvoicesBeansCredit[0].TotalDocs;

                    //verifica se esta em credito. Se existir alguma fora do prazo - marca a vermelho o valor de fatura
                    if (lstInvoicesBeansCreditVenc != null && lstInvoicesBeansCreditVenc.Count > 0)
                    {
                        // For example, an overdue TotalDocs of "3" gives vD 3, so the open-credit
                        // badge turns red even though that badge counts all open documents.
                        vD = Convert.ToInt64(lstInvoicesBeansCreditVenc[0].TotalDocs);
                    }

                    if (vD > 0)
                        lblAllContractsInvoiceCreditNumber.CssClass = "label label-danger row-stat-badge";
                    else
                        lblAllContractsInvoiceCreditNumber.CssClass = "label label-success row-stat-badge";

                }
                else
                {
                    // With no open-credit data the amount and count show zero and the badge is
                    // green.
                    ltrAllContractsInvoiceCredit.Text = "0 €";                    
                    strInvCredit = "0";

                    lblAllContractsInvoiceCreditNumber.CssClass = "label label-success row-stat-badge";
                }

               

                //Preenche controlo de pagamentos de Fatura Vencidas
                if (lstInvoicesBeansCreditVenc != null && lstInvoicesBeansCreditVenc.Count > 0)
                {
                    // Any overdue bean makes this badge red, whatever its count or value.
                    ltrAllContractsInvoiceCreditVenc.Text = lstInvoicesBeansCreditVenc[0].Value.ToString() + " €";                    
                    strInvCreditVenc = lstInvoicesBeansCreditVenc[0].TotalDocs;                  

                    lblAllContractsInvoiceCreditVencNumber.CssClass = "label label-danger row-stat-badge";
                }
                else
                {
                    ltrAllContractsInvoiceCreditVenc.Text = "0 €";
                    strInvCreditVenc = "0";

                    lblAllContractsInvoiceCreditVencNumber.CssClass = "label label-success row-stat-badge";
                }
            }
        }

        /// <summary>
        /// Reads the language and resource file name from session, falling back to pt-PT and the
        /// utilities resources, and builds a new culture and resource manager on each call.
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
            ltrTitleSituationAcc.Text = rm.GetString("sit_ac_d_contra", ci);

            ltrTitleCredit.Text = rm.GetString("credit", ci);
            ltrTitleVenCredit.Text = rm.GetString("ven_credit", ci);

            // The count comes first and the translated word second, so "3" and a "documents"
            // resource give "3 documents".
            lblAllContractsInvoiceCreditNumber.Text = strInvCredit + " " + rm.GetString("documents", ci);
            lblAllContractsInvoiceCreditVencNumber.Text = strInvCreditVenc + " " + rm.GetString("documents", ci);

        }

        

        #endregion

       





    }
}
