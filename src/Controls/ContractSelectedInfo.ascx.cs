/*
 * Shows invoice figures for the selected contract in three panels: the last invoice value with its
 * change against the previous one, the open credit amount, and the overdue amount, each count
 * badge coloured red or green. The host page calls SetupContract, which sets amounts, colours and
 * panel widths immediately and keeps the document counts in fields. At PreRender the session
 * culture and resources are loaded, and TranslatePage writes the titles and the count badges.
 * SetupContract must therefore come first.
 */
using CalreRio.Portals.Data.DataTypes;
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Globalization;
using System.Resources;
using System.Reflection;
using CalreRio.Portals.Data.GetData;

namespace CalreRio.Portals.Clients.Controls
{
    public partial class ContractSelectedInfo : System.Web.UI.UserControl
    {
        //ficheiro de tradução
        private System.Globalization.CultureInfo ci = new CultureInfo("pt-PT");
        private System.Resources.ResourceManager rm = new ResourceManager("Resources.utilities", Assembly.Load("App_GlobalResources"));

        string strInvCredit = string.Empty;
        string strInvCreditVenc = string.Empty;
 



        #region  eventos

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

        #region Funcoes

        /// <summary>
        /// Style 1 gives a full-width first panel over two half-width ones; any other value puts
        /// all three side by side on medium screens.
        /// </summary>
        public void SetupContract(int style, List<InvoicesBean> lstInvoicesBeans, List<InvoicesBean> lstInvoicesBeansCredit, List<InvoicesBean> lstInvoicesBeansCreditVenc)
        {
            if (style == 1)
            {
                Panel1.CssClass = "col-sm-12";
                Panel2.CssClass = "col-sm-6";
                Panel3.CssClass = "col-sm-6";
            }
            else
            {
                Panel1.CssClass = "col-sm-6 col-md-4";
                Panel2.CssClass = "col-sm-6 col-md-4";
                Panel3.CssClass = "col-sm-6 col-md-4";
            }
            Int64 vD = 0;

            #region last_invoice               
            //Preenche controlo de Lastinvoice
            if (lstInvoicesBeans != null && lstInvoicesBeans.Count > 1)
            {
                ltrInvoiceLast.Text = lstInvoicesBeans[0].Value.ToString() + " €";

                #region percentage
                // The ratio is computed only when both values are positive, which also rules out
                // dividing by zero; otherwise the percentage label keeps its markup text.
                if (lstInvoicesBeans[0].Value > 0 && lstInvoicesBeans[1].Value > 0)
                {
                    Double percentage_av;
                    percentage_av = Convert.ToDouble(lstInvoicesBeans[0].Value) / Convert.ToDouble(lstInvoicesBeans[1].Value);

                    // For example, 120 against 100 gives 1.2 and "+ 20 %" in red; 80 against 100
                    // gives 0.8 and "-20 %" in green; equal values give "0 %" in green.
                    if (percentage_av > 1)
                    {
                        lblInvoicePercentage.Text = "+ " + Convert.ToString(Math.Round((percentage_av - 1) * 100, 2)) + " %";
                        lblInvoicePercentage.CssClass = "label label-danger row-stat-badge";
                    }
                    else
                    {
                        lblInvoicePercentage.Text = Convert.ToString(Math.Round((percentage_av - 1) * 100, 2)) + " %";
                        lblInvoicePercentage.CssClass = "label label-success row-stat-badge";
                    }

                }
                #endregion
            }
            else if (lstInvoicesBeans != null && lstInvoicesBeans.Count > 0)
            {
                ltrInvoiceLast.Text = lstInvoicesBeans[0].Value.ToString() + " €";
            }
            else
            {
                ltrInvoiceLast.Text = Resources.utilities.without_info;
            }
            #endregion


            #region invoice_credit                
            // Reset so the credit badge colour depends only on the overdue list passed in this
            // call.
            vD = 0;
            //Preenche controlo de pagamentos de Fatura
            if (lstInvoicesBeansCredit != null && lstInvoicesBeansCredit.Count > 0)
            {
                ltrInvoiceCredit.Text = lstInvoicesBeansCredit[0].Value.ToString() + " €";
                strInvCredit = lstInvoicesBeansCredit[0].TotalDocs;

                //verifica se esta em credito. Se existir alguma fora do prazo - marca a vermelho o valor de fatura
                if (lstInvoicesBeansCreditVenc != null && lstInvoicesBeansCreditVenc.Count > 0)
                {
                    // A positive overdue count turns the credit badge red; a TotalDocs of "0"
                    // keeps it green.
                    vD = Convert.ToInt64(lstInvoicesBeansCreditVenc[0].TotalDocs);
                }

                if (vD > 0)
                    lblInvoiceCreditNumber.CssClass = "label label-danger row-stat-badge";
                else
                    lblInvoiceCreditNumber.CssClass = "label label-success row-stat-badge";

            }
            else
            {
                ltrInvoiceCredit.Text = "0 €";
                strInvCredit = "0";

                lblInvoiceCreditNumber.CssClass = "label label-success row-stat-badge";
            }
            #endregion

            #region invoice_credit_venc
            //Preenche controlo de pagamentos de Fatura Vencidas
            if (lstInvoicesBeansCreditVenc != null && lstInvoicesBeansCreditVenc.Count > 0)
            {
                ltrInvoiceCreditVenc.Text = lstInvoicesBeansCreditVenc[0].Value.ToString() + " €";
                strInvCreditVenc = lstInvoicesBeansCreditVenc[0].TotalDocs;
                // Any overdue bean marks this badge red, whatever its count.
                lblInvoiceCreditVencNumber.CssClass = "label label-danger row-stat-badge";
            }
            else
            {
                ltrInvoiceCreditVenc.Text = "0 €";                
                strInvCreditVenc = "0";

                lblInvoiceCreditVencNumber.CssClass = "label label-success row-stat-badge";
            }
            #endregion
        }
        #endregion

        #region functions
        /// <summary>
        /// Same session lookup as the other controls, with pt-PT and utilities used when the
        /// session values are unset.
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
            ltrTitleInvoiceInfo.Text = rm.GetString("invoices_info", ci);
            ltrTitleLastInvoiceValue.Text = rm.GetString("last_invoice_value", ci);
            ltrTitleCredit.Text = rm.GetString("credit", ci);
            ltrTitleVenCredit.Text = rm.GetString("ven_credit", ci);

            // The count is followed by the translated word; both counts are set by every
            // SetupContract call, so they are empty only if PreRender runs without one.
            lblInvoiceCreditNumber.Text = strInvCredit + " " + rm.GetString("documents", ci);
            lblInvoiceCreditVencNumber.Text = strInvCreditVenc + " " + rm.GetString("documents", ci);
        }

        #endregion
    }
}
