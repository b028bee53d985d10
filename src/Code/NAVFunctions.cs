/*
 * Calls the FxPortais operation of a SOAP web service using admin credentials from the web.config
 * app settings, and reports success as a bool. Both overloads read the service URL, user name and
 * domain, pass the stored password through GenericMethods.Decrypt, and send "BD" plus the given
 * function name. Any exception, whether from configuration, decryption or the call, is caught and
 * turned into false.
 */
using System;

namespace CalreRio.Portals.Clients.App_Code
{
    public static class NAVFunctions
    {
        public static bool FalaNavision(string vFuncao)
        {
            try
            {
                string SMTPPalavraPasse = System.Web.Configuration.WebConfigurationManager.AppSettings["NAVAdminPassword"];
                string pass = Portals.Data.Helpers.GenericMethods.Decrypt(SMTPPalavraPasse, true);
                WebServices.WSCalreRioWebPortal.WSCalreRioWebPortal vClient = new WebServices.WSCalreRioWebPortal.WSCalreRioWebPortal
                {
                    Url = System.Web.Configuration.WebConfigurationManager.AppSettings["WSCalreRioWebPortal"],
                    UseDefaultCredentials = false
                };
                vClient.Credentials = new System.Net.NetworkCredential(System.Web.Configuration.WebConfigurationManager.AppSettings["NAVAdminUserName"], pass, System.Web.Configuration.WebConfigurationManager.AppSettings["NAVAdminDomain"]);
                string vBody = string.Empty;
                // The function name gets the prefix "BD", e.g. "Invoices" is sent as "BDInvoices";
                // the reply left in vBody is discarded.
                vClient.FxPortais("BD" + vFuncao, ref vBody);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same call as the first overload, but the string the service fills in through the ref
        /// argument is handed back; on failure it is set to empty, so the out parameter is always
        /// assigned.
        /// </summary>
        public static bool FalaNavision(string vFuncao, out string pBase64StringFileBynary)
        {
            try
            {
                string SMTPPalavraPasse = System.Web.Configuration.WebConfigurationManager.AppSettings["NAVAdminPassword"];
                string pass = Portals.Data.Helpers.GenericMethods.Decrypt(SMTPPalavraPasse, true);
                WebServices.WSCalreRioWebPortal.WSCalreRioWebPortal vClient = new WebServices.WSCalreRioWebPortal.WSCalreRioWebPortal
                {
                    Url = System.Web.Configuration.WebConfigurationManager.AppSettings["WSCalreRioWebPortal"],
                    UseDefaultCredentials = false
                };
                vClient.Credentials = new System.Net.NetworkCredential(System.Web.Configuration.WebConfigurationManager.AppSettings["NAVAdminUserName"], pass, System.Web.Configuration.WebConfigurationManager.AppSettings["NAVAdminDomain"]);
                pBase64StringFileBynary = string.Empty;
                vClient.FxPortais("BD" + vFuncao, ref pBase64StringFileBynary);

                return true;
            }
            catch (Exception)
            {
                pBase64StringFileBynary = string.Empty;
                return false;
            }
        }
    }
}
