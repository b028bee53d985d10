/*
 * Page extension methods that keep login state in session. A non-null client ID means logged in,
 * AuthenticateUser fills the session after a successful login, and LogOutUser clears the client ID
 * and contract list.
 */
using CalreRio.Portals.Data.Account;
using CalreRio.Portals.Data.DataTypes;
using CalreRio.Portals.Data.GetData;
using CalreRio.Portals.Data.Helpers;
using System.Collections.Generic;

namespace CalreRio.Portals.Clients.App_Code
{
    public static class PortalAuthentication
    {
        public static bool IsUserAuthenticated(this System.Web.UI.Page page)
        {
            return page.Session[Constants.Session.ClientID] != null;
        }

        public static List<ContractsBean> ListContracts(this System.Web.UI.Page page)
        {
            return page.Session[Constants.Session.List_Contracts] as List<ContractsBean>;
        }

        /// <summary>
        /// Returns null in two cases: a failed login, which leaves errorValue as it was, or a
        /// client with no contracts, which sets errorValue to 1 and writes nothing to session.
        /// </summary>
        public static ClientBean AuthenticateUser(this System.Web.UI.Page page, string ClientID, string Password, ref int errorValue)
        {
            var currentClient = DoLogin.Login(ClientID, Password);

            if (currentClient != null)
            {
                var lstContracts = GetContractsInfo.GetContractsByClientID(currentClient.ClientID);

                bool hasDifferentContract = false;

                if (lstContracts != null && lstContracts.Count > 0)
                {
                    string selType = string.Empty;

                    int counter = 0;
                    // Compares each commercialization type code to the first, ignoring case, and
                    // stops at the first difference; e.g. EL, el, GN sets the flag on the third.
                    foreach (ContractsBean cb in lstContracts)
                    {
                        if (counter == 0)
                            selType = cb.CommercializationTypeCode;
                        else
                        {
                            if (selType.ToUpper() != cb.CommercializationTypeCode.ToUpper())
                            {
                                hasDifferentContract = true;
                                break;
                            }
                        }

                        counter++;
                    }

                    page.Session[Portals.Data.Helpers.Constants.Session.List_Contracts] = lstContracts;
                    page.Session[Portals.Data.Helpers.Constants.Session.ClientID] = currentClient.ClientID;
                    page.Session[Portals.Data.Helpers.Constants.Session.Contract] = currentClient;
                    // The first contract in the list becomes the selected one.
                    page.Session[Portals.Data.Helpers.Constants.Session.SelectedContract] = lstContracts[0].ContractNumber;

                    page.Session[Constants.Session.Has_Different_Contracts] = hasDifferentContract;

                    return currentClient;
                }
                else
                    errorValue = 1;
            }

            return null;
        }

        public static void LogOutUser(this System.Web.UI.Page page)
        {
            // Only these two keys are cleared; the other values written at login stay in session.
            page.Session[Constants.Session.List_Contracts] = null;
            page.Session[Constants.Session.ClientID] = null;
        }
    }
}
