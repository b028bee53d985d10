/*
 * Shows the details of the client contract held in session and lets the client ask for a change of
 * bank account number. Page_Load reads the client ID and selected contract number from session. It
 * loads either one contract or, for numbers prefixed "mc|", a multi-commercialisation record plus
 * the electricity or gas member picked by query string. It then fills the value literals through
 * SetupClientContract and its two follow-up methods. Page_PreRender swaps in the session culture,
 * writes the localized titles and sets up the shared bars, while the static ChangeNIB web method
 * validates a new number with ValidateNib and sends a semicolon-joined command through
 * NAVFunctions.FalaNavision.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using CalreRio.Portals.Data;
using CalreRio.Portals.Data.DataTypes;
using CalreRio.Portals.Data.GetData;
using CalreRio.Portals.Data.Helpers;

namespace CalreRio.Portals.Clients.Pages
{
    using System.Globalization;
    using System.Resources;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using Clients.App_Code;
    using Clients.Controls;
    using Telerik.Web.UI;

    public class Contract : App_Code.BasicPage
    {
        #region Fields

        /// <summary>
        /// The contract whose details are shown; for a multi-commercialisation record it is the
        /// electricity or gas member chosen in Page_Load, and it stays null until one is chosen.
        /// </summary>
        private ContractsBean contract = null;
        /// <summary>
        /// Set only when the session contract number starts with "mc|"; it supplies the shared
        /// client, correspondence and payment values shown for such records.
        /// </summary>
        private MultiCommContractBean multiCommContract = null;
        /// <summary>
        /// Decides whether the type radio list is shown, whether SetChangesForMultiContract runs,
        /// and is passed on to SetupBars.
        /// </summary>
        private bool isMultiContract = false;
        private string strClientID = string.Empty;
        private string strContractNumber = string.Empty;

        /// <summary>
        /// Defaults used until Page_PreRender replaces both with the values from GetCultureInfo.
        /// </summary>
        private CultureInfo ci = new CultureInfo("pt-PT");
        private ResourceManager rm =
            new ResourceManager("Resources.utilities", System.Reflection.Assembly.Load("App_GlobalResources"));

        #endregion

        #region Controls

        /// <summary>
        /// ASP.NET binds each protected field to the markup element with the same ID; title
        /// literals are filled by TranslatePage and value literals by SetupClientContract and its
        /// follow-ups.
        /// </summary>
        protected System.Web.UI.WebControls.Literal ltrTitle_GeneralInfoPerson;
        protected System.Web.UI.WebControls.Literal ltrTitle_VAT;
        protected System.Web.UI.WebControls.Literal ltrTitle_Address;
        protected System.Web.UI.WebControls.Literal ltrTitle_Phone;
        protected System.Web.UI.WebControls.Literal ltrTitle_Email;

        protected System.Web.UI.WebControls.Literal ltrTitle_ShippingAndPayment;
        protected System.Web.UI.WebControls.Literal ltrTitle_CorresAddress;
        protected System.Web.UI.WebControls.Literal ltrTitle_ElectronicFactura;
        protected System.Web.UI.WebControls.Literal ltrTitle_PayMode;
        protected System.Web.UI.WebControls.Literal ltrTitle_IBAN;
        protected System.Web.UI.WebControls.Literal ltrTitleIbanChange;

        protected System.Web.UI.WebControls.RadioButtonList rdbtnSelectedType;

        protected System.Web.UI.WebControls.Literal ContractDetailsTitle;

        protected System.Web.UI.WebControls.Literal ltrTitle_CPE;

        protected System.Web.UI.WebControls.Literal ltrTitle_Contract;
        protected System.Web.UI.WebControls.Literal ltrTitle_State;
        protected System.Web.UI.WebControls.Literal ltrTitle_InitialDate;

        protected System.Web.UI.HtmlControls.HtmlGenericControl liConsumptionLocal;
        protected System.Web.UI.WebControls.Literal ltrTitle_ConsumptionLocalAddress;

        protected System.Web.UI.WebControls.Literal ltrTitle_Tariff;
        protected System.Web.UI.WebControls.Literal ltrTitle_TariffType;

        protected System.Web.UI.HtmlControls.HtmlGenericControl cicleTypeDetails;
        protected System.Web.UI.WebControls.Literal ltrTitle_CycleType;

        protected System.Web.UI.HtmlControls.HtmlGenericControl TensionLevelDetails;
        protected System.Web.UI.WebControls.Literal ltrTitle_TensionLevel;

        protected System.Web.UI.HtmlControls.HtmlGenericControl consumptionProfileDetails;
        protected System.Web.UI.WebControls.Literal ltrTitle_ContractPot;

        protected System.Web.UI.HtmlControls.HtmlGenericControl contractCommunicationType;
        protected System.Web.UI.WebControls.Literal ltrTitle_Communicationtype;

        protected System.Web.UI.WebControls.Literal ltrTitleChangeNIB;
        protected System.Web.UI.WebControls.Label lblLastReadInfo;

        protected System.Web.UI.WebControls.TextBox txtTitCntBanc;
        protected System.Web.UI.WebControls.Label lblEnityBank;
        protected System.Web.UI.WebControls.TextBox txtEntidadeBanc;
        protected System.Web.UI.WebControls.Label lblNIB;
        protected System.Web.UI.WebControls.TextBox txtNIB;
        protected System.Web.UI.WebControls.Image imgLoad;
        protected System.Web.UI.WebControls.Literal ltrBtnSend;

        protected System.Web.UI.WebControls.Literal ltrClientName;
        protected System.Web.UI.WebControls.Literal ltrClientVAT;
        protected System.Web.UI.WebControls.Literal ltrClientAdress;
        protected System.Web.UI.WebControls.Literal ltrClientPhone;
        protected System.Web.UI.WebControls.Literal ltrClientEmail;
        protected System.Web.UI.WebControls.Literal ltrAddressCorres;
        protected System.Web.UI.WebControls.Literal ltrFactElect;
        protected System.Web.UI.WebControls.Literal ltrFormPag;
        protected System.Web.UI.WebControls.Literal ltrIABNNIB;
        protected System.Web.UI.WebControls.Literal ltrCPE;

        protected System.Web.UI.WebControls.Literal ltrNContract;
        protected System.Web.UI.WebControls.Literal ltrState;
        protected System.Web.UI.WebControls.Literal ltrInitialDate;
        protected System.Web.UI.WebControls.Literal ltrConsumptionLocalAddress;

        protected System.Web.UI.WebControls.Literal ltrTariff;
        protected System.Web.UI.WebControls.Literal ltrTariffType;

        protected System.Web.UI.WebControls.Literal ltrCicleType;
        protected System.Web.UI.WebControls.Literal ltrTensionLevel;
        protected System.Web.UI.WebControls.Literal ltrContractPot;
        protected System.Web.UI.WebControls.Literal ltrCommunicationtype;

        protected System.Web.UI.HtmlControls.HtmlInputHidden hdn_change_password_field_all;
        protected RadCodeBlock RadCodeBlock1;

        #endregion

        #region Page Events

        protected void Page_Load(object sender, EventArgs e)
        {
            // Unauthenticated users go to the login page before any session value is read.
            if (PortalAuthentication.IsUserAuthenticated(this))
            {
                strClientID = Session["ClientID"] as string;
                strContractNumber = Session["SelectedContract"] as string;

                // A "mc|" prefix marks a multi-commercialisation record, and the ID looked up is
                // the text after the three-character prefix, so "mc|4711" looks up "4711".
                if (strContractNumber.StartsWith("mc|"))
                {
                    isMultiContract = true;
                    multiCommContract =
                        GetContractsInfo.GetContractByMultiContractID(
                            strClientID,
                            strContractNumber.Remove(0, 3));
                    // The electricity/gas switch is offered only for multi-commercialisation
                    // records and hidden for single contracts.
                    rdbtnSelectedType.Visible = true;
                }
                else
                {
                    isMultiContract = false;
                    // A single contract is fetched on every request, postbacks included, because
                    // TranslatePage and SetupBars read it during PreRender.
                    contract =
                        GetContractsInfo.GetContractByContractIDAndClientID(
                            strClientID,
                            strContractNumber);
                    rdbtnSelectedType.Visible = false;
                }

                // Values are filled only on the first load; switching type goes through a
                // redirect, which starts a new first load.
                if (!IsPostBack)
                {
                    if (isMultiContract)
                    {
                        // Request.QueryString.ToString() is the whole query string, so the bare
                        // "EL" or "GN" written by rdbtnSelectedType_SelectedIndexChanged compares
                        // equal here; any other query string keeps the default.
                        string strType = Resources.utilities.CommercializationTypeCode_EL;
                        if (Request.QueryString.ToString() == "EL")
                        {
                            strType = "EL";
                        }
                        else if (Request.QueryString.ToString() == "GN")
                        {
                            strType = "GN";
                        }

                        // The two members of ContractELAndGN are tested in order, and the first
                        // whose type code matches the requested type selects its radio item and
                        // loads its contract. Example: a "GN" request with member 0 electricity
                        // and member 1 gas fails the first three tests and loads member 1. If no
                        // test matches, contract stays null and the page redirects to P404.
                        if (multiCommContract.ContractELAndGN[0].CommercializationTypeCode == Resources.utilities.CommercializationTypeCode_EL && strType == "EL")
                        {
                            rdbtnSelectedType.Items.FindByValue(Resources.utilities.CommercializationTypeCode_EL).Selected =
                                true;
                            contract =
                                GetContractsInfo.GetContractByContractIDAndClientID(
                                    strClientID,
                                    multiCommContract.ContractELAndGN[0].ContractNumber);
                        }
                        else if (multiCommContract.ContractELAndGN[0].CommercializationTypeCode == Resources.utilities.CommercializationTypeCode_GN && strType == "GN")
                        {
                            rdbtnSelectedType.Items.FindByValue(Resources.utilities.CommercializationTypeCode_GN).Selected =
                                true;
                            contract =
                                GetContractsInfo.GetContractByContractIDAndClientID(
                                    strClientID,
                                    multiCommContract.ContractELAndGN[0].ContractNumber);
                        }
                        else if (multiCommContract.ContractELAndGN[1].CommercializationTypeCode == Resources.utilities.CommercializationTypeCode_EL  && strType == "EL") 
                             
                        {
                            rdbtnSelectedType.Items.FindByValue(Resources.utilities.CommercializationTypeCode_EL).Selected =
                                true;
                            contract =
                                GetContractsInfo.GetContractByContractIDAndClientID(
                                    strClientID,
                                    multiCommContract.ContractELAndGN[1].ContractNumber);
                        }
                        else if (multiCommContract.ContractELAndGN[1].CommercializationTypeCode == Resources.utilities.CommercializationTypeCode_GN && strType == "GN")
                        {
                            rdbtnSelectedType.Items.FindByValue(Resources.utilities.CommercializationTypeCode_GN).Selected =
                                true;
                            contract =
                                GetContractsInfo.GetContractByContractIDAndClientID(
                                    strClientID,
                                    multiCommContract.ContractELAndGN[1].ContractNumber);
                        }
                    }



                    // A lookup that returned null, or a multi-commercialisation record with no
                    // matching member, sends the user to P404 instead of filling the page.
                    if (contract != null)
                    {
                        SetupClientContract();
                    }
                    else
                    {
                        Response.Redirect("~/Pages/P404");
                    }
                }
            }
            else
            {
                Response.Redirect("~/Pages/Login");
            }
        }

        /// <summary>
        /// Reloads the page with the chosen type as the bare query string that Page_Load reads on
        /// its first load; a selected value other than EL or GN does nothing.
        /// </summary>
        protected void rdbtnSelectedType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rdbtnSelectedType.SelectedValue.Trim().ToUpper() == "EL")
            {
                //Setting EL contract
                Response.Redirect("~/Pages/Contract?EL");
            }
            else if (rdbtnSelectedType.SelectedValue.Trim().ToUpper() == "GN")
            {
                //Setting GN contract
                Response.Redirect("~/Pages/Contract?GN");
            }
        }
        #endregion

        #region WebMethod

        /// <summary>
        /// Static page method with no page instance, so client and contract come only from session,
        /// while the three arguments come straight from the caller.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static CalreRio.Portals.Data.Helpers.Constants.ResultWeb ChangeNIB(string txtTitCntBanc, string txtEntidadeBanc, string txtNIB)
        {
            var resultWeb = new CalreRio.Portals.Data.Helpers.Constants.ResultWeb();

            string strClientID = System.Web.HttpContext.Current.Session["ClientID"] as string;
            string strSelectedContractNumber = System.Web.HttpContext.Current.Session["SelectedContract"] as string;

            if (strClientID != null)
            {
                //Multicontract perform a different operation
                string strMCType = "";
                // Multi-commercialisation records drop the "mc|" prefix and send type "2" as the
                // last command field; single contracts send "1".
                if (!string.IsNullOrEmpty(strSelectedContractNumber) && strSelectedContractNumber.StartsWith("mc|"))
                {
                    if (strSelectedContractNumber.StartsWith("mc|"))
                    {
                        strSelectedContractNumber = strSelectedContractNumber.Remove(0, 3);
                    }

                    strMCType = "2";
                }
                else
                {
                    strMCType = "1";
                }


                // The new number must pass the mod-97 check first; an invalid number gets
                // nib_wrong, while a missing session or a failed FalaNavision call both get
                // ped_nib_wrong.
                if (ValidateNib(txtNIB))
                {
                    // A number that passed ValidateNib holds no semicolon, since any character
                    // other than a letter or digit makes the check fail.
                    var newNib = txtNIB.Replace(" ", "");

                    // Fields are joined with ';' in the order ALTERANIB, contract number, number,
                    // account holder, bank entity, type. The two free-text fields go through
                    // StripSeparator so they cannot add or shift fields.
                    if (NAVFunctions.FalaNavision("ALTERANIB;" + strSelectedContractNumber + ";" + newNib + ";" + StripSeparator(txtTitCntBanc) + ";" + StripSeparator(txtEntidadeBanc) + ";" + strMCType))
                    {
                        resultWeb.Result = true;
                        resultWeb.Content = Resources.utilities.nib_succ;
                    }
                    else
                    {
                        resultWeb.Result = false;
                        resultWeb.Content = Resources.utilities.ped_nib_wrong;
                    }
                }
                else
                {
                    resultWeb.Result = false;
                    resultWeb.Content = Resources.utilities.nib_wrong;
                }
            }
            else
            {
                resultWeb.Result = false;
                resultWeb.Content = Resources.utilities.ped_nib_wrong;
            }

            return resultWeb;
        }

        /// <summary>
        /// Removes every ';' so a value stays one command field; null stays null, and ChangeNIB's
        /// string concatenation then treats it as empty.
        /// </summary>
        private static string StripSeparator(string value)
        {
            return value == null ? null : value.Replace(";", string.Empty);
        }


        /// <summary>
        /// Mod-97 check as used for IBAN: the first four characters move to the end, each letter
        /// becomes a two-digit number, digits stay, and the digit string must leave remainder 1
        /// when divided by 97. Any exception, such as from null input, fewer than four characters
        /// or a character that is neither letter nor digit, yields false.
        /// </summary>
        public static bool ValidateNib(string pNib)
        {
            try
            {
                // The pattern is anchored only at the start, so it tests the first character
                // alone; the other characters are checked by the parsing below.
                if (System.Text.RegularExpressions.Regex.IsMatch(pNib, "^[A-Z0-9]"))
                {
                    pNib = pNib.Replace(" ", string.Empty);
                    // Example: "1234AB" becomes "AB1234", and with A as 10 and B as 11 the digit
                    // string is "10111234".
                    var parte1 = pNib.Substring(4, pNib.Length - 4) + pNib.Substring(0, 4);
                    // 'A' has code 65, so subtracting 55 maps A to 10 and Z to 35.
                    int asciiShift = 55;
                    var sb = new System.Text.StringBuilder();
                    foreach (char c in parte1)
                    {
                        int v;
                        if (Char.IsLetter(c))
                            v = c - asciiShift;
                        else
                            v = int.Parse(c.ToString());

                        sb.Append(v);
                    }
                    string checkSumString = sb.ToString();
                    // The digit string is too long for any integer type, so the remainder is built
                    // one digit at a time as (checksum * 10 + digit) % 97. Because checksum stays
                    // below 97, no step exceeds 979 and none can overflow. Example: "10111234"
                    // goes 1, 10, 4, 41, 23, 38, 92, 51, so it fails.
                    int checksum = int.Parse(checkSumString.Substring(0, 1));
                    for (int i = 1; i < checkSumString.Length; ++i)
                    {
                        int v = int.Parse(checkSumString.Substring(i, 1));
                        checksum *= 10;
                        checksum += v;
                        checksum %= 97;
                    }
                    return checksum == 1;
                }
                return false;

            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion


        #region private methods
        /// <summary>
        /// Called only on the first load with a non-null contract. It fills the value literals from
        /// contract, then SetChangesForMultiContract overwrites client and payment fields with the
        /// shared record, and finally SetChangesForNaturalGas adjusts fields and visibility by
        /// commodity; later steps win, so the order matters.
        /// </summary>
        private void SetupClientContract()
        {
            ltrClientName.Text = contract.ClientName;
            ltrClientAdress.Text = contract.ClientAddress;
            ltrClientVAT.Text = contract.ClientVAT;
            ltrClientEmail.Text = contract.ClientEmail;
            ltrClientPhone.Text = contract.ClientPhone;
            ltrAddressCorres.Text = contract.CorrespondenceAddress;
            // Only the exact string "1" shows yes; any other value shows no.
            ltrFactElect.Text = contract.ElectronicInvoice.Equals("1") ? Resources.utilities.yes : Resources.utilities.no;
            ltrFormPag.Text = contract.PaymentMethodCode;
            ltrIABNNIB.Text = contract.NIB;
            ltrCPE.Text = contract.NLocalConsCPE;
            ltrNContract.Text = contract.ContractNumber;
            // A null State shows inactive, and only a value equal to 1 shows active.
            ltrState.Text = !contract.State.HasValue
                                ? Resources.utilities.inactive
                                : contract.State.Equals(1) ? Resources.utilities.active : Resources.utilities.inactive;
            ltrInitialDate.Text = contract.InitialTime.Value.ToString("dd/MM/yyyy");

            ltrTariff.Text = contract.Tariff;
            // TariffType 0 and 1 map to resource texts; any other value leaves the literal as the
            // markup set it, and ELES contracts get this text replaced later.
            if (contract.TariffType != null)
            {
                if (contract.TariffType == 0)
                {
                    ltrTariffType.Text = Resources.utilities.tariff_type_n;
                }
                else if (contract.TariffType == 1)
                {
                    ltrTariffType.Text = Resources.utilities.tariff_type_s;
                }
            }

            // Codes 0 to 5 each map to one resource text; any other code leaves the literal
            // unchanged.
            if (contract.CycleType != null)
            {
                if (contract.CycleType == 1)
                {
                    ltrCicleType.Text = Resources.utilities.cycle_type_d;
                }
                else if (contract.CycleType == 2)
                {
                    ltrCicleType.Text = Resources.utilities.cycle_type_s;
                }
                else if (contract.CycleType == 3)
                {
                    ltrCicleType.Text = Resources.utilities.cycle_type_WO;
                }
                else if (contract.CycleType == 4)
                {
                    ltrCicleType.Text = Resources.utilities.cycle_type_WWH;
                }
                else if (contract.CycleType == 5)
                {
                    ltrCicleType.Text = Resources.utilities.cycle_type_WOWH;
                }
                else if (contract.CycleType == 0 || string.IsNullOrEmpty(Convert.ToString(contract.CycleType)))
                {
                    ltrCicleType.Text = Resources.utilities.cycle_type_WDC;
                }
            }

            ltrTitle_CycleType.Visible = true;
            // Hidden again by SetChangesForMultiContract for multi-commercialisation records,
            // which runs after this.
            ltrNContract.Visible = true;
            ltrCommunicationtype.Text = contract.CommunicationTypeDesc;

            if (isMultiContract)
            {
                SetChangesForMultiContract();
            }

            SetChangesForNaturalGas();
        }

        /// <summary>
        /// Branches on the type code compared trimmed and upper-cased; an empty code counts as
        /// electricity, and a code matching none of the four branches leaves the page as
        /// SetupClientContract left it.
        /// </summary>
        private void SetChangesForNaturalGas()
        {
            if (contract.CommercializationTypeCode.Trim().ToUpper() == Resources.utilities.CommercializationTypeCode_EL || contract.CommercializationTypeCode.Trim().ToUpper() == string.Empty)
            {
                // Electricity shows voltage code and contracted output and keeps the cycle and
                // tension sections visible.
                consumptionProfileDetails.Visible = true;
                ltrTensionLevel.Text = contract.VoltageCode;
                ltrContractPot.Text = contract.ContractedOutput;

                cicleTypeDetails.Visible = true;
                TensionLevelDetails.Visible = true;

                ContractDetailsTitle.Text = Resources.utilities.contrac_ + Resources.utilities._electricity;
            }
            else if (contract.CommercializationTypeCode.Trim().ToUpper() == Resources.utilities.CommercializationTypeCode_GN)
            {
                consumptionProfileDetails.Visible = true;
                // Gas shows the pressure code with a fixed " mbar" suffix and the consumption
                // profile in place of contracted power.
                ltrTensionLevel.Text = contract.PressureCode + " mbar";
                ltrContractPot.Text = contract.ConsumptionProfile;

                cicleTypeDetails.Visible = false;
                TensionLevelDetails.Visible = true;

                ContractDetailsTitle.Text = Resources.utilities.contrac_ + Resources.utilities._natural_gas;
                // The communication type section is hidden for gas, propane and ELES contracts;
                // only electricity leaves it as the markup set it.
                contractCommunicationType.Visible = false;
            }
            else if (contract.CommercializationTypeCode.Trim().ToUpper() == Resources.utilities.CommercializationTypeCode_GP)
            {
                // When a comma is present only the part before the first one is kept, so "37,5"
                // becomes "37" plus a space and the gp_unit text. A code without a comma is shown
                // as given, with no unit.
                ltrTensionLevel.Text = contract.PressureCode.Contains(',')
                    ? contract.PressureCode.Split(',')[0] + " " + Resources.utilities.gp_unit
                    : contract.PressureCode;
                ltrContractPot.Text = contract.ConsumptionProfile;

                cicleTypeDetails.Visible = false;
                consumptionProfileDetails.Visible = false;
                TensionLevelDetails.Visible = true;

                ContractDetailsTitle.Text = Resources.utilities.contrac_ + Resources.utilities._propane_gas;
                contractCommunicationType.Visible = false;
            }
            else if (contract.CommercializationTypeCode.Trim().ToUpper() == Resources.utilities.CommercializationTypeCode_ELES)
            {
                StringBuilder sbEnergContractdPotential = new StringBuilder();
                // Each nonzero period power is parsed with Portuguese culture (comma decimal),
                // then cut to at most its first 6 characters. Example: "6,9000" gives
                // "P1: 6,9000 Kw". The trailing ", " is then trimmed.
                if (!string.IsNullOrEmpty(contract.Energy1ContractedOuput) && Convert.ToDecimal(contract.Energy1ContractedOuput, new System.Globalization.CultureInfo("pt-PT")) != 0)
                    sbEnergContractdPotential.Append("P1: " + contract.Energy1ContractedOuput.Substring(0, Math.Min(6, contract.Energy1ContractedOuput.Length)) + " Kw, ");
                // Each of the six periods is tested on its own, so periods with zero or empty
                // values leave no gap in the numbering of those shown.
                if (!string.IsNullOrEmpty(contract.Energy2ContractedOuput) && Convert.ToDecimal(contract.Energy2ContractedOuput, new System.Globalization.CultureInfo("pt-PT")) != 0)
                    sbEnergContractdPotential.Append("P2: " + contract.Energy2ContractedOuput.Substring(0, Math.Min(6, contract.Energy2ContractedOuput.Length)) + " Kw, ");
                if (!string.IsNullOrEmpty(contract.Energy3ContractedOuput) && Convert.ToDecimal(contract.Energy3ContractedOuput, new System.Globalization.CultureInfo("pt-PT")) != 0)
                    sbEnergContractdPotential.Append("P3: " + contract.Energy3ContractedOuput.Substring(0, Math.Min(6, contract.Energy3ContractedOuput.Length)) + " Kw, ");
                if (!string.IsNullOrEmpty(contract.Energy4ContractedOuput) && Convert.ToDecimal(contract.Energy4ContractedOuput, new System.Globalization.CultureInfo("pt-PT")) != 0)
                    sbEnergContractdPotential.Append("P4: " + contract.Energy4ContractedOuput.Substring(0, Math.Min(6, contract.Energy4ContractedOuput.Length)) + " Kw, ");
                if (!string.IsNullOrEmpty(contract.Energy5ContractedOuput) && Convert.ToDecimal(contract.Energy5ContractedOuput, new System.Globalization.CultureInfo("pt-PT")) != 0)
                    sbEnergContractdPotential.Append("P5: " + contract.Energy5ContractedOuput.Substring(0, Math.Min(6, contract.Energy5ContractedOuput.Length)) + " Kw, ");
                if (!string.IsNullOrEmpty(contract.Energy6ContractedOuput) && Convert.ToDecimal(contract.Energy6ContractedOuput, new System.Globalization.CultureInfo("pt-PT")) != 0)
                    sbEnergContractdPotential.Append("P6: " + contract.Energy6ContractedOuput.Substring(0, Math.Min(6, contract.Energy6ContractedOuput.Length)) + " Kw, ");
                // Trim must come first, because the string ends in ", " and TrimEnd(',') alone
                // would stop at the space. Example: "P1: 6,9000 Kw, P3: 3,45 Kw, " becomes "P1:
                // 6,9000 Kw, P3: 3,45 Kw". If every period is empty or zero, the literal ends up
                // empty.
                ltrContractPot.Text = sbEnergContractdPotential.ToString().Trim().TrimEnd(',').Trim();

                ContractDetailsTitle.Text = Resources.utilities.contrac_ + Resources.utilities._electricity;
                // Replaces the tariff type text chosen from TariffType in SetupClientContract.
                ltrTariffType.Text = contract.NATTarifDescription;

                cicleTypeDetails.Visible = false;
                TensionLevelDetails.Visible = false;
                contractCommunicationType.Visible = false;
            }
           
        }

        /// <summary>
        /// Runs after the single-contract fill, so these values from the shared record replace
        /// those taken from contract. The contract number is hidden, and the supply address still
        /// comes from the selected member contract.
        /// </summary>
        private void SetChangesForMultiContract()
        {
            ltrAddressCorres.Text = multiCommContract.CorrespondenceAddress;
            ltrFactElect.Text = multiCommContract.ElectronicInvoice.Equals("1") ? Resources.utilities.yes : Resources.utilities.no;
            ltrFormPag.Text = multiCommContract.PaymentMethodCode;
            ltrIABNNIB.Text = multiCommContract.NIB;

            ltrTitle_Contract.Visible = false;
            ltrNContract.Visible = false;

            ltrClientName.Text = multiCommContract.ClientName;
            ltrClientAdress.Text = multiCommContract.ClientAddress;
            ltrClientVAT.Text = multiCommContract.ClientVAT;
            ltrClientEmail.Text = multiCommContract.ClientEmail;
            ltrClientPhone.Text = multiCommContract.ClientPhone;

            // This title text is replaced during PreRender, which runs after Load, by
            // TranslatePage's localized string.
            ltrTitle_ConsumptionLocalAddress.Text = Resources.utilities.consumptionLocal_address;
            ltrConsumptionLocalAddress.Text = contract.SupplyAddress;
            ltrTitle_ConsumptionLocalAddress.Visible = true;
            ltrConsumptionLocalAddress.Visible = true;
            liConsumptionLocal.Visible = true;
        }

        #endregion

        #region Resource Manager

        /// <summary>
        /// Runs after Load and any postback events, so culture and resource manager are replaced
        /// just before TranslatePage uses them. SetupBars receives the same per-request state that
        /// Page_Load loaded.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            var cultureInfo = GetCultureInfo();
            ci = cultureInfo.Item1;
            rm = cultureInfo.Item2;

            TranslatePage();

            SetupBars(strClientID, contract, multiCommContract, isMultiContract, 2);

            // The TopBar control is looked up on the master page by ID, and SetLanguageMenu is
            // called on it every request.
            TopBar tb = Master.FindControl("TopBar") as TopBar;
            tb.SetLanguageMenu();
        }

        /// <summary>
        /// Writes every localized title using rm in culture ci. It needs a non-null contract, since
        /// it reads the type code, and a radio list of at least two items.
        /// </summary>
        private void TranslatePage()
        {
            //Resource data
            ltrTitle_GeneralInfoPerson.Text = rm.GetString("general_info_person", ci);
            ltrTitle_VAT.Text = rm.GetString("vat_number", ci);
            ltrTitle_Address.Text = rm.GetString("address", ci);
            ltrTitle_Phone.Text = rm.GetString("phone", ci);
            ltrTitle_Email.Text = rm.GetString("email", ci);

            ltrTitle_ShippingAndPayment.Text = rm.GetString("env_pag", ci);
            ltrTitle_CorresAddress.Text = rm.GetString("corres_address", ci);
            ltrTitle_ElectronicFactura.Text = rm.GetString("elect_fact", ci);
            ltrTitle_PayMode.Text = rm.GetString("pay_mode", ci);
            ltrTitle_IBAN.Text = rm.GetString("iban", ci);
            ltrTitleIbanChange.Text = rm.GetString("change", ci);

            ltrTitle_Contract.Text = rm.GetString("ncontrato", ci);
            ltrTitle_State.Text = rm.GetString("state", ci);
            ltrTitle_InitialDate.Text = rm.GetString("initialDate", ci);
            ltrTitle_ConsumptionLocalAddress.Text = rm.GetString("consumptionLocal_address", ci);

            ltrTitle_Tariff.Text = rm.GetString("tariff", ci);
            ltrTitle_TariffType.Text = rm.GetString("tarifftype", ci);

            ltrTitle_CycleType.Text = rm.GetString("cicletype", ci);

            // change NIB
            ltrTitleChangeNIB.Text = rm.GetString("change_nib", ci);
            lblLastReadInfo.Text = rm.GetString("tit_cont_banc", ci);
            lblEnityBank.Text = rm.GetString("ent_banc", ci);
            lblNIB.Text = rm.GetString("nib", ci);
            ltrBtnSend.Text = rm.GetString("send", ci);

            // Item order is fixed: the first item is labelled electricity, the second natural gas.
            rdbtnSelectedType.Items[0].Text = rm.GetString("_electricity", ci);
            rdbtnSelectedType.Items[1].Text = rm.GetString("_natural_gas", ci);

            // Same type-code branching as SetChangesForNaturalGas, here choosing title keys: ELES
            // reuses the electricity titles, and GP reuses the gas titles but labels the supply
            // point with local_consumption.
            if (contract.CommercializationTypeCode.Trim().ToUpper() == Resources.utilities.CommercializationTypeCode_EL || contract.CommercializationTypeCode.Trim().ToUpper() == string.Empty)
            {
                ltrTitle_TensionLevel.Text = rm.GetString("tensionLevelTitle_EL", ci);
                ltrTitle_ContractPot.Text = rm.GetString("contracPotTitle_EL", ci);
                ltrTitle_CPE.Text = rm.GetString("cpe", ci);
            }
            else if (contract.CommercializationTypeCode.Trim().ToUpper() == Resources.utilities.CommercializationTypeCode_GN)
            {
                ltrTitle_TensionLevel.Text = rm.GetString("tensionLevelTitle_GN", ci);
                ltrTitle_ContractPot.Text = rm.GetString("contracPotTitle_GN", ci);
                ltrTitle_CPE.Text = rm.GetString("cui", ci);
            }
            else if (contract.CommercializationTypeCode.Trim().ToUpper() == Resources.utilities.CommercializationTypeCode_GP)
            {
                ltrTitle_TensionLevel.Text = rm.GetString("tensionLevelTitle_GN", ci);
                ltrTitle_ContractPot.Text = rm.GetString("contracPotTitle_GN", ci);

                ltrTitle_CPE.Text = rm.GetString("local_consumption", ci);
            }
            else if (contract.CommercializationTypeCode.Trim().ToUpper() == Resources.utilities.CommercializationTypeCode_ELES)
            {
                ltrTitle_TensionLevel.Text = rm.GetString("tensionLevelTitle_EL", ci);
                ltrTitle_ContractPot.Text = rm.GetString("contracPotTitle_EL", ci);
                ltrTitle_CPE.Text = rm.GetString("cpe", ci);
            }


            // The hidden field carries a localized message for the page's client script rather
            // than visible text.
            hdn_change_password_field_all.Value = rm.GetString("change_password_field_all", ci);
            ltrTitle_Communicationtype.Text = rm.GetString("CommunicationType", ci);

        }

        #endregion

        #region WebMethod
        /// <summary>
        /// Stores the chosen language and resource name in session for later requests, as given and
        /// without checks.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static void UpdateLanguageSelection(string setLanguage, string setResource)
        {
            System.Web.HttpContext.Current.Session["SelectedLanguage"] = setLanguage;
            System.Web.HttpContext.Current.Session["SelectedLanguageResource"] = setResource;
        }

        #endregion
    }
}
