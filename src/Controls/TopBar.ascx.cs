/*
 * Header control that shows the selected contract, the client's name and number, a contract list,
 * account links and a language selector. SetupContract or SetupMultiContract fills the contract
 * literals, SetupContracts binds the list repeater, and SetupUser fills the client literals;
 * BasicPage.SetupBars calls them in that order. SetLanguageMenu reads the languages from
 * Language.xml and keeps the chosen one in session. GetCultureInfo picks it up at PreRender to
 * localize the account links.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Linq;
using CalreRio.Portals.Clients.App_Code;
using CalreRio.Portals.Data.DataTypes;
using CalreRio.Portals.Data.GetData;
using CalreRio.Portals.Data.Helpers;

namespace CalreRio.Portals.Clients.Controls
{
    public partial class TopBar : System.Web.UI.UserControl
    {
        #region CONSTANTS
        /// <summary>
        /// Each request's top bar holds its own; PreRender sets them to the session's language.
        /// </summary>
        public CultureInfo ci = new CultureInfo("pt-PT");
        /// <summary>
        /// Resolves the "Resources.utilities" set from the App_GlobalResources assembly until
        /// PreRender swaps it.
        /// </summary>
        public ResourceManager rm = new ResourceManager("Resources.utilities", System.Reflection.Assembly.Load("App_GlobalResources"));
        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void lnkChangePassword_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Pages/Change-Password");
        }

        protected void lnkSignOut_Click(object sender, EventArgs e)
        {
            // Session.Clear empties the session and Abandon ends it; LogOutUser then nulls the
            // client ID and contract list keys before the redirect to the login page.
            Session.Clear();
            Session.Abandon();

            PortalAuthentication.LogOutUser(Page);

            Response.Redirect("~/Pages/Login");
        }

        public void SetupContracts(List<ContractsBean> lstContracts)
        {
            // Binds the contract beans as given; multi-commodity entries arrive already relabelled
            // by BasicPage.SetupBars.
            rptContracts.DataSource = lstContracts;
            rptContracts.DataBind();
        }

        public void SetupContract(ContractsBean contract)
        {
            string supplyAddress = contract.SupplyAddress;

            // Addresses over 60 characters are cut to 60 and given "...", so a 75-character
            // address shows as 63 characters.
            if (supplyAddress.Length > 60)
                supplyAddress = supplyAddress.Substring(0, 60) + "...";

            ltrContractAddress.Text = supplyAddress;

            // Multi-contract numbers drop their "mc|" prefix for display, e.g. "mc|123" shows
            // "123".
            if (contract.ContractNumber.StartsWith("mc|"))
            {
                ltrContractNumber.Text = contract.ContractNumber.Remove(0, 3);
            }
            else
            {
                ltrContractNumber.Text = contract.ContractNumber;
            }

            ltrContractNLocalCons.Text = contract.NLocalConsCPE;
        }

        /// <summary>
        /// Needs at least two entries in ContractELAndGN, since indexes 0 and 1 are read; SetupBars
        /// checks this before calling. The first part's point goes into the address literal and the
        /// second's into the NLocalCons literal, each labelled cpe for EL or cui for GN; any other
        /// code leaves that literal unchanged.
        /// </summary>
        public void SetupMultiContract(MultiCommContractBean multiCommContract)
        {
            if (multiCommContract.MultiContractNumber.StartsWith("mc|"))
            {
                ltrContractNumber.Text = multiCommContract.MultiContractNumber.Remove(0, 3);
            }
            else
            {
                ltrContractNumber.Text = multiCommContract.MultiContractNumber;
            }

            if (multiCommContract.ContractELAndGN[0].CommercializationTypeCode == CalreRio.Portals.Clients.Resources.utilities.CommercializationTypeCode_EL)
            {
                ltrContractAddress.Text = CalreRio.Portals.Clients.Resources.utilities.cpe + ":" + multiCommContract.ContractELAndGN[0].NLocalConsCPE;
            }
            else if (multiCommContract.ContractELAndGN[0].CommercializationTypeCode == CalreRio.Portals.Clients.Resources.utilities.CommercializationTypeCode_GN)
            {
                ltrContractAddress.Text = CalreRio.Portals.Clients.Resources.utilities.cui + ":" + multiCommContract.ContractELAndGN[0].NLocalConsCPE;
            }

            if (multiCommContract.ContractELAndGN[1].CommercializationTypeCode == CalreRio.Portals.Clients.Resources.utilities.CommercializationTypeCode_EL)
            {
                ltrContractNLocalCons.Text = CalreRio.Portals.Clients.Resources.utilities.cpe + ":" + multiCommContract.ContractELAndGN[1].NLocalConsCPE;
            }
            else if (multiCommContract.ContractELAndGN[1].CommercializationTypeCode == CalreRio.Portals.Clients.Resources.utilities.CommercializationTypeCode_GN)
            {
                ltrContractNLocalCons.Text = CalreRio.Portals.Clients.Resources.utilities.cui + ":" + multiCommContract.ContractELAndGN[1].NLocalConsCPE;
            }
        }

        public void SetupUser(string clientName, string clientID)
        {
            // Same 60-character cut as the supply address.
            if (clientName.Length > 60)
                clientName = clientName.Substring(0, 60) + "...";
            
            ltrUserName.Text = clientName;
            ltrUserID.Text = clientID;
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

        /// <summary>
        /// Reads the session language at PreRender, after the event handlers, so a language set
        /// earlier in the same request already applies.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            var cultureInfo = GetCultureInfo();
            ci = cultureInfo.Item1;
            rm = cultureInfo.Item2;

            TranslatePage();
        }

        public void SetLanguageMenu()
        {
            string selectedLanguage = Session["SelectedLanguage"] as string;

            string selectedLanguageImage = "";
            string selectedLanguageText = "";
            string selectedLanguageValue = "";

            // Language.xml is mapped from the site root and passed to
            // GetLanguageInfo.GetLanguageList together with an image file name.
            string sLanguagePath = Server.MapPath(string.Format("/Language.xml"));

            var languageList = GetLanguageInfo.GetLanguageList(sLanguagePath, "EmptyFlagTheme.png");

            // With no language in session, the first entry of the file becomes the default, and
            // its value and resource set are stored for GetCultureInfo.
            if (string.IsNullOrEmpty(selectedLanguage))
            {
                selectedLanguageImage = languageList[0].ImgURL;
                selectedLanguageText = languageList[0].Text;
                selectedLanguageValue = languageList[0].Value;

                Session["SelectedLanguage"] = languageList[0].Value;
                Session["SelectedLanguageResource"] = languageList[0].Resource;
            }
            else
            {
                // Looks for the entry whose value equals the session language; if none matches,
                // the image, text and value stay empty.
                foreach (var lang in languageList)
                {
                    if (lang.Value == selectedLanguage)
                    {
                        selectedLanguageImage = lang.ImgURL;
                        selectedLanguageText = lang.Text;
                        selectedLanguageValue = lang.Value;

                        break;
                    }
                }
            }

            imgCountryFlag.Src = selectedLanguageImage;
            ltrCountry.Text = selectedLanguageText;

            // Stores the chosen value under the Constants.Session.SelectedLanguage key, or an
            // empty string when no entry matched.
            Session[CalreRio.Portals.Data.Helpers.Constants.Session.SelectedLanguage] = selectedLanguageValue;

            // The full list is bound, so the selector shows every language from the file.
            rptSelectLanguage.DataSource = languageList;
            rptSelectLanguage.DataBind();
        }

        #region TRANSLATE
        private void TranslatePage()
        {
            // The keys "change_password" and "logout" are looked up in the culture set at
            // PreRender.
            ltrChangePassword.Text = rm.GetString("change_password", ci);
            ltrLogOut.Text = rm.GetString("logout", ci);
        }
        #endregion
    }
}
