/*
 * Handles a client's request either to recover a password or to gain portal access, keyed by
 * client ID. Page_Load copies the request kind and an optional client ID from the query string
 * into the form. The static ResetPassword web method turns the kind into a command prefix and
 * passes prefix plus client ID to NAVFunctions.FalaNavision. Page_PreRender switches to the
 * session culture and writes button and link texts plus hidden-field messages for the page's
 * script.
 */
using System;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Net.Mail;

using Telerik.Web.UI;

using CalreRio.Portals.Clients.App_Code;
using CalreRio.Portals.Clients.Controls;
using CalreRio.Portals.Data.GetData;

using System.Globalization;
using System.Resources;

namespace CalreRio.Portals.Clients.Pages
{
    public class ForgotAccount : BasicPage
    {
        #region Controls

        protected HtmlGenericControl title;
        protected TextBox txtYourClientID;
        protected LinkButton btnResetPassword;
        protected Literal ltrBAckToLogin;
        protected HtmlInputHidden RequestFor;
        protected HtmlInputHidden SelectedLanguage;
        protected HtmlInputHidden hdn_error_message;
        protected HtmlInputHidden hdn_password_reset;
        protected HtmlInputHidden hdn_reset_password_buttontext;
        protected HtmlInputHidden hdn_password_reset_message;
        protected HtmlInputHidden hdn_gain_access;
        protected HtmlInputHidden hdn_gain_access_message;
        protected HtmlInputHidden hdn_gain_access_buttontext;

        #endregion

        #region Page Events

        protected void Page_Load(object sender, EventArgs e)
        {
            // Copied on every load, and empty when the query string lacks the key, so the form
            // always reflects the current request kind.
            RequestFor.Value = Request.QueryString["qsRequestFor"];

            // Prefills the client ID only when the query string supplies one.
            if (Request.QueryString["qsUserName"] != null)
            {
                txtYourClientID.Text = Request.QueryString["qsUserName"];
            }

        }

        #endregion

        #region WebMethod
        /// <summary>
        /// Static page method; the prefix is chosen from RequestFor compared trimmed and
        /// upper-cased, so "ACCESS" gives "CRIACONTA;" and "RECOVER" gives "RECUPERAPASS;". Any
        /// other, null or empty value gives no prefix, and only the name is sent.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static CalreRio.Portals.Data.Helpers.Constants.ResultWeb ResetPassword(string UserName, string RequestFor)
        {
            var resultWeb = new CalreRio.Portals.Data.Helpers.Constants.ResultWeb();

            string strFixRequest = string.Empty;

            //Verifies whether is reset password or gain acess (criar cta)
            if (!string.IsNullOrEmpty(RequestFor))
            {
                if (RequestFor.Trim().ToUpper() == "ACCESS")
                {
                    strFixRequest = "CRIACONTA;";
                }
                else if (RequestFor.Trim().ToUpper() == "RECOVER")
                {
                    strFixRequest = "RECUPERAPASS;";
                }
            }


            if (!string.IsNullOrEmpty(UserName.Trim()))
            {
                // Semicolons are removed so the name stays one command field. Example: RequestFor
                // " recover " with UserName " 1234 " sends "RECUPERAPASS;1234". An empty name and
                // a failed call return the same error_send_message text.
                if (NAVFunctions.FalaNavision(strFixRequest + UserName.Trim().Replace(";", string.Empty)))
                {
                    resultWeb.Result = true;
                    resultWeb.Content = Resources.utilities.suc_send_message;
                }
                else
                {
                    resultWeb.Result = false;
                    resultWeb.Content = Resources.utilities.error_send_message;
                }
            }
            else
            {
                resultWeb.Result = false;
                resultWeb.Content = Resources.utilities.error_send_message;
            }

            return resultWeb;
        }
        #endregion

        protected void Page_PreRender(object sender, EventArgs e)
        {
            var cultureInfo = GetCultureInfo();
            ci = cultureInfo.Item1;
            rm = cultureInfo.Item2;

            TranslatePage();
        }

        #region Resource Manager

        /// <summary>
        /// Defaults used until Page_PreRender replaces both with the values from GetCultureInfo.
        /// </summary>
        private CultureInfo ci = new CultureInfo("pt-PT");
        private ResourceManager rm = new ResourceManager("Resources.utilities", System.Reflection.Assembly.Load("App_GlobalResources"));

        private void TranslatePage()
        {
            btnResetPassword.Text = rm.GetString("reset_password_buttontext", ci);
            ltrBAckToLogin.Text = rm.GetString("back_to_login_link", ci);

            // These hidden values hold localized messages for both request kinds, so the page's
            // script can pick texts without a server round trip.
            hdn_password_reset.Value = rm.GetString("password_reset", ci);
            hdn_error_message.Value = rm.GetString("error_message", ci);
            hdn_password_reset_message.Value = rm.GetString("password_reset_message", ci);
            hdn_reset_password_buttontext.Value = rm.GetString("reset_password_buttontext", ci);

            //javascript for gain acess to platform
            hdn_gain_access.Value = rm.GetString("gain_access", ci);
            hdn_gain_access_message.Value = rm.GetString("gain_access_message", ci);
            hdn_gain_access_buttontext.Value = rm.GetString("gain_access_buttontext", ci);
        }

        #endregion

    }
}
