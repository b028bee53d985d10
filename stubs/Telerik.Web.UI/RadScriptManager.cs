// Stand-in for Telerik UI for ASP.NET AJAX (Telerik.Web.UI): RadScriptManager, RadAjaxManager and RadCodeBlock, the page-level helpers.
using System.Web.UI;

namespace Telerik.Web.UI
{
    /// <summary>
    /// The page's ScriptManager: it is the ASP.NET ScriptManager, so page methods
    /// ([WebMethod] through ScriptModule) and startup scripts work as with asp:ScriptManager.
    /// </summary>
    public class RadScriptManager : ScriptManager
    {
    }

    /// <summary>
    /// Placeholder for the AJAX manager: the stand-in does full postbacks, so it holds no
    /// settings and renders nothing.
    /// </summary>
    public class RadAjaxManager : Control
    {
        protected override void Render(HtmlTextWriter writer)
        {
        }
    }

    /// <summary>
    /// A plain container: its children, code blocks (&lt;%= %&gt;) included, render as they are.
    /// </summary>
    public class RadCodeBlock : Control
    {
    }
}
