using CalreRio.Portals.Clients;
using CalreRio.Portals.Clients.App_Code;
using CalreRio.Portals.Data.DataTypes;
using CalreRio.Portals.Data.GetData;
using Telerik.Web.UI;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.UI;
using CalreRio.Portals.Clients.Controls;

namespace CalreRio.Portals.Clients.Pages
{
    public partial class Invoices : BasicPage
    {
        #region Globals
        private ContractsBean contract = null;
        private MultiCommContractBean multiCommContract = null;
        private string strClientID = String.Empty;
        private string strContractNumber = String.Empty;
        private bool isMultiContract = false;
        /// <summary>
        /// Defaults used until Page_PreRender replaces them with the session culture and resources.
        /// Anything translated before PreRender uses pt-PT.
        /// </summary>
        CultureInfo ci = new CultureInfo("pt-PT");
        ResourceManager rm = new ResourceManager("Resources.utilities", Assembly.Load("App_GlobalResources"));
        #endregion

        #region Events
        /// <summary>
        /// Event Handler of the Page_Load Event.
        /// Main Page master control either to the login page or
        /// to the rest of the Invoices page.
        /// </summary>
        /// <param name="sender">Object the invokes the event</param>
        /// <param name="e">Parameters that are sent from the object that invokes the event</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!PortalAuthentication.IsUserAuthenticated(this))
            {
                Response.Redirect("~/Pages/Login");
            }
            else
            {
                strClientID = Session["ClientID"] as string;
                strContractNumber = Session["SelectedContract"] as string;
                // A selected contract starting with "mc|" is a multi-contract id. The
                // three-character prefix is removed before lookup, so "mc|123" is looked up as
                // "123". In that case the contract field stays null.
                if (strContractNumber.StartsWith("mc|"))
                {
                    isMultiContract = true;
                    this.multiCommContract = GetContractsInfo.GetContractByMultiContractID(strClientID, strContractNumber.Remove(0, 3));
                }
                else
                {
                    isMultiContract = false;
                    this.contract = GetContractsInfo.GetContractByContractIDAndClientID(strClientID, strContractNumber);
                }

                // The chart is rebuilt on every request, postbacks included.
                SetupPlotInvoiceHistory();
            }
        }

        protected void Page_PreRender(Object sender, EventArgs e)
        {
            // Culture and resources are re-read here, after this request's event handlers have
            // run. Child PreRender handlers run after the page's, so the grid header handlers
            // below already see the new ci and rm.
            var retVals = GetCultureInfo();
            ci = retVals.Item1;
            rm = retVals.Item2;

            TranslatePage();

            this.SetupBars(strClientID, 
                            this.contract, 
                            this.multiCommContract, 
                            this.isMultiContract, 
                            4, 
                            null, 
                            null);


            var topBar = Master.FindControl("TopBar") as TopBar;
            topBar.SetLanguageMenu();
        }
        protected void Filter_Click(object sender, EventArgs e)
        {
            // An unselected date formats as an empty string. Otherwise the value is zero-padded
            // "dd/MM/yyyy".
            String fromDate = String.Format("{0:dd/MM/yyyy}", RadFromDate.SelectedDate);
            String toDate = String.Format("{0:dd/MM/yyyy}", RadToDate.SelectedDate);
      
            if (String.IsNullOrEmpty(fromDate) && String.IsNullOrEmpty(toDate))
            {
                Response.Redirect("~/Pages/Invoices");
            }
            else
            {
                // The query string carries no key, only "from-to". One side may be empty, giving
                // "-to" or "from-". RadGridCurrentAccount_NeedDataSource splits it on '-'.
                Response.Redirect("~/Pages/Invoices?" + fromDate + "-" + toDate);
            }
            
        }

