/*
 * Shows a signed-in client's meter readings for one contract and lets them send new readings.
 * Page_Load resolves the contract from the session. A value starting with "mc|" is a two-member
 * multi-commodity contract, and the electricity or gas member is picked from the raw query string.
 * Three Telerik grids show reading history, consumption and the last communicated readings. When a
 * grid asks for data and the contract is still null, it repeats that selection. Page_PreRender
 * loads the user's culture and resources before any text is translated. The static CreateReading
 * page method checks that the contract belongs to the session's client and then forwards each
 * reading as a semicolon-delimited command.
 */
using CalreRio.Portals.Data;
using GetData = CalreRio.Portals.Data.GetData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using System.Web.Services;
using CalreRio.Portals.Clients.App_Code;
using System.Net.Mail;
using System.Text;
using System.Globalization;
using System.Resources;
using CalreRio.Portals.Clients.Controls;
using CalreRio.Portals.Data.Helpers;
using System.Web.UI.HtmlControls;

namespace CalreRio.Portals.Clients.Pages
{
    public class Readings : BasicPage
    {
        protected ScriptManager ScriptManager1;
        protected RadAjaxManager RadAjaxManager1;
        protected RadioButtonList rdbtnSelectedType;
        protected Literal ltrCont;
        protected Literal ltrSendRead;
        protected HtmlGenericControl lblReadingPeriod;
        protected Literal ltrTitleHistory;
        protected RadGrid RadGridReadings;
        protected Literal ltrTitleConsumption;
        protected RadGrid RadGridComsumption;
        protected Panel PanelPlot;
        protected Literal ltrModalTitleSendRead;
        protected Literal ltrTabTitleSendRead;
        protected Literal ltrLastReading;
        protected Repeater RPReadings;
        protected System.Web.UI.WebControls.Image imgLoad;
        protected Literal ltrBtnSend;
        protected RadGrid RadGridLastReads;
        protected HiddenField HiddenContractID;
        protected HiddenField HiddenAutoconsumption;
        protected HiddenField HiddenVoltageLevelCode;
        protected HtmlInputHidden hdn_error_autoconsumption;
        protected HiddenField HiddenElectricMobility;
        protected HtmlInputHidden hdn_error_electricMobility;
        protected HtmlInputHidden hdn_error_all_reads;
        protected HtmlInputHidden hdn_error_numbers_reads;
        protected HtmlInputHidden hdn_error_value_less;
        protected HtmlInputHidden hdn_error_send_readings;
        protected RadCodeBlock RadCodeBlock1;

        /// <summary>
        /// Contract that the page renders. It stays null until Page_Load, the radio handler or a
        /// grid data handler resolves it. Most handlers below read it without a null check.
        /// </summary>
        private Data.DataTypes.ContractsBean contract = null;
        /// <summary>
        /// Set only when the session contract starts with "mc|". Code reads ContractELAndGN[0] and
        /// ContractELAndGN[1], so the bean is expected to hold both members.
        /// </summary>
        private Data.DataTypes.MultiCommContractBean multiCommContract = null;
        private string strClientID = string.Empty;
        private string strContractNumber = string.Empty;
        private bool isMultiContract = false;

        /// <summary>
        /// Holds "EL" or "GN", chosen from the raw query string. It decides which member of a
        /// multi-commodity contract is used.
        /// </summary>
        private string contractType = "";
        /// <summary>
        /// Defaults to pt-PT with the global "Resources.utilities" resource set. Page_PreRender
        /// replaces both. The grid PreRender handlers run after the page's own PreRender, so they
        /// see the user's culture.
        /// </summary>
        private CultureInfo ci = new CultureInfo("pt-PT");
        private ResourceManager rm = new ResourceManager("Resources.utilities", System.Reflection.Assembly.Load("App_GlobalResources"));

