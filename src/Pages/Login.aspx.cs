/*
 * Runs the client portal's sign-in page. Page_Load sends a visitor who already has a ClientID in
 * session to the overview. Otherwise it reads the language and resource name from the query
 * string, shows any login error that a redirect flagged, and on postback hands over to
 * ValidateLogin. A failed login redirects back here with Error or Error1 in the query string, so
 * the next load can show the message. The language selector reuses the values Page_Load parsed,
 * saves them to session, reloads the culture and resources, and retranslates the texts.
 */
using CalreRio.Portals.Clients;
using CalreRio.Portals.Clients.App_Code;
using CalreRio.Portals.Data.DataTypes;
using CalreRio.Portals.Data.GetData;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Web;
using System.Web.UI;

namespace CalreRio.Portals.Clients.Pages
{
    public partial class Login : BasicPage
    {
        #region Global variables
        /// <summary>
        /// Page_Load sets these on each request before the selector's change event reads them,
        /// because fields do not persist between requests.
        /// </summary>
        private string SelectedLanguage = null;
        private string strResource = null;
        /// <summary>
        /// These start as pt-PT and the shared utilities resources, and are replaced only when the
        /// language changes, so Page_Load error texts use these initial values.
        /// </summary>
        CultureInfo ci_login = new CultureInfo("pt-PT");
        ResourceManager rm_login = new ResourceManager("Resources.utilities", Assembly.Load("App_GlobalResources"));
        #endregion

        #region Events
        /// <summary>
        /// Event Handler of the Page_Load Event.
        /// Manages the login process by collecting the information sent on the page in the
        /// post, manage the error, or send the user to the next page (overview)
        /// </summary>
        /// <param name="sender">Object the invokes the event</param>
        /// <param name="e">Parameters that are sent from the object that invokes the event</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Decodes the posted password so the text box shows it unescaped when the page renders
            // again.
            txtPassword.Text = HttpUtility.UrlDecode(txtPassword.Text);

            if (Session["ClientID"] == null)
            {
                if (!String.IsNullOrEmpty(Request.QueryString.ToString()))
                {
                    // Expects a query string of the form language&resource, for example
                    // "EN&utilities", which splits into those two values.
                    if (Request.QueryString.ToString().Contains("&"))
                    {
                        SelectedLanguage = Request.QueryString.ToString().Split('&')[0];
                        strResource = Request.QueryString.ToString().Split('&')[1];
                    }
                    else
                    {
                        var retVals = GetCultureInfo();
                        SelectedLanguage = retVals.Item1.ToString();
                        // Takes the second dot-separated part of the base name, for example
                        // "Resources.utilities" gives "utilities".
                        strResource = retVals.Item2.BaseName.ToString().Split('.')[1];
                    }
                }
                else
                    hdnSelectedLanguage.Value = "PT";

                // Matches the whole raw query string, so these keys are recognised only when they
                // are its entire content, as ValidateLogin's redirects produce.
                if (Request.QueryString.ToString() == "Error1")
                {
                    ltrWrongLogin.Text = rm_login.GetString("wrong_login_contracts", ci_login);
                    ltrWrongLogin.Visible = true;
                }
                else if (Request.QueryString.ToString() == "Error")
                {
                    ltrWrongLogin.Text = rm_login.GetString("wrong_login", ci_login);
                    ltrWrongLogin.Visible = true;
                }
                
                if (IsPostBack)
                {
                    ValidateLogin();
                }
            }
            else
            {
                Response.Redirect("~/Pages/Overview");
            }
        }

        protected void Page_PreRender(Object sender, EventArgs e)
        {
           
        }

        #endregion

