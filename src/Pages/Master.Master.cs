/*
 * Master page that holds the TopBar, MenuBar and Footer controls around the content area, and its
 * load handler does nothing. Content pages reach TopBar through FindControl.
 */
using CalreRio.Portals.Clients.Controls;
using System;
using System.Resources;
using System.Web;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using CalreRio.Portals.Clients.App_Code;
using CalreRio.Portals.Data.DataTypes;
using CalreRio.Portals.Data.GetData;

namespace CalreRio.Portals.Clients.Pages
{
    public partial class Master : System.Web.UI.MasterPage
    {        
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }      
    }
}