        /// <summary>
        /// Event Handler of the OnNeedDataSource Event.
        /// This event is used for binding hte data to a specific control.
        /// </summary>
        /// <param name="sender">Object the invokes the event</param>
        /// <param name="e">Parameters that are sent from the object that invokes the event</param>
        protected void RadGridInvoices_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            RadGridInvoices.DataSource = GetInvoicesInfo.GetInvoicesByContractID(this.strContractNumber);
        }

        /// <summary>
        /// Event Handler of the ItemCommand Event.
        /// This will flow the values that are sent in case the user changes the order of the data,
        /// changes the size of the page or by downloading the document.
        /// </summary>
        /// <param name="sender">Object the invokes the event</param>
        /// <param name="e">Parameters that are sent from the object that invokes the event. Contains the name of the invoice and the document type</param>
        protected void RadGridInvoices_ItemCommand(object sender, GridCommandEventArgs e)
        {
            // Sort and page-size changes rebuild the chart. The payment-agreement link script is
            // registered again because a startup script runs only on the response that registered
            // it.
            if (e.CommandName.ToUpper() == "SORT" || e.CommandName.ToUpper() == "CHANGEPAGESIZE")
            {
                SetupPlotInvoiceHistory();

                if (RadGridPaymentAgreement.Items.Count > 0)
                {
                    // ClientScriptManager ignores a second registration with the same type and
                    // key. Registering this script from several handlers in one request therefore
                    // adds it once.
                    Page.ClientScript.RegisterStartupScript(GetType(), "SeeLinkForPaymentAgreement", "javascript:document.getElementById('lnkPaymentAgreement').className = 'show';", true);
                }
            }

            // Unlike the sort and page-size checks above, this comparison is case-sensitive.
            if (e.CommandName == "GETINVOICE")
            {
                String strDocumentType = String.Empty;
                String strInvoiceType = String.Empty;
                String strParam = String.Empty;
                String strInvoiceName = String.Empty;
                var item = (GridDataItem)e.Item;
                // Two CommandArgument forms are accepted. "a,b" sends "0;" when b is FATURA (any
                // case, spaces trimmed) and "4;" otherwise. "a$b" always sends "7;". Any other
                // argument leaves every part empty.
                if (e.CommandArgument.ToString().Contains(','))
                {
                    strInvoiceName = e.CommandArgument.ToString().Split(',')[0];
                    strDocumentType = e.CommandArgument.ToString().Split(',')[0];
                    strInvoiceType = e.CommandArgument.ToString().Split(',')[1];
                    if (strInvoiceType.Trim().ToUpper() == "FATURA")
                    {
                        strParam = "0;";
                    }
                    else
                    { 
                        strParam = "4;";
                    }
                }
                else if (e.CommandArgument.ToString().Contains('$'))
                {
                    strInvoiceName = e.CommandArgument.ToString().Split('$')[0];
                    strDocumentType = e.CommandArgument.ToString().Split('$')[1];
                    strParam = "7;";
                }

                String result;
                Byte[] bytes = null;
                // The request is "IMPDOCUMENT;" + param + document + ";". For example, param "0;"
                // and document "D1" give "IMPDOCUMENT;0;D1;". On success, result is read as
                // Base64.
                if (NAVFunctions.FalaNavision("IMPDOCUMENT;" + strParam + strDocumentType + ";", out result))
                {
                    //Despois creamos o documento co binario que recibimos
                    using (WebClient wc = new WebClient())
                    {
                        wc.UseDefaultCredentials = true;
                        wc.Credentials = CredentialCache.DefaultNetworkCredentials;

                        // Each pass waits one second before decoding and stops at the first decode
                        // that succeeds. If all 20 passes fail, bytes stays null, nothing is
                        // written and the page renders normally.
                        for (int i = 1; i <= 20; i++)
                        {
                            Thread.Sleep(1000);

                            try
                            {
                                bytes = Convert.FromBase64String(result);
                                break;
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }

                    if (bytes != null)
                    {
                        MemoryStream memStream = new MemoryStream(bytes);

                        Response.Expires = 0;
                        Response.Buffer = true;
                        // Clearing buffered content keeps page markup out of the PDF body.
                        Response.ClearContent();
                        // The file name is the invoice name with ".pdf" appended.
                        Response.AddHeader("content-disposition", "attachment; filename=" + strInvoiceName + ".pdf");
                        Response.ContentType = "application/pdf";
                        Response.BinaryWrite(memStream.ToArray());
                        Response.Flush();
                        // Response.End stops the rest of the page lifecycle, so no HTML follows
                        // the PDF bytes.
                        Response.End();
                        memStream.Close();
                    }
                }
                
            }
        }

        /// <summary>
        /// Event Handler of the PageIndexChanged Event.
        /// Updates the control with the new values.
        /// </summary>
        /// <param name="sender">Object the invokes the event</param>
        /// <param name="e">Parameters that are sent from the object that invokes the event</param>
        protected void RadGridInvoices_PageIndexChanged(object source, GridPageChangedEventArgs e)
        {
            SetupPlotInvoiceHistory();
        }

        protected void RadGridInvoices_PreRender(Object sender, EventArgs e)
        {
            // Column indexes must follow the column order declared in the grid markup.
            RadGridInvoices.Columns[0].HeaderText = rm.GetString("doc_number", ci);
            RadGridInvoices.Columns[1].HeaderText = rm.GetString("document_type", ci);
            RadGridInvoices.Columns[2].HeaderText = rm.GetString("starting_date", ci);
            RadGridInvoices.Columns[3].HeaderText = rm.GetString("ending_date", ci);
            RadGridInvoices.Columns[4].HeaderText = rm.GetString("emission_date", ci);
            RadGridInvoices.Columns[5].HeaderText = rm.GetString("venc_date", ci);
            RadGridInvoices.Columns[6].HeaderText = rm.GetString("value_euro", ci);
            RadGridInvoices.Columns[7].HeaderText = rm.GetString("value_pend_euro", ci);
            RadGridInvoices.Columns[8].HeaderText = rm.GetString("state", ci);
            RadGridInvoices.PagerStyle.PageSizeLabelText = rm.GetString("page_size", ci);
            // In RadGrid's PagerTextFormat, {4} is the pager control, {5} the total item count and
            // {1} the page count. This gives text such as "[pager] 57 items in 6 pages".
            RadGridInvoices.PagerStyle.PagerTextFormat = "{4} {5} " + rm.GetString("items_in", ci) + " {1} " + rm.GetString("pages", ci);
            RadGridInvoices.MasterTableView.NoMasterRecordsText = rm.GetString("NoDataInvoices", ci);
            // Rebind makes the grid request its data through NeedDataSource again.
            RadGridInvoices.Rebind();
        }

        /// <summary>
        /// Event Handler of the OnNeedDataSource Event.
        /// This event is used for binding hte data to a specific control.
        /// </summary>
        /// <param name="sender">Object the invokes the event</param>
        /// <param name="e">Parameters that are sent from the object that invokes the event</param>
        protected void RadGridCurrentAccount_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            List<CurrentAccountBean> currentAccountList = new List<CurrentAccountBean>();

            // Movements are fetched by client id and the multi-contract flag, not by contract
            // number.
            currentAccountList = GetCurrentAccount.GetCurrentAccountByContractID(this.strClientID, this.isMultiContract);
            var list = currentAccountList;
            // Any query string is treated as the "from-to" filter written by Filter_Click. The
            // slashes come back percent-encoded as "%2f" and are restored before parsing.
            if (Request.QueryString.Count > 0)
            {
                string fromDate = Request.QueryString.ToString().Split('-')[0].Replace("%2f", "/");
                string toDate = Request.QueryString.ToString().Split('-')[1].Replace("%2f", "/");
                // A null or empty list is bound unchanged.
                if (list != null && list.Count > 0)
                {
                    if (!String.IsNullOrEmpty(fromDate) && !String.IsNullOrEmpty(toDate))
                    {
                        // Both bounds are inclusive and compared against PostingDate. With no
                        // bounds, the full list is kept.
                        list = currentAccountList.Where(s => s.PostingDate >= DateTime.ParseExact(fromDate, "dd/MM/yyyy", null) && s.PostingDate <= DateTime.ParseExact(toDate, "dd/MM/yyyy", null)).ToList();
                    }
                    else if (!String.IsNullOrEmpty(fromDate) && String.IsNullOrEmpty(toDate.Trim()))
                    {
                        list = currentAccountList.Where(s => s.PostingDate >= DateTime.ParseExact(fromDate, "dd/MM/yyyy", null)).ToList();
                    }
                    else if (String.IsNullOrEmpty(fromDate) && !String.IsNullOrEmpty(toDate.Trim()))
                    {
                        list = currentAccountList.Where(s => s.PostingDate <= DateTime.ParseExact(toDate, "dd/MM/yyyy", null)).ToList();
                    }
                }
            }

            RadGridCurrentAccount.DataSource = list;
        }

        /// <summary>
        /// Event Handler of the ItemCommand Event.
        /// This will flow the values that are sent in case the user changes the order of the data
        /// or changes the size of the page.
        /// </summary>
        /// <param name="sender">Object the invokes the event</param>
        /// <param name="e">Parameters that are sent from the object that invokes the event</param>
        protected void RadGridCurrentAccount_ItemCommand(object sender, GridCommandEventArgs e)
        {
            if (e.CommandName.ToUpper() == "SORT" || e.CommandName.ToUpper() == "CHANGEPAGESIZE")
            {
                SetupPlotInvoiceHistory();

                if (RadGridPaymentAgreement.Items.Count > 0)
                {
                    Page.ClientScript.RegisterStartupScript(GetType(), "SeeLinkForPaymentAgreement", "javascript:document.getElementById('lnkPaymentAgreement').className = 'show';", true);
                }
                // After sorting or resizing this grid, the page is scrolled to the bottom.
                Page.ClientScript.RegisterStartupScript(this.GetType(), "SetScrollToBottom", "javascript: window.scrollTo(0, document.body.scrollHeight);", true);
            }
        }

        protected void RadGridCurrentAccount_PreRender(Object sender, EventArgs e)
        {
            RadGridCurrentAccount.Columns[0].HeaderText = rm.GetString("posting_date", ci);
            RadGridCurrentAccount.Columns[1].HeaderText = rm.GetString("value_date", ci);
            RadGridCurrentAccount.Columns[2].HeaderText = rm.GetString("contract_client", ci);
            RadGridCurrentAccount.Columns[3].HeaderText = rm.GetString("mov_description", ci);
            RadGridCurrentAccount.Columns[4].HeaderText = rm.GetString("mov_value", ci);
            RadGridCurrentAccount.Columns[5].HeaderText = rm.GetString("control_balance", ci);
            RadGridCurrentAccount.PagerStyle.PageSizeLabelText = rm.GetString("page_size", ci);
            RadGridCurrentAccount.PagerStyle.PagerTextFormat = "{4} {5} " + rm.GetString("items_in", ci) + " {1} " + rm.GetString("pages", ci);
            RadGridCurrentAccount.MasterTableView.NoMasterRecordsText = rm.GetString("NoDataMovements", ci);
            RadGridCurrentAccount.Rebind();
        }

        /// <summary>
        /// Event Handler of the OnNeedDataSource Event.
        /// This event is used for binding hte data to a specific control.
        /// </summary>
        /// <param name="sender">Object the invokes the event</param>
        /// <param name="e">Parameters that are sent from the object that invokes the event</param>
        protected void RadGridPaymentAgreement_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            List<PaymentAgreementBean> paymentAgreementList = null;
            paymentAgreementList = GetInvoicesInfo.GetPaymentAgreementByContractID(this.strContractNumber);
             
            RadGridPaymentAgreement.DataSource = paymentAgreementList;
            // The payment-agreement link is revealed only when the list has rows.
            if (paymentAgreementList.Count > 0)
            {
                Page.ClientScript.RegisterStartupScript(GetType(), "SeeLinkForPaymentAgreement", "javascript:document.getElementById('lnkPaymentAgreement').className = 'show';", true);
            }
        }

        /// <summary>
        /// Event Handler of the PageIndexChanged Event.
        /// Updates the control with the new values.
        /// </summary>
        /// <param name="sender">Object the invokes the event</param>
        /// <param name="e">Parameters that are sent from the object that invokes the event</param>
        protected void RadGridCurrentAccount_PageIndexChanged(object source, GridPageChangedEventArgs e)
        {
            SetupPlotInvoiceHistory();
            if (RadGridPaymentAgreement.Items.Count > 0)
            {
                Page.ClientScript.RegisterStartupScript(GetType(), "SeeLinkForPaymentAgreement", "javascript:document.getElementById('lnkPaymentAgreement').className = 'show';", true);
            }
            Page.ClientScript.RegisterStartupScript(this.GetType(), "SetScrollToBottom", "javascript: window.scrollTo(0, document.body.scrollHeight);", true);
        }

        protected void RadGridPaymentAgreement_PreRender(Object sender, EventArgs e)
        {
            RadGridPaymentAgreement.Columns[0].HeaderText = rm.GetString("doc_number", ci);
            RadGridPaymentAgreement.Columns[1].HeaderText = rm.GetString("agreement_number", ci);
            RadGridPaymentAgreement.Columns[2].HeaderText = rm.GetString("emission_date", ci);
            RadGridPaymentAgreement.Columns[3].HeaderText = rm.GetString("venc_date", ci);
            RadGridPaymentAgreement.Columns[4].HeaderText = rm.GetString("value_euro", ci);
            RadGridPaymentAgreement.Columns[5].HeaderText = rm.GetString("value_pend_euro", ci);
            RadGridPaymentAgreement.Columns[6].HeaderText = rm.GetString("state", ci);
            RadGridPaymentAgreement.PagerStyle.PageSizeLabelText = rm.GetString("page_size", ci);
            RadGridPaymentAgreement.PagerStyle.PagerTextFormat = "{4} {5} " + rm.GetString("items_in", ci) + " {1} " + rm.GetString("pages", ci);
            RadGridPaymentAgreement.Rebind();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Loads the invoice history user control into the plot panel.
        /// </summary>
        private void SetupPlotInvoiceHistory()
        {
            // The user's contract list is passed to the chart along with the selected contract.
            List<ContractsBean> Contracts = PortalAuthentication.ListContracts(this);

            // With no contract selected, no chart is loaded and the panel keeps whatever it
            // already holds.
            if (!String.IsNullOrEmpty(strContractNumber))
            {
                InvoicesHistory invoiceHistoryUserControl = (InvoicesHistory)Page.LoadControl("~/Controls/InvoicesHistory.ascx");
                // For a multi-contract selection, the contract argument is null and the
                // multi-contract bean is passed instead.
                if (isMultiContract && multiCommContract != null)
                {
                    invoiceHistoryUserControl.SetupPlot(contract, Contracts, this.multiCommContract);
                }
                else
                    invoiceHistoryUserControl.SetupPlot(contract, Contracts, null);

                // Page_Load and then the grids' page/sort handlers each load the chart: keep one.
                PanelPlot.Controls.Clear();
                PanelPlot.Controls.Add(invoiceHistoryUserControl);
            }
        }

        private void TranslatePage()
        {
            ltrTitle_InvoiceHistory.Text = rm.GetString("view_invoices", ci);
            ltrPaymentAgreement.Text = rm.GetString("payment_agreement", ci);
            // The text is the resource string, a space, the client id, then ")".
            ltrClientMovements.Text = rm.GetString("client_movements", ci) + " " + this.strClientID + ")";
            btnFilter.Text = rm.GetString("filter", ci);
            RadFromDate.DateInput.Label = rm.GetString("start_date", ci);
            RadToDate.DateInput.Label = rm.GetString("end_date", ci);
            ltrTitlePayAgreement.Text = rm.GetString("payment_agreement", ci);
        }
        #endregion
    }
}
