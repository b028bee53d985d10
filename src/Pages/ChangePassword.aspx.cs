/*
 * Serves the change-password page and the static page method that performs the change. Page_Load
 * sends unauthenticated users to login; otherwise it loads the selected contract from session,
 * where a "mc|" prefix marks a multi-contract ID. Page_PreRender resolves the session culture and
 * resources, translates the labels and builds the bars from what Page_Load loaded. ChangePasswordF
 * is called from the page's client code. It checks the three inputs against the client stored in
 * session, then sends a semicolon-delimited command through NAVFunctions.FalaNavision. On success
 * it updates the session's copy of the password.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Web;
using System.Web.Services;
using System.Web.UI.WebControls;
using CalreRio.Portals.Clients.App_Code;
using CalreRio.Portals.Clients.Controls;
using CalreRio.Portals.Data.DataTypes;
using CalreRio.Portals.Data.GetData;
using System.Globalization;
using CalreRio.Portals.Data.Helpers;
using System.Web.UI;
using System.Collections.Generic;

namespace CalreRio.Portals.Clients.Pages
{
    public partial class ChangePassword : BasicPage
    {
        /// <summary>
        /// Set in Page_Load and passed to SetupBars in PreRender. Depending on isMultiContract,
        /// only one of contract and multiCommContract_overview is loaded.
        /// </summary>
        private ContractsBean contract = null;
        private MultiCommContractBean multiCommContract_overview = null;
        private string strClientID = string.Empty;
        private string strContractNumber = string.Empty;
        bool isMultiContract = false;

        /// <summary>
        /// These are defaults only; Page_PreRender replaces both with the values from
        /// GetCultureInfo.
        /// </summary>
        private CultureInfo ci = new CultureInfo("pt-PT");
        private ResourceManager rm = new ResourceManager("Resources.utilities", Assembly.Load("App_GlobalResources"));

        protected void Page_Load(object sender, EventArgs e)
        {
            txtNowPassword.Text = HttpUtility.UrlDecode(txtNowPassword.Text);
            txtNewPassword.Text = HttpUtility.UrlDecode(txtNewPassword.Text);
            txtConfirmPassword.Text = HttpUtility.UrlDecode(txtConfirmPassword.Text);

            if (!PortalAuthentication.IsUserAuthenticated(this))
            {
                // The friendly "/Pages/Login" route is rewritten to Login.aspx by
                // Global.Application_BeginRequest.
                Response.Redirect("~/Pages/Login");
            }
            else
            { 
                strContractNumber = Session["SelectedContract"] as string;
                strClientID = Session["ClientID"] as string;

                // The first 3 characters ("mc|") are removed to get the multi-contract ID, so
                // "mc|42" becomes "42".
                if (strContractNumber.StartsWith("mc|"))
                {
                    isMultiContract = true;
                    var mcc_id = strContractNumber.Remove(0, 3);
                    multiCommContract_overview = GetContractsInfo.GetContractByMultiContractID(strClientID, mcc_id);
                }
                else
                {
                    isMultiContract = false;
                    this.contract = GetContractsInfo.GetContractByContractIDAndClientID(strClientID, strContractNumber);
                }
            }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // The culture and resource manager are set before TranslatePage and SetupBars, because
            // both read ci and rm.
            Tuple<CultureInfo, ResourceManager> tp = GetCultureInfo();
            ci = tp.Item1;
            rm = tp.Item2;
            TranslatePage();

            SetupBars(strClientID, contract, multiCommContract_overview, isMultiContract, -1, ci, rm);

            TopBar topBar = this.Master.FindControl("TopBar") as TopBar;
            topBar.SetLanguageMenu();
        }

        private void TranslatePage()
        {
            TopBar topBar = this.Master.FindControl("TopBar") as TopBar;

            ltrChangePasswordTitle.Text = rm.GetString("change_password", ci);
            ltrBtnChangePassword.Text = rm.GetString("change_password", ci);
            ltrCurrentPassword.Text = rm.GetString("pass_now", ci);
            ltrNewPassword.Text = rm.GetString("pass_new", ci);
            ltrConfirmNewPassword.Text = rm.GetString("pass_new_confirm", ci);
        }

        /// <summary>
        /// This is a static page method with session access, so it cannot use the instance fields
        /// ci and rm. It rebuilds them from the session and falls back to "pt-PT" and the
        /// "utilities" resource when the session values are empty.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static Constants.ResultWeb ChangePasswordF(string NowPassword, string NewPassword, string ConfNewPassword)
        {
            Constants.ResultWeb result = new Constants.ResultWeb();

            ClientBean client = HttpContext.Current.Session["Client"] as ClientBean;
            string selectedContract = HttpContext.Current.Session["SelectedContract"] as string;

            // The session's language, as GetCultureInfo reads it.
            string language = HttpContext.Current.Session["SelectedLanguage"] as string;
            string resource = HttpContext.Current.Session["SelectedLanguageResource"] as string;
            CultureInfo ci = new CultureInfo(string.IsNullOrEmpty(language) ? "pt-PT" : language);
            ResourceManager rm = new ResourceManager("Resources." + (string.IsNullOrEmpty(resource) ? "utilities" : resource), Assembly.Load("App_GlobalResources"));

            if (client != null)
            {
                string typeContract = "";
                // When the "mc|" prefix is present, it is removed so the command receives the bare
                // multi-contract ID.
                if (!string.IsNullOrEmpty(selectedContract) && selectedContract.StartsWith("mc|"))
                {
                    if (selectedContract.StartsWith("mc|"))
                        selectedContract = selectedContract.Remove(0, 3);

                    typeContract = "2"; //SC_Subscription field = 2 if multitcontract
                }
                else
                {
                    typeContract = "1"; // SC_Subscription field = 1 if contract
                }

                // All three fields must be non-empty before any comparison. Otherwise the caller
                // gets the "fill all fields" message.
                if ((!NowPassword.Equals("") && !NewPassword.Equals("")) && !ConfNewPassword.Equals(""))
                {
                    // The current password is checked against the copy held in the session's
                    // ClientBean, not fetched again.
                    if (NowPassword.Equals(client.ClientPassword))
                    {
                        if (NewPassword.Equals(ConfNewPassword))
                        {
                            // ';' is rejected because the command below uses it as its field
                            // separator. A password containing one would shift the later fields.
                            if (NewPassword.Contains(";"))
                            {
                                result.Result = false;
                                result.Content = rm.GetString("error_change_pass", ci);
                            }
                            else if (NAVFunctions.FalaNavision("ALTERAPASS;" + selectedContract + ";" + NewPassword + ";" + typeContract + ";" + client.ClientID))
                            {
                                // The command reads "ALTERAPASS;<contract>;<new
                                // password>;<type>;<client ID>", for example
                                // "ALTERAPASS;42;pw;2;C1". The session copy is updated only after
                                // the call succeeds, so a later change checks against the new
                                // password.
                                client.ClientPassword = NewPassword;
                                result.Result = true;
                                result.Content = rm.GetString("suc_change_password", ci);
                            }
                            else
                            {
                                result.Result = false;
                                result.Content = rm.GetString("error_change_pass", ci);
                            }
                        }
                        else
                        {
                            result.Result = false;
                            result.Content = rm.GetString("error_dif_pass", ci);
                        }
                    }
                    else
                    {
                        result.Result = false;
                        result.Content = rm.GetString("error_now_password", ci);
                    }
                }
                else
                {
                    result.Result = false;
                    // Unlike the other messages, this text comes from the generated
                    // Resources.utilities class rather than from rm with the session culture.
                    result.Content = Resources.utilities.change_password_field_all;
                }
            }
            else
            {
                result.Result = false;
                // No ClientBean in session means there is nothing to check against, so the generic
                // error is returned.
                result.Content = rm.GetString("error_change_pass", ci);
            }

            return result;
        }
    }
}
