// Stand-in for Telerik UI for ASP.NET AJAX (Telerik.Web.UI): the grid's rows (GridItem, GridDataItem, GridGroupHeaderItem) and GridItemType.
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public enum GridItemType
    {
        Item,
        AlternatingItem,
        GroupHeader,
        Pager
    }

    /// <summary>
    /// A row of the grid's table. Commands from buttons inside it reach the grid as
    /// GridCommandEventArgs naming this row.
    /// </summary>
    public class GridItem : TableRow, INamingContainer
    {
        public GridItem(GridItemType itemType)
        {
            ItemType = itemType;
            EnableViewState = false;
        }

        public GridItemType ItemType { get; private set; }

        protected override bool OnBubbleEvent(object source, EventArgs args)
        {
            CommandEventArgs command = args as CommandEventArgs;
            if (command == null || args is GridCommandEventArgs)
            {
                return false;
            }

            RaiseBubbleEvent(this, new GridCommandEventArgs(this, source, command));
            return true;
        }
    }

    /// <summary>
    /// A data row: its data item and one cell per column, reachable by the column's UniqueName.
    /// </summary>
    public class GridDataItem : GridItem, IDataItemContainer
    {
        private readonly Dictionary<string, TableCell> cellsByName = new Dictionary<string, TableCell>(StringComparer.Ordinal);

        public GridDataItem(GridItemType itemType, object dataItem, int dataItemIndex, int displayIndex)
            : base(itemType)
        {
            DataItem = dataItem;
            DataItemIndex = dataItemIndex;
            DisplayIndex = displayIndex;
        }

        public object DataItem { get; private set; }

        public int DataItemIndex { get; private set; }

        public int DisplayIndex { get; private set; }

        public int ItemIndex
        {
            get { return DisplayIndex; }
        }

        public TableCell this[string uniqueName]
        {
            get
            {
                TableCell cell;
                if (!cellsByName.TryGetValue(uniqueName, out cell))
                {
                    throw new ArgumentException("No grid column has the UniqueName '" + uniqueName + "'.", "uniqueName");
                }

                return cell;
            }
        }

        internal void AddCell(string uniqueName, TableCell cell)
        {
            Cells.Add(cell);
            if (!string.IsNullOrEmpty(uniqueName))
            {
                cellsByName[uniqueName] = cell;
            }
        }
    }

    /// <summary>
    /// The row that opens a group: one cell spanning the columns, its text "Header: value".
    /// </summary>
    public class GridGroupHeaderItem : GridItem
    {
        public GridGroupHeaderItem(string text, int columnSpan)
            : base(GridItemType.GroupHeader)
        {
            DataCell = new TableCell { Text = text, ColumnSpan = columnSpan };
            Cells.Add(DataCell);
        }

        public TableCell DataCell { get; private set; }
    }

    /// <summary>
    /// The grid's data rows of the current page.
    /// </summary>
    public class GridDataItemCollection : List<GridDataItem>
    {
    }
}
