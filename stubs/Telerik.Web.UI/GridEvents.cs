// Stand-in for Telerik UI for ASP.NET AJAX (Telerik.Web.UI): RadGrid's event arguments and handler delegates.
using System;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public delegate void GridNeedDataSourceEventHandler(object sender, GridNeedDataSourceEventArgs e);

    public delegate void GridCommandEventHandler(object sender, GridCommandEventArgs e);

    public delegate void GridPageChangedEventHandler(object sender, GridPageChangedEventArgs e);

    /// <summary>
    /// Raised when the grid needs rows: the handler sets RadGrid.DataSource.
    /// </summary>
    public class GridNeedDataSourceEventArgs : EventArgs
    {
    }

    /// <summary>
    /// A command from a button in a grid row (or the pager): CommandName, CommandArgument and the
    /// row (Item) it came from.
    /// </summary>
    public class GridCommandEventArgs : CommandEventArgs
    {
        public GridCommandEventArgs(GridItem item, object commandSource, CommandEventArgs originalArgs)
            : base(originalArgs)
        {
            Item = item;
            CommandSource = commandSource;
        }

        public GridItem Item { get; private set; }

        public object CommandSource { get; private set; }
    }

    /// <summary>
    /// Raised by the pager before the grid moves to NewPageIndex (zero-based) and rebinds.
    /// </summary>
    public class GridPageChangedEventArgs : EventArgs
    {
        public GridPageChangedEventArgs(int newPageIndex)
        {
            NewPageIndex = newPageIndex;
        }

        public int NewPageIndex { get; private set; }
    }
}
