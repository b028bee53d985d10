/*
 * Base page for the portal that sets the browser title and fills the shared master-page bars.
 * OnInit looks up the request's file path in a PagesInfoList and builds the title from the
 * matching entry plus the project name. SetupBars loads the client's contracts and relabels the
 * multi-commodity ones. It then passes the chosen contract, the contract list and the session
 * client to the TopBar control, and marks the active tab on the Menu control. GetCultureInfo reads
 * the session language, with fallbacks.
 */
using CalreRio.Portals.Clients.Controls;
using CalreRio.Portals.Data.DataTypes;
using CalreRio.Portals.Data.GetData;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Web.UI;

namespace CalreRio.Portals.Clients.App_Code
{
    public class BasicPage : System.Web.UI.Page
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            string pageTitle = string.Empty;

            var pageInfo = new PagesInfoList();

            // The match is exact string equality on Request.FilePath, so case and path form must
            // agree; with no match the title part stays empty.
            var pageDetails = pageInfo.PagesList.FirstOrDefault
                (x => x.FilePath == Request.FilePath);

            if (pageDetails != null)
            {
                var pageAccessLevel = pageDetails.PageAccessLevel;
                pageTitle = pageDetails.Title;
            }

            // Example: title "Invoices" gives "Invoices - " followed by the project name; an empty
            // title gives the project name alone, with no separator.
            Title = pageTitle
                            + (!string.IsNullOrEmpty(pageTitle) ? " - " : string.Empty)
                            + CalreRio.Portals.Clients.Resources.utilities.project_name;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
        }

        public void SetupBars(string strClientID,
            ContractsBean contract,
            MultiCommContractBean multiCommContract,
            bool isMultiContract,
            int menuIndex,
            System.Globalization.CultureInfo cultureInfo = null, 
            System.Resources.ResourceManager rManager = null)
        {
            List<ContractsBean> lstContracts = GetContractsInfo.GetContractsByClientID(strClientID);

            // Requires the master page to hold controls with IDs TopBar and MenuBar; otherwise
            // FindControl with as yields null and the later calls on it throw.
            TopBar topBar = Master.FindControl("TopBar") as TopBar;

            List<ContractsBean> lstLeters = new List<ContractsBean>();

            // Whether the loop's current "mc|" contract has both parts.
            bool isValidMultiContract = true;

            foreach (ContractsBean cb in lstContracts)
            {
                // Multi-commodity entries carry the prefix "mc|", and Remove(0, 3) strips it, so
                // "mc|123" is looked up as "123".
                if (cb.ContractNumber.StartsWith("mc|"))
                {
                    MultiCommContractBean mccb = GetContractsInfo.GetContractByMultiContractID(strClientID, cb.ContractNumber.Remove(0, 3));

                    // A multi-contract with fewer than two parts is skipped and never reaches the
                    // list, since the code below reads indexes 0 and 1.
                    isValidMultiContract = mccb.ContractELAndGN.Count >= 2;

                    if (!isValidMultiContract)
                        continue;

                    lstLeters.Add(cb);

                    // The first part's code picks the cpe or cui label for SupplyAddress and the
                    // second part's code does the same for NLocalConsCPE, giving the label, a
                    // colon and the point number; a code that is neither EL nor GN leaves the
                    // field unchanged.
                    if (mccb.ContractELAndGN[0].CommercializationTypeCode == CalreRio.Portals.Clients.Resources.utilities.CommercializationTypeCode_EL)
                    {
                        cb.SupplyAddress = CalreRio.Portals.Clients.Resources.utilities.cpe + ":" + mccb.ContractELAndGN[0].NLocalConsCPE;
                    }
                    else if (mccb.ContractELAndGN[0].CommercializationTypeCode == CalreRio.Portals.Clients.Resources.utilities.CommercializationTypeCode_GN)
                    {
                        cb.SupplyAddress = CalreRio.Portals.Clients.Resources.utilities.cui + ":" + mccb.ContractELAndGN[0].NLocalConsCPE;
                    }

                    if (mccb.ContractELAndGN[1].CommercializationTypeCode == CalreRio.Portals.Clients.Resources.utilities.CommercializationTypeCode_EL)
                    {
                        cb.NLocalConsCPE = CalreRio.Portals.Clients.Resources.utilities.cpe + ":" + mccb.ContractELAndGN[1].NLocalConsCPE;
                    }
                    else if (mccb.ContractELAndGN[1].CommercializationTypeCode == CalreRio.Portals.Clients.Resources.utilities.CommercializationTypeCode_GN)
                    {
                        cb.NLocalConsCPE = CalreRio.Portals.Clients.Resources.utilities.cui + ":" + mccb.ContractELAndGN[1].NLocalConsCPE;
                    }
                }
                else
                {
                    lstLeters.Add(cb);
                }
            }

            // The multi-contract header is used only when the flag is set and a bean is given.
            // With the flag set but a null bean, the single contract is used instead; a
            // multi-contract with fewer than two parts leaves the header unset.
            if (isMultiContract && multiCommContract != null)
            {
                if (multiCommContract.ContractELAndGN.Count >= 2)
                {
                    topBar.SetupMultiContract(multiCommContract);
                }
            }
            else
            {
                if (contract != null)
                {
                    topBar.SetupContract(contract);
                }
            }

            topBar.SetupContracts(lstLeters);

            // Expects a ClientBean in session under "Client"; its name goes to the top bar.
            ClientBean cliObj = Session["Client"] as ClientBean;
            topBar.SetupUser(cliObj.ClientName, strClientID);

            Menu menuBar = Master.FindControl("MenuBar") as Menu;
            menuBar.SetupMenu(menuIndex);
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

            // Missing or empty session values fall back to pt-PT and the utilities resource set; a
            // culture name the runtime doesn't know makes the CultureInfo constructor throw.
            if (string.IsNullOrEmpty(sLanguageValue))
                sLanguageValue = "pt-PT";
            if (string.IsNullOrEmpty(sLanguageResource))
                sLanguageResource = "utilities";

            CultureInfo cultureInfo = new CultureInfo(sLanguageValue);
            // The base name is "Resources." plus the set name, e.g. "Resources.utilities",
            // resolved in the App_GlobalResources assembly.
            ResourceManager resource = new ResourceManager("Resources." + sLanguageResource, System.Reflection.Assembly.Load("App_GlobalResources"));

            return Tuple.Create(cultureInfo, resource);
        }
        #endregion
    }
}