        /// <summary>
        /// Sends unauthenticated users to the login page. Response.Redirect with the default
        /// arguments ends the response, so nothing below runs for them.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!PortalAuthentication.IsUserAuthenticated(this))
            {
                Response.Redirect("~/Pages/Login");
            }
            else
            {
                // Get session variables
                strClientID = Session["ClientID"] as string;
                strContractNumber = Session["SelectedContract"] as string;

                //Caso seja um multi contrato
                if (strContractNumber.StartsWith("mc|"))
                {
                    // Remove(0, 3) strips the three-character "mc|" prefix, so "mc|123" is looked
                    // up as multi-contract "123". The EL/GN radio list is shown only in this case.
                    isMultiContract = true;
                    multiCommContract = GetData.GetContractsInfo.GetContractByMultiContractID(strClientID, strContractNumber.Remove(0, 3));
                    rdbtnSelectedType.Visible = true;
                }
                else
                {
                    isMultiContract = false;
                    contract = GetData.GetContractsInfo.GetContractByContractIDAndClientID(strClientID, strContractNumber);
                    rdbtnSelectedType.Visible = false;
                }

                // On postbacks a single contract is already loaded above. A multi-commodity page
                // keeps contract null until a grid handler or the radio handler fills it.
                if (!IsPostBack)
                {
                    //Caso esteja a visualizar um multicontrato
                    if (isMultiContract)
                    {
                        // Request.QueryString.ToString() returns the whole raw query, so
                        // "Readings?EL" gives "EL". Anything else, such as "EL&x=1", keeps the
                        // resource default.
                        contractType = Resources.utilities.CommercializationTypeCode_EL;
                        if (Request.QueryString.ToString() == "EL")
                        {
                            contractType = "EL";
                        }
                        else if (Request.QueryString.ToString() == "GN")
                        {
                            contractType = "GN";
                        }

                        //Selecionar o tipo de comercializaçao
                        if (multiCommContract.ContractELAndGN[0].CommercializationTypeCode == "EL" && contractType == "EL")
                        {
                            //Source EL
                            rdbtnSelectedType.Items.FindByValue(Resources.utilities.CommercializationTypeCode_EL).Selected = true;
                            // Checks member 0 before member 1 and loads the first whose
                            // commercialization code equals the requested type. It also selects
                            // the matching radio item. If neither member matches, contract stays
                            // null and the page goes to P404 below.
                            contract = GetData.GetContractsInfo.GetContractByContractIDAndClientID(strClientID, multiCommContract.ContractELAndGN[0].ContractNumber);
                        }
                        else if (multiCommContract.ContractELAndGN[0].CommercializationTypeCode == "GN" && contractType == "GN")
                        {
                            //Source GN
                            rdbtnSelectedType.Items.FindByValue(Resources.utilities.CommercializationTypeCode_GN).Selected = true;
                            contract = GetData.GetContractsInfo.GetContractByContractIDAndClientID(strClientID, multiCommContract.ContractELAndGN[0].ContractNumber);
                        }
                        else if (multiCommContract.ContractELAndGN[1].CommercializationTypeCode == "EL" && contractType == "EL")
                        {
                            //Source EL
                            rdbtnSelectedType.Items.FindByValue(Resources.utilities.CommercializationTypeCode_EL).Selected = true;
                            contract = GetData.GetContractsInfo.GetContractByContractIDAndClientID(strClientID, multiCommContract.ContractELAndGN[1].ContractNumber);
                        }
                        else if (multiCommContract.ContractELAndGN[1].CommercializationTypeCode == "GN" && contractType == "GN")
                        {
                            //Source GN
                            rdbtnSelectedType.Items.FindByValue(Resources.utilities.CommercializationTypeCode_GN).Selected = true;
                            contract = GetData.GetContractsInfo.GetContractByContractIDAndClientID(strClientID, multiCommContract.ContractELAndGN[1].ContractNumber);
                        }
                    }

                    // SetupReadingsModal must run while contract is set, because binding
                    // RPReadings fires RPReadings_ItemDataBound, which reads contract for every
                    // row.
                    if (contract != null)
                    {
                        //chama o modal de Ler e Enviar leituras
                        SetupReadingsModal();

                        //Setup do grafico
                        SetupPlotConsumptionHistory(contract.ContractNumber);
                    }
                    else
                    { //Not found
                        Response.Redirect("~/Pages/P404");
                    }
                }
            }
        }

        /// <summary>
        /// Runs after all postback events, so it uses whichever contract Page_Load or the radio
        /// handler settled on.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            /*-------------------------------
             * Globalization
             *-------------------------------*/
            Tuple<CultureInfo, System.Resources.ResourceManager> m = GetCultureInfo();
            // From here on, rm and ci give the user's language for TranslatePage and for every
            // grid PreRender handler.
            ci = m.Item1;
            rm = m.Item2;

            TranslatePage();

            //Left navigation bar setup
            SetupBars(strClientID, contract, multiCommContract, isMultiContract, 3, null, null);

            // The master page must contain a control with ID "TopBar" of type TopBar. Otherwise
            // the cast or the call throws.
            TopBar t = (TopBar)Master.FindControl("TopBar");
            t.SetLanguageMenu();

            //Caso a entidade do contrato deva alterar o mês de leituras, será disponibilizada a informação de prazo de validade das leituras a ser enviadas. Esta informação é uma estimativa.
            GetRecommendedReadingCommunicationPeriod();

            // Communication types "4", "5" and "6" are checked in three places: here, in
            // TranslatePage and in GetRecommendedReadingCommunicationPeriod. For these types the
            // page calls the client function notDisplayInsertReading, uses the ReadReadings label
            // and hides the reading period.
            string[] commType = { "4", "5", "6" };

