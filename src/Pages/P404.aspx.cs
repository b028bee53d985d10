/*
 * Shows the not-found page to signed-in users and sends anyone not authenticated to the login
 * page.
 */
using CalreRio.Portals.Clients.App_Code;
using System;

namespace CalreRio.Portals.Clients.Pages
{
    public partial class P404 : BasicPage
    {
        #region Events

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!PortalAuthentication.IsUserAuthenticated(this))
            {
                Response.Redirect("~/Pages/Login");
            }
        } 

        #endregion
    }
}
