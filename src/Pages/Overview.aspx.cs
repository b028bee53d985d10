/*
 * Builds a customer portal overview of the contract held in session, which is either a single
 * contract or a combined "mc|" multi-contract whose two parts are told apart by commercialization
 * type code. Page_Load resolves the contract from session and fills in client details. It then
 * adds invoice summaries, invoice history and, on a first request only, the consumption chart as
 * dynamic controls in the page panels. Page_PreRender loads the culture and resource manager into
 * the ci and rm fields before translating labels, and the message grid reads those same fields.
 * Static web methods let client script send messages, change the selected contract in session and
 * read one message's text.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalreRio.Portals.Clients.App_Code;
using CalreRio.Portals.Data.DataTypes;
using CalreRio.Portals.Data.GetData;
using System.Web.Services;
using CalreRio.Portals.Data.Helpers;
using System.Text;
using Telerik.Web.UI;

namespace CalreRio.Portals.Clients.Pages
{   
    public partial class Overview : BasicPage
    {
        /// <summary>
        /// Only one of these is loaded per request, chosen by whether the selected contract number
        /// has the "mc|" prefix; the other stays null.
        /// </summary>
        ContractsBean contract = null;
        MultiCommContractBean multiCommContract = null;

        string strClientID = String.Empty;
        string strContractNumber = String.Empty;

        bool isMultiContract = false;

        /// <summary>
        /// These are defaults, used until Page_PreRender or RadGridMessages_NeedDataSource replaces
        /// them with the values from GetCultureInfo.
        /// </summary>
        public System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("pt-PT");
        public System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Resources.utilities", System.Reflection.Assembly.Load("App_GlobalResources"));

        #region Events

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!PortalAuthentication.IsUserAuthenticated(this))
            {
                Response.Redirect("~/Pages/Login");
            }
            else
            {
                // Both values come from session, and the contract number must be a string here
                // because StartsWith is called on it directly.
                strClientID = Session["ClientID"] as string;
                strContractNumber = Session["SelectedContract"] as string;

                // A "mc|" prefix marks a multi-contract, and removing the first three characters
                // gives its ID: "mc|123" is looked up as "123".
                if (strContractNumber.StartsWith("mc|"))
                {
                    isMultiContract = true;

                    multiCommContract = GetContractsInfo.GetContractByMultiContractID(strClientID, strContractNumber.Remove(0, 3));

                    // The electricity or natural gas choice is shown only for multi-contracts,
                    // whose two parts it switches between.
                    rdbtnSelectedType.Visible = true;
                }
                else
                {
                    isMultiContract = false;

                    contract = GetContractsInfo.GetContractByContractIDAndClientID(strClientID, strContractNumber);

                    rdbtnSelectedType.Visible = false;
                }
                
                // These run on every request, postbacks included, because dynamically added
                // controls are not kept between requests and must be added again each time.
                // Invoice history goes into PanelPlot before the consumption chart, so it appears
                // first.
                SetupClientContract();

                SetupInvoices();

                SetupPlotInvoiceHistory();

                // The chart is added only on a first request. Choosing a type in the radio list
                // does not need a postback to rebuild it, because that handler redirects to a
                // fresh request.
                if (!IsPostBack)
                {
                    if (isMultiContract == true)
                    {
                        string strtype = Resources.utilities.CommercializationTypeCode_EL;
                        string strPlotContractNum = "";

                        // The whole query string is compared, which matches the bare "?EL" and
                        // "?GN" forms that rdbtnSelectedType_SelectedIndexChanged redirects to.
                        // Either form also scrolls the browser to the bottom of the page. With
                        // neither, strtype keeps the resource code for electricity.
                        if (Request.QueryString.ToString() == "EL")
                        {
                            strtype = "EL";
                            Page.ClientScript.RegisterStartupScript(GetType(), "SetScrollToBottom", "javascript: window.scrollTo(0, document.body.scrollHeight);", true);
                        }
                        else if (Request.QueryString.ToString() == "GN")
                        {
                            strtype = "GN";
                            Page.ClientScript.RegisterStartupScript(GetType(), "SetScrollToBottom", "javascript: window.scrollTo(0, document.body.scrollHeight);", true);
                        }

                        // The first element is tested before the second, and the second is read
                        // only when no test on the first matched, so in that case the list needs
                        // two elements. If nothing matches, strPlotContractNum stays empty and
                        // SetupPlotConsumptionHistory adds no chart.
                        if (multiCommContract.ContractELAndGN[0].CommercializationTypeCode == Resources.utilities.CommercializationTypeCode_EL && strtype == "EL")
                        {
                            rdbtnSelectedType.Items.FindByValue(Resources.utilities.CommercializationTypeCode_EL).Selected = true;

                            strPlotContractNum = multiCommContract.ContractELAndGN[0].ContractNumber;
                        }
                        else if (multiCommContract.ContractELAndGN[0].CommercializationTypeCode == Resources.utilities.CommercializationTypeCode_GN && strtype == "GN")
                        {
                            rdbtnSelectedType.Items.FindByValue(Resources.utilities.CommercializationTypeCode_GN).Selected = true;

                            strPlotContractNum = multiCommContract.ContractELAndGN[0].ContractNumber;
                        }
                        else if (multiCommContract.ContractELAndGN[1].CommercializationTypeCode == Resources.utilities.CommercializationTypeCode_EL && strtype == "EL")
                        {
                            rdbtnSelectedType.Items.FindByValue(Resources.utilities.CommercializationTypeCode_EL).Selected = true;

                            strPlotContractNum = multiCommContract.ContractELAndGN[1].ContractNumber;
                        }
                        else if(multiCommContract.ContractELAndGN[1].CommercializationTypeCode == Resources.utilities.CommercializationTypeCode_GN && strtype == "GN")
                        {
                            rdbtnSelectedType.Items.FindByValue(Resources.utilities.CommercializationTypeCode_GN).Selected = true;

                            strPlotContractNum = multiCommContract.ContractELAndGN[1].ContractNumber;
                        }

                        // The number passed here only decides whether a chart is added; which part
                        // of the multi-contract the chart uses comes from the radio selection made
                        // above.
                        SetupPlotConsumptionHistory(strPlotContractNum);
                    }
                    else
                    {
                        SetupPlotConsumptionHistory(strContractNumber);
                    }
                }
            }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // These are reloaded here so the labels use the current culture, which may differ from
            // the pt-PT default in the field initializer. The page raises PreRender before its
            // child grid does, so RadGridMessages_PreRender sees these values.
            Tuple<System.Globalization.CultureInfo, System.Resources.ResourceManager> values = GetCultureInfo();
            this.ci = values.Item1;
            this.rm = values.Item2;

            TranslatePage();

            // contract is null for multi-contracts and multiCommContract is null otherwise;
            // isMultiContract tells SetupBars which of the two is set.
            SetupBars(strClientID, contract, multiCommContract, isMultiContract, 1, ci, rm);

            /// SetLanguageMenu
            Controls.TopBar topBar = (Controls.TopBar)this.Master.FindControl("TopBar");
            topBar.SetLanguageMenu();
        }

        protected void rdbtnSelectedType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The redirect reloads the page with the type in the query string, so Page_Load picks
            // the matching contract part and chart. Values other than EL or GN do nothing.
            if (rdbtnSelectedType.SelectedValue.Trim().ToUpper() == "EL")
            {
                Response.Redirect("~/Pages/Overview?EL");
            }
            else if (rdbtnSelectedType.SelectedValue.Trim().ToUpper() == "GN")
            {
                Response.Redirect("~/Pages/Overview?GN");
            }
        }

        #endregion

        #region Grid Messages

        protected void RadGridMessages_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            // Messages are looked up by the raw session contract number, which keeps the "mc|"
            // prefix for multi-contracts.
            List<MessagesBean> moveList = GetMessages.GetMessagesByContractID_Clients(strContractNumber);

            Tuple<System.Globalization.CultureInfo, System.Resources.ResourceManager> values = GetCultureInfo();
            this.ci = values.Item1;
            this.rm = values.Item2;

            foreach (MessagesBean item in moveList)
            {
                // Type codes other than "3" and "2" keep the Type they came with.
                if (item.TypeId == "3")
                    item.Type = rm.GetString("information", ci);
                else if (item.TypeId == "2")
                    item.Type = rm.GetString("reclamation", ci);

                // A Treated value of "0" shows the localized no, and "1" or "2" show yes. Any
                // other value is left unchanged.
                if (item.Treated != "")
                {
                    switch (item.Treated)
                    {
                        case "0":
                            item.Treated = rm.GetString("no", ci);
                            break;
                        case "1":
                        case "2":
                            item.Treated = rm.GetString("yes", ci);
                            break;
                        default:
                            break;
                    }
                }
            }

            RadGridMessages.DataSource = moveList;
        }
                
        protected void RadGridMessages_PreRender(object sender, EventArgs e)
        {
            // Headers are set by column position, so the grid markup must keep date, type, treated
            // and details in this order.
            RadGridMessages.Columns[0].HeaderText = rm.GetString("dateTime", ci);
            RadGridMessages.Columns[1].HeaderText = rm.GetString("type", ci);
            RadGridMessages.Columns[2].HeaderText = rm.GetString("Treated", ci);
            RadGridMessages.Columns[3].HeaderText = rm.GetString("details", ci);

            RadGridMessages.PagerStyle.PageSizeLabelText = rm.GetString("page_size", ci);
            // The numbered placeholders are filled in by the RadGrid pager; only the words between
            // them are translated.
            RadGridMessages.PagerStyle.PagerTextFormat = "{4} {5} " + rm.GetString("items_in", ci) + " {1} " + rm.GetString("pages", ci);

            RadGridMessages.MasterTableView.NoMasterRecordsText = rm.GetString("NoDataMovements", ci);

            // Rebind makes the grid raise NeedDataSource again, so the list is fetched and
            // translated with the culture in force at this stage.
            this.RadGridMessages.Rebind();
        }

        #endregion

        #region Change Contract

        [WebMethod(EnableSession = true)]
        public static Constants.ResultWeb CreateMessage(string message, int type)
        {
            // Each failure path below returns Result false with the generic send error text.
            Constants.ResultWeb retVal = new Constants.ResultWeb();
            
            string clientID = HttpContext.Current.Session["ClientID"] as string;
            string contractID = HttpContext.Current.Session["SelectedContract"] as string;

            if (message != null)
            {
                // The message is joined into a semicolon-separated command below, so its own
                // semicolons become commas to keep the field count fixed: "a;b" is sent as "a,b".
                // A null message is joined as an empty string.
                message = message.Replace(";", ",");
            }

            if (clientID != null)
            {
                string strTipoMensagem = "";
                string strTipoContrato = "";

                // Multi-contracts are sent without their "mc|" prefix and with contract type "2";
                // single contracts, and an empty selection, use "1".
                if (!string.IsNullOrEmpty(contractID) && contractID.StartsWith("mc|"))
                {
                    if (contractID.StartsWith("mc|"))
                    {
                        contractID = contractID.Remove(0, 3);
                    }
                    strTipoContrato = "2";
                }
                else
                {
                    strTipoContrato = "1";
                }

                // Type 1 sends code PINF and type 2 sends RECL, which builds a command such as
                // "ENVIAMENSAGEM;456;RECL;text;1". Any other type fails without calling
                // FalaNavision. The result depends only on the boolean that FalaNavision returns.
                if (type == 1)
                {
                    strTipoMensagem = "PINF";

                    if (NAVFunctions.FalaNavision("ENVIAMENSAGEM;" + contractID + ";" + strTipoMensagem + ";" + message + ";" + strTipoContrato))
                    {
                        retVal.Result = true;
                        retVal.Content = Resources.utilities.suc_send_message;
                    }
                    else
                    {
                        retVal.Result = false;
                        retVal.Content = Resources.utilities.error_send_message;
                    }
                }
                else if (type == 2)
                {
                    strTipoMensagem = "RECL";

                    if (NAVFunctions.FalaNavision("ENVIAMENSAGEM;" + contractID + ";" + strTipoMensagem + ";" + message + ";" + strTipoContrato))
                    {
                        retVal.Result = true;
                        retVal.Content = Resources.utilities.suc_send_message;
                    }
                    else
                    {
                        retVal.Result = false;
                        retVal.Content = Resources.utilities.error_send_message;
                    }
                }
                else
                {
                    retVal.Result = false;
                    retVal.Content = Resources.utilities.error_send_message;
                }
            }
            else
            {
                retVal.Result = false;
                retVal.Content = Resources.utilities.error_send_message;
            }

            return retVal;
        }

        [WebMethod(EnableSession = true)]
        public static void UpdateContract(string contractID)
        {
            // The new selection is stored only when a client is logged in and the contract is
            // found for that client. Every rejected call returns silently and leaves the previous
            // selection in place.
            HttpContext current = HttpContext.Current;

            string clientID = current.Session["ClientID"] as string;

            if (clientID == null || string.IsNullOrEmpty(contractID))
            {
                return;
            }

            // A multi-contract is checked by its ID without the prefix but stored with "mc|" kept,
            // and Page_Load and CreateMessage use that prefix to tell the two kinds apart.
            if (contractID.StartsWith("mc|"))
            {
                if (GetContractsInfo.GetContractByMultiContractID(clientID, contractID.Remove(0, 3)) == null)
                {
                    return;
                }
            }
            else if (GetContractsInfo.GetContractByContractIDAndClientID(clientID, contractID) == null)
            {
                return;
            }

            current.Session["SelectedContract"] = contractID;
        }

        [WebMethod(EnableSession = true)]
        public static Constants.ResultWeb GetMsgByRequestId(string MessageID)
        {
            Constants.ResultWeb resultWeb = new Constants.ResultWeb();

            // Only a message of the session's selected contract, which UpdateContract keeps to
            // the client's own.
            string contractID = HttpContext.Current.Session["SelectedContract"] as string;
            if (HttpContext.Current.Session["ClientID"] == null || contractID == null
                || !GetMessages.GetMessagesByContractID_Clients(contractID).Any(m => m.MessageID == Convert.ToInt32(MessageID)))
            {
                return resultWeb;
            }

            // This is reached only after the message was found among the selected contract's
            // messages.
            string strMsg = GenericMethods.getMessagesFromID(Convert.ToInt32(MessageID));

            // Encoding comes before the pipe replacement, so the inserted line breaks are the only
            // markup in the returned content: "a<b|c" becomes "a&lt;b</br>c".
            strMsg = HttpUtility.HtmlEncode(strMsg);

            resultWeb.Result = true;

            strMsg = strMsg.Replace("|", "</br>");

            resultWeb.Content = strMsg;

            return resultWeb;
        }

        #endregion

        #region Private Methods

        private void SetupClientContract()
        {
            // This relies on Page_Load having loaded the bean that matches isMultiContract.
            if (isMultiContract)
            {
                ltrClientName.Text = multiCommContract.ClientName;
                ltrClientAdress.Text = multiCommContract.ClientAddress;
                ltrClientVAT.Text = multiCommContract.ClientVAT;
            }
            else
            {
                ltrClientName.Text = contract.ClientName;
                ltrClientAdress.Text = contract.ClientAddress;
                ltrClientVAT.Text = contract.ClientVAT;
            }
        }

        private void SetupInvoices()
        {
            try
            {
                // The client's full contract list decides below whether the accumulated view is
                // shown.
                List<ContractsBean> selectedContracts = PortalAuthentication.ListContracts(this);

                List<InvoicesBean> invoicesList = new List<InvoicesBean>();
                List<InvoicesBean> invoicesListNotDue = new List<InvoicesBean>();
                List<InvoicesBean> invoicesListDue = new List<InvoicesBean>();
                List<InvoicesBean> invoicesListNotDueTotal = new List<InvoicesBean>();
                List<InvoicesBean> invoicesListDueTotal = new List<InvoicesBean>();

                // Selected Contract
                if (!String.IsNullOrEmpty(strContractNumber))
                {
                    // Get vars
                    if (isMultiContract && multiCommContract != null)
                    {
                        invoicesList = GetInvoicesInfo.GetLast2InvoicesByContractID(multiCommContract.MultiContractNumber);

                        // Each lookup uses the current time. The "CONTRACT" scope covers only the
                        // selected contract, while the "CLIENT" scope with strClientID gives the
                        // client-wide totals used by the accumulated view.
                        invoicesListNotDue = GetInvoicesInfo.GetInvoicesCreditByContractID(multiCommContract.MultiContractNumber, System.DateTime.Now, "CONTRACT");
                        invoicesListDue = GetInvoicesInfo.GetInvoicesCreditVencByContractID(multiCommContract.MultiContractNumber, System.DateTime.Now, "CONTRACT");

                        invoicesListNotDueTotal = GetInvoicesInfo.GetInvoicesCreditByContractID(multiCommContract.MultiContractNumber, System.DateTime.Now, "CLIENT", strClientID);
                        invoicesListDueTotal = GetInvoicesInfo.GetInvoicesCreditVencByContractID(multiCommContract.MultiContractNumber, System.DateTime.Now, "CLIENT", strClientID);
                    }
                    else
                    {
                        invoicesList = GetInvoicesInfo.GetLast2InvoicesByContractID(strContractNumber);

                        invoicesListNotDue = GetInvoicesInfo.GetInvoicesCreditByContractID(strContractNumber, System.DateTime.Now, "CONTRACT");
                        invoicesListDue = GetInvoicesInfo.GetInvoicesCreditVencByContractID(strContractNumber, System.DateTime.Now, "CONTRACT");

                        invoicesListNotDueTotal = GetInvoicesInfo.GetInvoicesCreditByContractID(strContractNumber, System.DateTime.Now, "CLIENT", strClientID);
                        invoicesListDueTotal = GetInvoicesInfo.GetInvoicesCreditVencByContractID(strContractNumber, System.DateTime.Now, "CLIENT", strClientID);
                    }
                }

                // && binds tighter than ||, so this reads as (more than one contract) or
                // (multi-contract). For example, a client with one ordinary contract takes the
                // else branch and gets only the selected-contract block, in PanelLeft.
                if (selectedContracts != null && selectedContracts.Count() > 1 || isMultiContract == true)
                {
                    Controls.AccumulatedContracts acc = (Controls.AccumulatedContracts)this.Page.LoadControl("~/Controls/AccumulatedContracts.ascx");
                    acc.SetupAccumulatedContracts(selectedContracts, invoicesListNotDueTotal, invoicesListDueTotal);

                    PanelLeft.Controls.Add(acc);


                    // In the combined layout the selected contract's block goes into PanelBottom,
                    // under the accumulated totals in PanelLeft.
                    Controls.ContractSelectedInfo contracSelectedInfo = (Controls.ContractSelectedInfo)this.Page.LoadControl("~/Controls/ContractSelectedInfo.ascx");

                    contracSelectedInfo.SetupContract(-1, invoicesList, invoicesListNotDue, invoicesListDue);

                    PanelBottom.Controls.Add(contracSelectedInfo);
                }
                else
                {
                    Controls.ContractSelectedInfo contracSelectedInfo = (Controls.ContractSelectedInfo)this.Page.LoadControl("~/Controls/ContractSelectedInfo.ascx");

                    contracSelectedInfo.SetupContract(1, invoicesList, invoicesListNotDue, invoicesListDue);
                    
                    PanelLeft.Controls.Add(contracSelectedInfo);
                }
            }
            catch (Exception ex)
            {
                return;
            }
        }

        private void SetupPlotInvoiceHistory()
        {
            List<ContractsBean> selectedContracts = PortalAuthentication.ListContracts(this);

            if (!String.IsNullOrEmpty(strContractNumber))
            {
                Controls.InvoicesHistory invoicesHistory = (Controls.InvoicesHistory)this.Page.LoadControl("~/Controls/InvoicesHistory.ascx");
                
                // For multi-contracts contract is null, so the multi-contract bean is passed as
                // the third argument instead.
                if(isMultiContract && multiCommContract != null)
                {
                    invoicesHistory.SetupPlot(contract, selectedContracts, multiCommContract);
                }
                else
                {
                    invoicesHistory.SetupPlot(contract, selectedContracts, null);
                }

                PanelPlot.Controls.Add(invoicesHistory);
            }
        }
        
        private void SetupPlotConsumptionHistory(string contractNum_)
        {
            // contractNum_ only decides whether the chart is added; the contract number and type
            // chosen below are left in session.
            if (!String.IsNullOrEmpty(contractNum_))
            {
                // Display
                if (strContractNumber.StartsWith("mc|"))
                {
                    // Any selection other than GN, including no selection, picks the first element
                    // of ContractELAndGN, and GN picks the second, whatever each element's type
                    // code is.
                    if (rdbtnSelectedType.SelectedValue.Trim().ToUpper() != "GN")
                    {
                        Session["SelectedContractAux"] = multiCommContract.ContractELAndGN[0].ContractNumber;
                        Session["SelectedContractType"] = multiCommContract.ContractELAndGN[0].CommercializationTypeCode;
                    }
                    else
                    {
                        Session["SelectedContractAux"] = multiCommContract.ContractELAndGN[1].ContractNumber;
                        Session["SelectedContractType"] = multiCommContract.ContractELAndGN[1].CommercializationTypeCode;
                    }
                }
                else
                {
                    Session["SelectedContractAux"] = contract.ContractNumber;
                    Session["SelectedContractType"] = contract.CommercializationTypeCode;
                }

                // The control gets no arguments here; only the two session values set above
                // describe the contract.
                Control ControlB = Page.LoadControl("~/Controls/ConsumpHistoryBarChart.ascx");

                PanelPlot.Controls.Add(ControlB);
            }
        }

        private void TranslatePage()
        {
            ltrTitleGeenralInfo.Text = rm.GetString("general_info_person", ci);
            ltrClientVatTitle.Text = rm.GetString("vat_number", ci);
            ltrTitleAddress.Text = rm.GetString("address", ci);
            btnSendMessage.Text = rm.GetString("send_message", ci);

            ltrTitleMessages.Text = rm.GetString("messages", ci);
            ltrTitleSendMessge.Text = rm.GetString("send_message", ci);
            ltrTitlrMessageHistory.Text = rm.GetString("messages_hist", ci);
            ltrTitlrInfo.Text = rm.GetString("information", ci);
            ltrTitlrReclamation.Text = rm.GetString("reclamation", ci);
            btnSend.Text = rm.GetString("send", ci);

            // Items are translated by position, so the first must be electricity and the second
            // natural gas.
            rdbtnSelectedType.Items[0].Text = rm.GetString("_electricity", ci);
            rdbtnSelectedType.Items[1].Text = rm.GetString("_natural_gas", ci);
            hdn_error_message.Value = rm.GetString("error_message", ci);
            ltrModalMessageTitle.Text = rm.GetString("details", ci);
        }

        #endregion
    }
}