            if (commType.Contains(contract.CommunicationType))
            {
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Javascript", "javascript:notDisplayInsertReading(); ", true);

            }
        }

        /// <summary>
        /// Maps the radio value to a member contract number. It matches against the resource codes
        /// for EL and GN, while Page_Load matches the literals "EL" and "GN". If no member matches,
        /// contractNum_ stays empty and the lookup receives an empty number.
        /// </summary>
        protected void rdbtnSelectedType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string contractNum_ = string.Empty;

            if (rdbtnSelectedType.SelectedValue.Trim().ToUpper() == "EL")
            {
                if (multiCommContract.ContractELAndGN[0].CommercializationTypeCode == Resources.utilities.CommercializationTypeCode_EL)
                {
                    //Source EL
                    contractNum_ = multiCommContract.ContractELAndGN[0].ContractNumber;
                }
                else if (multiCommContract.ContractELAndGN[1].CommercializationTypeCode == Resources.utilities.CommercializationTypeCode_EL)
                {
                    contractNum_ = multiCommContract.ContractELAndGN[1].ContractNumber;
                }
            }
            else if (rdbtnSelectedType.SelectedValue.Trim().ToUpper() == "GN")
            {
                if (multiCommContract.ContractELAndGN[0].CommercializationTypeCode == Resources.utilities.CommercializationTypeCode_GN)
                {
                    contractNum_ = multiCommContract.ContractELAndGN[0].ContractNumber;
                }
                else if (multiCommContract.ContractELAndGN[1].CommercializationTypeCode == Resources.utilities.CommercializationTypeCode_GN)
                {
                    //Source GN
                    contractNum_ = multiCommContract.ContractELAndGN[1].ContractNumber;
                }
            }

            // A null result sends the user to P404. Otherwise the modal, the last-reads grid and
            // the chart are rebuilt for the chosen member in this same request.
            contract = GetData.GetContractsInfo.GetContractByContractIDAndClientID(strClientID, contractNum_);

            if (contract != null)
            {
                SetupReadingsModal();
                // Rebind makes the grid raise NeedDataSource again. By now contract is set, so the
                // grid loads data for the newly selected member.
                RadGridLastReads.Rebind();
                //Setup do grafico
                SetupPlotConsumptionHistory(contractNum_);
            }
            else
            { //Not found
                Response.Redirect("~/Pages/P404");
            }
        }

        #region CODE DO MODAL PARA ENVIAR LEITURAS DUMA ENERGIA
        /// <summary>
        /// Header, footer and separator items are skipped because they lack the per-reading
        /// controls that FindControl looks up below.
        /// </summary>
        protected void RPReadings_ItemDataBound(object sender, RepeaterItemEventArgs args)
        {
            if (args.Item.ItemType == ListItemType.Item || args.Item.ItemType == ListItemType.AlternatingItem)
            {
                Literal ltrLastReadLabel = args.Item.FindControl("ltrLastReadLabel") as Literal;
                Literal ltrLastReadValue = args.Item.FindControl("ltrLastReadValue") as Literal;
                Label LastReadInfo = args.Item.FindControl("LastReadInfo") as Label;
                HiddenField HiddenReadCode = args.Item.FindControl("HiddenReadCode") as HiddenField;
                Label HiddenLastReadValue = args.Item.FindControl("HiddenLastReadValue") as Label;

                // One data-layer call per reading type. A return of -1 is treated as no
                // information. A return of -2 makes the code use the contract's start reading for
                // this read code instead.
                decimal decLastRead = Data.GetData.GetReadingsInfo.GetLastReadByContractIDAndReadType(contract.ContractNumber, HiddenReadCode.Value, contract.MeterSerialNumber, contract.CommercializationTypeCode, contract.VoltageCode);

                if (decLastRead != -1)
                {
                    if (decLastRead == -2)
                    {
                        decLastRead = GetContractStartReadings(HiddenReadCode.Value);
                    }

                    // The hidden label keeps the number unformatted. The visible text always uses
                    // two decimals and the kWh unit, so 1234.5 is shown as "1234.50 kWh".
                    HiddenLastReadValue.Text = decLastRead.ToString();

                    LastReadInfo.Text += " - " + Resources.utilities.last_read + " " + decLastRead.ToString("0.00") + " kWh";
                }
                else //Sem informação disponível
                {
                    // "-1" in the hidden label marks a reading type with no previous value.
                    HiddenLastReadValue.Text = "-1";

                    LastReadInfo.Text += " - " + Resources.utilities.last_read + " " + Resources.utilities.without_info;
                }
            }
        }

        /// <summary>
        /// Compares Type with the six start-reading type fields in order 1 to 6. It returns the
        /// parsed start reading of the first match, so if two slots share a type, the
        /// lower-numbered one wins. decimal.Parse uses the current culture and throws on text that
        /// is not numeric.
        /// </summary>
        protected decimal GetContractStartReadings(string Type)
        {
            for (int i = 0; i < 6; i++)
            {
                if (Type == contract.Energy1StartReadingType)
                    return decimal.Parse(contract.Energy1StartReading);

                if (Type == contract.Energy2StartReadingType)
                    return decimal.Parse(contract.Energy2StartReading);

                if (Type == contract.Energy3StartReadingType)
                    return decimal.Parse(contract.Energy3StartReading);

                if (Type == contract.Energy4StartReadingType)
                    return decimal.Parse(contract.Energy4StartReading);

                if (Type == contract.Energy5StartReadingType)
                    return decimal.Parse(contract.Energy5StartReading);

                if (Type == contract.Energy6StartReadingType)
                    return decimal.Parse(contract.Energy6StartReading);
            }

            // When no slot carries the requested type, the start reading is taken as zero.
            return decimal.Zero;
        }
        #endregion

        #region CODE DA LISTA DE HISTORICO DE LEITURAS
        /// <summary>
        /// Fills the history grid. If contract is still null, as on a multi-commodity postback, it
        /// repeats the Page_Load member selection without touching the radio list.
        /// </summary>
        protected void RadGridReadings_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            if (contract == null)
            {
                contractType = Resources.utilities.CommercializationTypeCode_EL;
                if (Request.QueryString.ToString() == "EL")
                {
                    contractType = "EL";
                }
                else if (Request.QueryString.ToString() == "GN")
                {
                    contractType = "GN";
                }

                //Selecionar o tipo de comercializaçao
                if (multiCommContract.ContractELAndGN[0].CommercializationTypeCode == "EL" && contractType == "EL")
                {
                    //Source EL
                    contract = GetData.GetContractsInfo.GetContractByContractIDAndClientID(strClientID, multiCommContract.ContractELAndGN[0].ContractNumber);
                }
                else if (multiCommContract.ContractELAndGN[0].CommercializationTypeCode == "GN" && contractType == "GN")
                {
                    //Source GN
                    contract = GetData.GetContractsInfo.GetContractByContractIDAndClientID(strClientID, multiCommContract.ContractELAndGN[0].ContractNumber);
                }
                else if (multiCommContract.ContractELAndGN[1].CommercializationTypeCode == "EL" && contractType == "EL")
                {
                    //Source EL
                    contract = GetData.GetContractsInfo.GetContractByContractIDAndClientID(strClientID, multiCommContract.ContractELAndGN[1].ContractNumber);
                }
                else if (multiCommContract.ContractELAndGN[1].CommercializationTypeCode == "GN" && contractType == "GN")
                {
                    //Source GN
                    contract = GetData.GetContractsInfo.GetContractByContractIDAndClientID(strClientID, multiCommContract.ContractELAndGN[1].ContractNumber);
                }
            }
            // Uses the variant that leaves out blank readings. The consumption grid uses
            // GetReadingsByContractID instead.
            RadGridReadings.DataSource = GetData.GetReadingsInfo.GetReadingsWithoutBlankByContractID(contract.ContractNumber);
        }

        /// <summary>
        /// Localizes the history grid. It assumes at least four columns in markup order: energy
        /// type, source, last communicated reading, last billed reading.
        /// </summary>
        protected void RadGridReadings_PreRender(object sender, EventArgs e)
        {
            RadGridReadings.Columns[0].HeaderText = rm.GetString("energy_type", ci);
            RadGridReadings.Columns[1].HeaderText = rm.GetString("source", ci);
            RadGridReadings.Columns[2].HeaderText = rm.GetString("last_comu_read", ci);
            RadGridReadings.Columns[3].HeaderText = rm.GetString("last_fact_read", ci);
            RadGridReadings.PagerStyle.PageSizeLabelText = rm.GetString("page_size", ci);
            // In Telerik's pager format, {4} is the pager control, {5} the item count and {1} the
            // page count. With 37 items over 4 pages it renders the pager, then "37", the items_in
            // text, "4" and the pages text.
            RadGridReadings.PagerStyle.PagerTextFormat = "{4} {5} " + rm.GetString("items_in", ci) + " {1} " + rm.GetString("pages", ci);
            RadGridReadings.MasterTableView.NoMasterRecordsText = rm.GetString("NoDataReadings", ci);

            foreach (GridColumn column in RadGridReadings.Columns)
            {
                // Only the two reading-value columns get a unit. An empty code or EL shows kWh,
                // while GN or GP shows m³. The header must already contain one unit for Replace to
                // find.
                if (column.UniqueName == "ReadComunicated" || column.UniqueName == "Read")
                {
                    if (contract.CommercializationTypeCode.Trim().ToUpper() == string.Empty || contract.CommercializationTypeCode.Trim().ToUpper() == Resources.utilities.CommercializationTypeCode_EL)
                    {
                        column.HeaderText = column.HeaderText.Replace("m³", "kWh");
                    }
                    else if (contract.CommercializationTypeCode.Trim().ToUpper() == Resources.utilities.CommercializationTypeCode_GN || contract.CommercializationTypeCode.Trim().ToUpper() == Resources.utilities.CommercializationTypeCode_GP)
                    {
                        column.HeaderText = column.HeaderText.Replace("kWh", "m³");
                    }
                }
            }

            RadGridReadings.GroupingSettings.GroupContinuedFormatString = rm.GetString("groupConti_Prev", ci);
            RadGridReadings.GroupingSettings.GroupContinuesFormatString = rm.GetString("groupConti_Next", ci);
            RadGridReadings.GroupingSettings.GroupSplitDisplayFormat = rm.GetString("showingOfItems", ci);

            // Rebinding after the grouping strings are set rebuilds the group header items. The
            // loop below then relabels the headers the user will see.
            RadGridReadings.Rebind();

            foreach (GridItem item in RadGridReadings.MasterTableView.GetItems(GridItemType.GroupHeader))
            {
                GridGroupHeaderItem groupHeader = (GridGroupHeaderItem)item;
                // Keeps only the text between the first and second colon. "Field: value" becomes
                // the localized label, ": ", then "value". A header without a colon throws at
                // headers[1], and a value with a second colon loses its tail.
                string[] headers = groupHeader.DataCell.Text.Split(':');
                groupHeader.DataCell.Text = rm.GetString("special_read_date", ci) + ": " + headers[1].Trim();
            }
        }
        #endregion

        #region CODE DA LISTA DE CONSUMOS


        /// <summary>
        /// Same lazy contract resolution as the history grid. It runs when this grid needs data
        /// before contract is known.
        /// </summary>
        protected void RadGridComsumption_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            if (contract == null)
            {
                contractType = Resources.utilities.CommercializationTypeCode_EL;
                if (Request.QueryString.ToString() == "EL")
                {
                    contractType = "EL";
                }
                else if (Request.QueryString.ToString() == "GN")
                {
                    contractType = "GN";
                }

                //Selecionar o tipo de comercializaçao
                if (multiCommContract.ContractELAndGN[0].CommercializationTypeCode == "EL" && contractType == "EL")
                {
                    //Source EL
                    contract = GetData.GetContractsInfo.GetContractByContractIDAndClientID(strClientID, multiCommContract.ContractELAndGN[0].ContractNumber);
                }
                else if (multiCommContract.ContractELAndGN[0].CommercializationTypeCode == "GN" && contractType == "GN")
                {
                    //Source GN
                    contract = GetData.GetContractsInfo.GetContractByContractIDAndClientID(strClientID, multiCommContract.ContractELAndGN[0].ContractNumber);
                }
                else if (multiCommContract.ContractELAndGN[1].CommercializationTypeCode == "EL" && contractType == "EL")
                {
                    //Source EL
                    contract = GetData.GetContractsInfo.GetContractByContractIDAndClientID(strClientID, multiCommContract.ContractELAndGN[1].ContractNumber);
                }
                else if (multiCommContract.ContractELAndGN[1].CommercializationTypeCode == "GN" && contractType == "GN")
                {
                    //Source GN
                    contract = GetData.GetContractsInfo.GetContractByContractIDAndClientID(strClientID, multiCommContract.ContractELAndGN[1].ContractNumber);
                }
            }
            // Unlike the history grid, this uses the data call that keeps every reading row.
            RadGridComsumption.DataSource = GetData.GetReadingsInfo.GetReadingsByContractID(contract.ContractNumber);
        }

        /// <summary>
        /// Localizes the consumption grid. It assumes column 0 is energy type, 1 real consumption
        /// and 2 estimated consumption.
        /// </summary>
        protected void RadGridComsumption_PreRender(object sender, EventArgs e)
        {
            RadGridComsumption.Columns[0].HeaderText = rm.GetString("energy_type", ci);
            RadGridComsumption.Columns[1].HeaderText = rm.GetString("real_consump", ci);
            RadGridComsumption.Columns[2].HeaderText = rm.GetString("est_consump", ci);

            foreach (GridColumn column in RadGridComsumption.Columns)
            {
                if (column.UniqueName == "EstimatedConsumption" || column.UniqueName == "RealConsumption")
                {
                    // EL, GN and an empty code show consumption in kWh, and only GP switches to
                    // m³. The history grid switches GN to m³ as well.
                    if (contract.CommercializationTypeCode.Trim().ToUpper() == Resources.utilities.CommercializationTypeCode_EL || contract.CommercializationTypeCode.Trim().ToUpper() == Resources.utilities.CommercializationTypeCode_GN || contract.CommercializationTypeCode.Trim().ToUpper() == string.Empty)
                    {
                        column.HeaderText = column.HeaderText.Replace("m³", "kWh");
                    }
                    else if (contract.CommercializationTypeCode.Trim().ToUpper() == Resources.utilities.CommercializationTypeCode_GP)
                    {
                        column.HeaderText = column.HeaderText.Replace("kWh", "m³");
                    }
                }
            }

            RadGridComsumption.PagerStyle.PageSizeLabelText = rm.GetString("page_size", ci);
            RadGridComsumption.PagerStyle.PagerTextFormat = "{4} {5} " + rm.GetString("items_in", ci) + " {1} " + rm.GetString("pages", ci);
            RadGridComsumption.MasterTableView.NoMasterRecordsText = rm.GetString("NoDataConsumption", ci);

            RadGridComsumption.GroupingSettings.GroupContinuedFormatString = rm.GetString("groupConti_Prev", ci);
            RadGridComsumption.GroupingSettings.GroupContinuesFormatString = rm.GetString("groupConti_Next", ci);
            RadGridComsumption.GroupingSettings.GroupSplitDisplayFormat = rm.GetString("showingOfItems", ci);

            RadGridComsumption.Rebind();

            foreach (GridItem item in RadGridComsumption.MasterTableView.GetItems(GridItemType.GroupHeader))
            {
                GridGroupHeaderItem groupHeader = (GridGroupHeaderItem)item;
                string[] headers = groupHeader.DataCell.Text.Split(':');
                // Same colon split as the history grid, but the label is special_period, since
                // these rows are grouped by period.
                groupHeader.DataCell.Text = rm.GetString("special_period", ci) + ": " + headers[1].Trim();
            }
        }
        #endregion

        #region CODE DA ÚLTIMA LEITURA COMUNICADA AO FORNECEDOR
        /// <summary>
        /// Same lazy contract resolution as the other grids, for the grid of readings last
        /// communicated to the supplier.
        /// </summary>
        protected void RadGridLastReads_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            if (contract == null)
            {
                contractType = Resources.utilities.CommercializationTypeCode_EL;
                if (Request.QueryString.ToString() == "EL")
                {
                    contractType = "EL";
                }
                else if (Request.QueryString.ToString() == "GN")
                {
                    contractType = "GN";
                }

                //Selecionar o tipo de comercializaçao
                if (multiCommContract.ContractELAndGN[0].CommercializationTypeCode == "EL" && contractType == "EL")
                {
                    //Source EL
                    contract = GetData.GetContractsInfo.GetContractByContractIDAndClientID(strClientID, multiCommContract.ContractELAndGN[0].ContractNumber);
                }
                else if (multiCommContract.ContractELAndGN[0].CommercializationTypeCode == "GN" && contractType == "GN")
                {
                    //Source GN
                    contract = GetData.GetContractsInfo.GetContractByContractIDAndClientID(strClientID, multiCommContract.ContractELAndGN[0].ContractNumber);
                }
                else if (multiCommContract.ContractELAndGN[1].CommercializationTypeCode == "EL" && contractType == "EL")
                {
                    //Source EL
                    contract = GetData.GetContractsInfo.GetContractByContractIDAndClientID(strClientID, multiCommContract.ContractELAndGN[1].ContractNumber);
                }
                else if (multiCommContract.ContractELAndGN[1].CommercializationTypeCode == "GN" && contractType == "GN")
                {
                    //Source GN
                    contract = GetData.GetContractsInfo.GetContractByContractIDAndClientID(strClientID, multiCommContract.ContractELAndGN[1].ContractNumber);
                }
            }
            // The data source is set from the current contract on each NeedDataSource. This
            // includes the Rebind raised from the radio handler.
            RadGridLastReads.DataSource = GetData.GetReadingsInfo.GetComunReadingsByContractID(contract.ContractNumber);
            
        }

        /// <summary>
        /// Assumes column order: energy type, communicated reading, communication method.
        /// </summary>
        protected void RadGridLastReads_PreRender(object sender, EventArgs e)
        {
            RadGridLastReads.Columns[0].HeaderText = rm.GetString("energy_type", ci);
            RadGridLastReads.Columns[1].HeaderText = rm.GetString("comunicate_read", ci);
            RadGridLastReads.Columns[2].HeaderText = rm.GetString("comunicate_method", ci);

            RadGridLastReads.PagerStyle.PageSizeLabelText = rm.GetString("page_size", ci);
            RadGridLastReads.PagerStyle.PagerTextFormat = "{4} {5} " + rm.GetString("items_in", ci) + " {1} " + rm.GetString("pages", ci);
            RadGridLastReads.MasterTableView.NoMasterRecordsText = rm.GetString("NoDataLastReading", ci);

            RadGridLastReads.GroupingSettings.GroupContinuedFormatString = rm.GetString("groupConti_Prev", ci);
            RadGridLastReads.GroupingSettings.GroupContinuesFormatString = rm.GetString("groupConti_Next", ci);
            RadGridLastReads.GroupingSettings.GroupSplitDisplayFormat = rm.GetString("showingOfItems", ci);

            foreach (GridColumn column in RadGridLastReads.Columns)
            {
                if (column.UniqueName == "Value")
                {
                    // Only GN or GP turn "kWh" into "m³". Every other code keeps the unit written
                    // in the markup.
                    if (contract.CommercializationTypeCode.Trim().ToUpper() == Resources.utilities.CommercializationTypeCode_GN || contract.CommercializationTypeCode.Trim().ToUpper() == Resources.utilities.CommercializationTypeCode_GP)
                    {
                        column.HeaderText = column.HeaderText.Replace("kWh", "m³");
                    }
                }
            }

            // Rebinding here rebuilds the group headers with the grouping strings set above,
            // before they are relabelled.
            RadGridLastReads.Rebind();

            foreach (GridItem item in RadGridLastReads.MasterTableView.GetItems(GridItemType.GroupHeader))
            {
                GridGroupHeaderItem groupHeader = (GridGroupHeaderItem)item;
                string[] headers = groupHeader.DataCell.Text.Split(':');
                groupHeader.DataCell.Text = rm.GetString("special_read_date", ci) + ": " + headers[1].Trim();
            }
        }
        #endregion

        #region MÉTODOS DE ENVIAR AS LEITURAS
        /// <summary>
        /// Page method with session access. The contract is accepted only if the session has a
        /// ClientID and the contract lookup for that client returns a bean. Every failure returns
        /// the same error_send_readings text.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static Constants.ResultWeb CreateReading(string ContrctID, string[] EnergyTypes, string[] EnergyValues)
        {
            Constants.ResultWeb r = new Constants.ResultWeb();

            //Get session vairables
            string clientID = HttpContext.Current.Session["ClientID"] as string;
            string contractID = ContrctID;


            if (clientID != null && GetData.GetContractsInfo.GetContractByContractIDAndClientID(clientID, contractID) != null)
            {
                //Guard rails
                if (EnergyTypes.Length == EnergyValues.Length)
                {
                    // Starts true and is only ever cleared. The loop keeps going after a failed
                    // reading, so other readings are still sent, and the overall result is true
                    // only if every one succeeded. Empty arrays send nothing and report success.
                    bool respresultado = true;
                    for (int i = 0; i < EnergyTypes.Length; i++)
                    {
                        // Every field is joined with ';', so a ';' inside any field would shift
                        // the positions. For contract "C1", value "123" and type "1" the command
                        // is "COMLEITURA;C1;123;" + today's date as dd/MM/yyyy + ";1;1".
                        if (HasSeparator(contractID) || HasSeparator(EnergyValues[i]) || HasSeparator(EnergyTypes[i]))
                            respresultado = false;
                        else if (!NAVFunctions.FalaNavision("COMLEITURA;" + contractID + ";" + EnergyValues[i] + ";" + DateTime.Now.ToString("dd/MM/yyyy") + ";" + EnergyTypes[i] + ";1"))
                            respresultado = false;
                    }

                    // The messages come from Resources.utilities with the thread's UI culture, not
                    // from rm, which this static method cannot reach.
                    if (respresultado)
                    {
                        r.Result = true;
                        r.Content = Resources.utilities.suc_send_readings;
                    }
                    else
                    {
                        r.Result = false;
                        r.Content = Resources.utilities.error_send_readings;
                    }
                }
                else
                {
                    r.Result = false;
                    r.Content = Resources.utilities.error_send_readings;
                }
            }
            else
            {
                r.Result = false;
                r.Content = Resources.utilities.error_send_readings;
            }

            return r;
        }

        /// <summary>
        /// Returns true if the string contains ';'. A null value counts as having no separator.
        /// </summary>
        private static bool HasSeparator(string value)
        {
            return value != null && value.IndexOf(';') >= 0;
        }

        #endregion

        #region MÉTODOS DE SETUP DA MODAL

        /// <summary>
        /// Stores the contract number and type in the session keys SelectedContractAux and
        /// SelectedContractType before loading the chart control. A control added with LoadControl
        /// is not recreated on later postbacks unless this method runs again.
        /// </summary>
        private void SetupPlotConsumptionHistory(string contractNum_)
        {

            Control LastNYPlot;

            if (!string.IsNullOrEmpty(contractNum_))
            {
                //Registar o valor para o Plot e QuickStats usarem via session
                Session["SelectedContractAux"] = contract.ContractNumber;
                Session["SelectedContractType"] = contract.CommercializationTypeCode;

                string var = contract.CommercializationTypeCode;
                LastNYPlot = Page.LoadControl("~/Controls/ConsumpHistoryBarChart.ascx");

                PanelPlot.Controls.Add(LastNYPlot);


            }
        }

        /// <summary>
        /// Copies contract facts into hidden fields for client script, then binds one repeater row
        /// per supported reading type. Each row raises RPReadings_ItemDataBound, which looks up the
        /// last reading for that type.
        /// </summary>
        private void SetupReadingsModal()
        {
            // Registar a ID do contrato
            HiddenContractID.Value = contract.ContractNumber;

            // Registar se o contrato tem autoconsumo
            HiddenAutoconsumption.Value = Convert.ToString(contract.Autoconsumption);

            // Registar se o contrato tem mobilidade elétrica
            HiddenElectricMobility.Value = Convert.ToString(contract.ElectricMobility);

            //Colocar em cache a informação da contagem
            HiddenVoltageLevelCode.Value = contract.VoltageCode;

            //Buscar os tipos de leituras suportados
            RPReadings.DataSource = GetData.GetReadingsTypes.GetReadingsTypesByContractID(contract.ContractNumber, contract.CommercializationTypeCode);
            RPReadings.DataBind();


        }

        /// <summary>
        /// Needs contract set, so it runs from Page_PreRender after contract has been resolved. The
        /// button label becomes ReadReadings instead of SendRead for communication types 4, 5 and
        /// 6.
        /// </summary>
        private void TranslatePage()
        {
            string[] commType = { "4", "5", "6" };

            if (commType.Contains(contract.CommunicationType))
            {
                ltrSendRead.Text = rm.GetString("ReadReadings", ci);
            }
            else
            {
                ltrSendRead.Text = rm.GetString("SendRead", ci);
            }

            ltrModalTitleSendRead.Text = rm.GetString("SendRead", ci);
            ltrTabTitleSendRead.Text = rm.GetString("SendRead", ci);

            ltrLastReading.Text = rm.GetString("last_reading_com", ci);

            ltrBtnSend.Text = rm.GetString("send", ci);

            ltrTitleHistory.Text = rm.GetString("readings_hist", ci);
            ltrTitleConsumption.Text = rm.GetString("consumption", ci);

            ltrCont.Text = rm.GetString("n_s_cont", ci) + " " + contract.MeterSerialNumber;

            // Assumes the radio list's first item is electricity and its second is natural gas.
            rdbtnSelectedType.Items[0].Text = rm.GetString("_electricity", ci);
            rdbtnSelectedType.Items[1].Text = rm.GetString("_natural_gas", ci);

            //No caso da página readings.aspx aparecera "Leituras Electricidade ou Leituras Gas"
            if (isMultiContract)
            {
                // Multi-commodity pages add the commodity name to both titles. The name comes from
                // Resources.utilities under the thread culture, while the title prefix comes from
                // rm.
                if (rdbtnSelectedType.SelectedValue.Trim().ToUpper() == Resources.utilities.CommercializationTypeCode_EL)
                {
                    ltrTitleHistory.Text = rm.GetString("readings_hist", ci) + " " + Resources.utilities._electricity;
                    ltrTitleConsumption.Text = rm.GetString("consumption", ci) + " " + Resources.utilities._electricity;
                }
                else if (rdbtnSelectedType.SelectedValue.Trim().ToUpper() == Resources.utilities.CommercializationTypeCode_GN)
                {
                    ltrTitleHistory.Text = rm.GetString("readings_hist", ci) + " " + Resources.utilities._natural_gas;
                    ltrTitleConsumption.Text = rm.GetString("consumption", ci) + " " + Resources.utilities._natural_gas;
                }
            }

            // Hidden inputs carry the localized validation messages that client script shows when
            // checking the readings entered.
            hdn_error_all_reads.Value = rm.GetString("error_all_reads", ci);
            hdn_error_numbers_reads.Value = rm.GetString("error_numbers_reads", ci);
            hdn_error_value_less.Value = rm.GetString("error_value_less", ci);
            hdn_error_send_readings.Value = rm.GetString("error_send_readings", ci);
            hdn_error_autoconsumption.Value = rm.GetString("error_autoconsumption", ci);
            hdn_error_electricMobility.Value = rm.GetString("error_electricMobility", ci);
        }


        #endregion

        /// <summary>
        /// Redirects to "Readings?EL" or "Readings?GN". The next request is not a postback, so
        /// Page_Load selects the member from that exact raw query string.
        /// </summary>
        protected void rdbtnSelectedType_SelectedIndexChanged1(object sender, EventArgs e)
        {
            string contractNum_ = string.Empty;

            if (rdbtnSelectedType.SelectedValue.Trim().ToUpper() == "EL")
            {
               Response.Redirect("~/Pages/Readings?EL");
            }
            else if (rdbtnSelectedType.SelectedValue.Trim().ToUpper() == "GN")
            {
               Response.Redirect("~/Pages/Readings?GN");
            }
        }
        /// <summary>
        /// Picks the multi-commodity member that matches contractType and asks the data layer for a
        /// reading window by NLocalConsCPE. Both members are checked, so if both match, member 1
        /// wins.
        /// </summary>
        private void GetRecommendedReadingCommunicationPeriod()
        {
            string getRecommended = null;
            if (isMultiContract)
            {
                contractType = Resources.utilities.CommercializationTypeCode_EL;
                // Any non-empty query string other than the EL code is used as the type as it
                // stands. An unmatched value leaves getRecommended null and no period is shown.
                if (Request.QueryString.ToString() != Resources.utilities.CommercializationTypeCode_EL && Request.QueryString.ToString() != "")
                {
                    contractType = Request.QueryString.ToString();
                }

                if (multiCommContract.ContractELAndGN[0].CommercializationTypeCode == contractType)
                {
                    getRecommended = GetData.GetReadingsInfo.GetRecommendedReadingCommunicationPeriod(multiCommContract.ContractELAndGN[0].NLocalConsCPE);
                }

                if (multiCommContract.ContractELAndGN[1].CommercializationTypeCode == contractType)
                {
                    getRecommended = GetData.GetReadingsInfo.GetRecommendedReadingCommunicationPeriod(multiCommContract.ContractELAndGN[1].NLocalConsCPE);
                }
            }
            else
            {
                getRecommended = GetData.GetReadingsInfo.GetRecommendedReadingCommunicationPeriod(contract.NLocalConsCPE);
            }

            if (getRecommended != null)
            {
                // The result is split on '|' as flag, start and end. "TRUE|A|B" shows the
                // reading_communication text, then "A", the "and" text and "B". When the flag is
                // TRUE, the string must have at least three parts.
                string[] results = getRecommended.Split('|');

                string[] commType = { "4", "5", "6" };

                // The period is hidden for communication types 4, 5 and 6, matching the other
                // checks on that set.
                if (results[0] == "TRUE" && !commType.Contains(contract.CommunicationType))
                {
                    string text = rm.GetString("reading_communication", ci) + " " + results[1] + " " + rm.GetString("and", ci) + " " + results[2];
                    lblReadingPeriod.InnerText = text;
                }
            }
        }
    }
}