        #region Methods
        /// <summary>
        /// Validates the informaiton recieved and sent the user to the overview if
        /// this a corret combination of ID/Password or an error message if the
        /// combination is wrong.
        /// </summary>
        private void ValidateLogin()
        {

            // Reads the raw form fields by control name rather than through the text box
            // properties, then URL-decodes them.
            NameValueCollection oCol = Request.Form;
            string strClientID = oCol["txtUsername"];
            string strPassword = oCol["txtPassword"];

            strClientID = HttpUtility.UrlDecode(strClientID);
            strPassword = HttpUtility.UrlDecode(strPassword);

            // AuthenticateUser sets this by reference, and a value of 1 selects the
            // contracts-specific error on failure.
            int intDebug = 0;

            {
                // A blank or whitespace-only password never reaches authentication and shows the
                // generic error in place, with no redirect.
                if (strPassword.Trim().Length > 0)
                {
                    ClientBean client = PortalAuthentication.AuthenticateUser(this, strClientID, strPassword, ref intDebug);
                    if (client != null)
                    {
                        ltrWrongLogin.Visible = false;

                        Response.Redirect("~/Pages/Overview");
                    }
                    else 
                    {
                        // Redirecting puts the error key in the query string, where Page_Load
                        // turns it into the visible message.
                        if (intDebug == 1)
                            Response.Redirect("~/Pages/Login?Error1");
                        else
                            Response.Redirect("~/Pages/Login?Error");
                    }
                }
                else
                {
                    ltrWrongLogin.Text = rm_login.GetString("wrong_login", ci_login);
                    ltrWrongLogin.Visible = true;
                }
            }
        }

        

        private void TranslatePage()
        {
            ltrWelcome.Text = rm_login.GetString("welcome", ci_login);
            ltrGainAccess.Text = rm_login.GetString("gain_access", ci_login);
            ltrForgotPassword.Text = rm_login.GetString("forgot_password", ci_login);
            ltrPleaseSignIn.Text = rm_login.GetString("please_sign_in", ci_login);
            // Chooses the message key from the query string so a language change keeps showing the
            // right error text.
            ltrWrongLogin.Text = rm_login.GetString(Request.QueryString.ToString() == "Error1" ? "wrong_login_contracts" : "wrong_login", ci_login);
            ltrbtnTextSignIn.Text = rm_login.GetString("sign_in", ci_login);
            txtUsername.Attributes["placeholder"] = rm_login.GetString("userid", ci_login);
            txtPassword.Attributes["placeholder"] = rm_login.GetString("password", ci_login);
        }

        protected void SelectLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses SelectedLanguage as Page_Load parsed it, and when it is empty the menu falls
            // back to the first listed language.
            SetLanguageMenu(this.SelectedLanguage);
            if (!String.IsNullOrEmpty(SelectedLanguage))
            {
                Session["SelectedLanguage"] = this.SelectedLanguage;
                Session["SelectedLanguageResource"] = this.strResource;
            }

            // Reloads culture and resources only after the session values are written, then
            // retranslates with them.
            var retVals = GetCultureInfo();
            ci_login = retVals.Item1;
            rm_login = retVals.Item2;

            TranslatePage();
        }

        /// <summary>
        /// Creates the language menu allowing the user to select a diferent language.
        /// </summary>
        private void SetLanguageMenu(string strSetSelectedLanguage)
        {
            string strSelectedLanguageImage = "";
            string strSelectedLanguageText = "";
            string strSelectedLanguageValue = "";
            // Replace removes every "Pages" in the mapped folder path, so for example
            // "C:\site\Pages" becomes "C:\site\Language.xml".
            string strFilename = Server.MapPath("").ToString().Replace("Pages", "") + "Language.xml";

            List<LanguageBean> languageList = GetLanguageInfo.GetLanguageList(strFilename, "EmptyFlagWhite.png");

            // With no selection, the first list entry becomes the default and is written to
            // session, so the list needs at least one entry.
            if (String.IsNullOrEmpty(strSetSelectedLanguage))
            {
                strSelectedLanguageImage = languageList[0].ImgURL;
                strSelectedLanguageText = languageList[0].Text;
                strSelectedLanguageValue = languageList[0].Value;
                Session["SelectedLanguage"] = languageList[0].Value;
                Session["SelectedLanguageResource"] = languageList[0].Resource;
            }
            else
            {
                // Only the first entry whose Value matches is used, and with no match the flag and
                // label stay empty.
                foreach (LanguageBean languageDB in languageList)
                {
                    if (languageDB.Value == strSetSelectedLanguage)
                    {
                        strSelectedLanguageImage = languageDB.ImgURL;
                        strSelectedLanguageText = languageDB.Text;
                        strSelectedLanguageValue = languageDB.Value;
                        break;
                    }
                }
            } 

            imgCountryFlag.Src = strSelectedLanguageImage;
            ltrCountry.Text = strSelectedLanguageText;

            rptSelectLanguage.DataSource = languageList;
            rptSelectLanguage.DataBind();           
        }

        #endregion
    }
}
