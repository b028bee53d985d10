// Stand-in for Telerik UI for ASP.NET AJAX (Telerik.Web.UI): RadGrid, its MasterTableView (GridTableView), grouping and pager settings.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    /// <summary>
    /// A data grid rendered as an HTML table: a header row of the columns' HeaderText, one row
    /// per data item (grouped under "Header: value" rows when MasterTableView.GroupByField is
    /// set), NoMasterRecordsText when there are none, and a page-number pager when AllowPaging.
    /// Rows come from DataSource, which the NeedDataSource handler sets; the grid asks for them
    /// on Rebind, on each postback's Load (so row commands find their row) and at PreRender
    /// when not bound yet.
    /// </summary>
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class RadGrid : WebControl, INamingContainer
    {
        private const string PageCommandName = "Page";

        private readonly GridTableView masterTableView;
        private readonly GridGroupingSettings groupingSettings = new GridGroupingSettings();
        private readonly GridPagerStyle pagerStyle = new GridPagerStyle();
        private readonly GridDataItemCollection items = new GridDataItemCollection();
        private GridItem pagerItem;
        private int rowCount;
        private bool bound;

        public RadGrid()
        {
            masterTableView = new GridTableView(this);
            PageSize = 10;
        }

        public event GridNeedDataSourceEventHandler NeedDataSource;

        public event GridCommandEventHandler ItemCommand;

        public event GridPageChangedEventHandler PageIndexChanged;

        [Browsable(false)]
        public object DataSource { get; set; }

        public bool AllowPaging { get; set; }

        [DefaultValue(10)]
        public int PageSize { get; set; }

        [Browsable(false)]
        public int CurrentPageIndex
        {
            get { return (int)(ViewState["CurrentPageIndex"] ?? 0); }
            set { ViewState["CurrentPageIndex"] = value; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridTableView MasterTableView
        {
            get { return masterTableView; }
        }

        [Browsable(false)]
        public GridColumnCollection Columns
        {
            get { return masterTableView.Columns; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridGroupingSettings GroupingSettings
        {
            get { return groupingSettings; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridPagerStyle PagerStyle
        {
            get { return pagerStyle; }
        }

        [Browsable(false)]
        public GridDataItemCollection Items
        {
            get { return items; }
        }

        private int PageCount
        {
            get { return Math.Max(1, (rowCount + PageSize - 1) / PageSize); }
        }

        /// <summary>
        /// Raises NeedDataSource and rebuilds the rows from the DataSource it sets.
        /// </summary>
        public void Rebind()
        {
            DataSource = null;
            OnNeedDataSource(new GridNeedDataSourceEventArgs());
            CreateItems();
        }

        protected virtual void OnNeedDataSource(GridNeedDataSourceEventArgs e)
        {
            if (NeedDataSource != null)
            {
                NeedDataSource(this, e);
            }
        }

        protected virtual void OnItemCommand(GridCommandEventArgs e)
        {
            if (ItemCommand != null)
            {
                ItemCommand(this, e);
            }
        }

        protected virtual void OnPageIndexChanged(GridPageChangedEventArgs e)
        {
            if (PageIndexChanged != null)
            {
                PageIndexChanged(this, e);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Here the rows are rebuilt through NeedDataSource on every postback, whereas RadGrid
            // restores its items from view state and raises NeedDataSource only when it must
            // rebind.
            if (Page != null && Page.IsPostBack)
            {
                EnsureBound();
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            EnsureBound();
        }

        protected override bool OnBubbleEvent(object source, EventArgs args)
        {
            GridCommandEventArgs command = args as GridCommandEventArgs;
            if (command == null)
            {
                return false;
            }

            OnItemCommand(command);
            if (command.CommandName == PageCommandName)
            {
                // The argument is read only as a one-based page number; RadGrid's Page command
                // also takes First, Prev, Next and Last, which this stub does not accept.
                int newPageIndex = int.Parse(Convert.ToString(command.CommandArgument, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) - 1;
                OnPageIndexChanged(new GridPageChangedEventArgs(newPageIndex));
                CurrentPageIndex = newPageIndex;
                Rebind();
            }

            return true;
        }

        /// <summary>
        /// Writes a bare table with no skin, client script or client state, unlike RadGrid, which
        /// wraps its table in a skinned div driven by client-side script.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            int columnCount = Math.Max(1, Columns.Count);
            if (string.IsNullOrEmpty(CssClass))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "RadGrid");
            }

            AddAttributesToRender(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Table);

            writer.RenderBeginTag(HtmlTextWriterTag.Thead);
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            foreach (GridColumn column in Columns)
            {
                TableHeaderCell header = new TableHeaderCell { Text = HttpUtility.HtmlEncode(column.HeaderText) };
                header.ApplyStyle(column.HeaderStyle);
                header.RenderControl(writer);
            }

            writer.RenderEndTag();
            writer.RenderEndTag();

            writer.RenderBeginTag(HtmlTextWriterTag.Tbody);
            if (items.Count == 0)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "rgNoRecords");
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                writer.AddAttribute(HtmlTextWriterAttribute.Colspan, columnCount.ToString(CultureInfo.InvariantCulture));
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.WriteEncodedText(masterTableView.NoMasterRecordsText ?? string.Empty);
                writer.RenderEndTag();
                writer.RenderEndTag();
            }

            foreach (Control row in Controls)
            {
                if (row != pagerItem)
                {
                    row.RenderControl(writer);
                }
            }

            writer.RenderEndTag();

            if (pagerItem != null)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Tfoot);
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "rgPager");
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                writer.AddAttribute(HtmlTextWriterAttribute.Colspan, columnCount.ToString(CultureInfo.InvariantCulture));
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                RenderPager(writer);
                writer.RenderEndTag();
                writer.RenderEndTag();
                writer.RenderEndTag();
            }

            writer.RenderEndTag();
        }

        private void EnsureBound()
        {
            if (bound)
            {
                return;
            }

            if (DataSource == null)
            {
                OnNeedDataSource(new GridNeedDataSourceEventArgs());
            }

            CreateItems();
        }

        private void CreateItems()
        {
            bound = true;
            Controls.Clear();
            items.Clear();
            pagerItem = null;

            List<object> rows = DataSourceHelper.GetRows(DataSource);
            string groupField = masterTableView.GroupByField;
            if (!string.IsNullOrEmpty(groupField))
            {
                // Rows of one group value are gathered together, groups in order of first appearance.
                rows = rows.GroupBy(row => GroupValue(row)).SelectMany(group => group).ToList();
            }

            rowCount = rows.Count;
            int first = 0;
            int count = rows.Count;
            if (AllowPaging && PageSize > 0)
            {
                CurrentPageIndex = Math.Max(0, Math.Min(CurrentPageIndex, PageCount - 1));
                first = CurrentPageIndex * PageSize;
                count = Math.Min(PageSize, rows.Count - first);
            }

            string lastGroup = null;
            for (int i = 0; i < count; i++)
            {
                object dataItem = rows[first + i];
                if (!string.IsNullOrEmpty(groupField))
                {
                    string group = GroupValue(dataItem);
                    if (i == 0 || group != lastGroup)
                    {
                        string header = string.IsNullOrEmpty(masterTableView.GroupByHeaderText) ? groupField : masterTableView.GroupByHeaderText;
                        GridGroupHeaderItem groupHeader = new GridGroupHeaderItem(HttpUtility.HtmlEncode(header + ": " + group), Math.Max(1, Columns.Count));
                        groupHeader.ID = "g" + i.ToString(CultureInfo.InvariantCulture);
                        groupHeader.CssClass = "rgGroupHeader";
                        Controls.Add(groupHeader);
                        lastGroup = group;
                    }
                }

                GridDataItem item = new GridDataItem(i % 2 == 0 ? GridItemType.Item : GridItemType.AlternatingItem, dataItem, first + i, i);
                item.ID = "i" + i.ToString(CultureInfo.InvariantCulture);
                item.CssClass = i % 2 == 0 ? "rgRow" : "rgAltRow";
                foreach (GridColumn column in Columns)
                {
                    TableCell cell = new TableCell();
                    cell.ApplyStyle(column.ItemStyle);
                    column.InitializeCell(cell, item);
                    item.AddCell(column.UniqueName, cell);
                }

                Controls.Add(item);
                item.DataBind();
                items.Add(item);
            }

            if (AllowPaging && PageSize > 0 && rowCount > 0)
            {
                pagerItem = new GridItem(GridItemType.Pager) { ID = "pager" };
                TableCell cell = new TableCell();
                // The pager here is always a row of numbered links; RadGrid's pager modes can also
                // show next and previous buttons and other controls.
                for (int page = 1; page <= PageCount; page++)
                {
                    string number = page.ToString(CultureInfo.InvariantCulture);
                    cell.Controls.Add(new LinkButton
                    {
                        ID = "p" + number,
                        Text = number,
                        CommandName = PageCommandName,
                        CommandArgument = number,
                        CausesValidation = false,
                        Enabled = page != CurrentPageIndex + 1
                    });
                }

                pagerItem.Cells.Add(cell);
                Controls.Add(pagerItem);
            }
        }

        private string GroupValue(object dataItem)
        {
            return GridColumn.FormatValue(DataBinder.Eval(dataItem, masterTableView.GroupByField), masterTableView.GroupByFormatString);
        }

        /// <summary>
        /// PagerTextFormat placeholders: {0} current page, {1} page count, {2} first and {3} last
        /// item shown, {4} the page links, {5} item count.
        /// </summary>
        private void RenderPager(HtmlTextWriter writer)
        {
            const string LinksMarker = "\u0001";
            string format = string.IsNullOrEmpty(pagerStyle.PagerTextFormat) ? "{4} {5} items in {1} pages" : pagerStyle.PagerTextFormat;
            int firstShown = CurrentPageIndex * PageSize + 1;
            int lastShown = Math.Min(rowCount, firstShown + PageSize - 1);
            string text = string.Format(CultureInfo.CurrentCulture, format, CurrentPageIndex + 1, PageCount, firstShown, lastShown, LinksMarker, rowCount);
            int at = text.IndexOf(LinksMarker, StringComparison.Ordinal);

            writer.WriteEncodedText(at < 0 ? text : text.Substring(0, at));
            foreach (Control link in pagerItem.Cells[0].Controls)
            {
                link.RenderControl(writer);
                writer.Write(" ");
            }

            if (at >= 0)
            {
                writer.WriteEncodedText(text.Substring(at + LinksMarker.Length));
            }

            if (!string.IsNullOrEmpty(pagerStyle.PageSizeLabelText))
            {
                writer.Write(" ");
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "rgPageSize");
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                // Here the label is followed by the page size as plain text; in RadGrid,
                // PageSizeLabelText labels a drop-down that lets the user change the page size.
                writer.WriteEncodedText(pagerStyle.PageSizeLabelText + " " + PageSize.ToString(CultureInfo.CurrentCulture));
                writer.RenderEndTag();
            }
        }
    }

    /// <summary>
    /// The grid's table: its columns, the text shown when there are no rows, and the one field
    /// the rows are grouped by (GroupByField, its header label GroupByHeaderText, and
    /// GroupByFormatString for the value).
    /// </summary>
    [ParseChildren(true)]
    public class GridTableView
    {
        private readonly RadGrid owner;
        private readonly GridColumnCollection columns = new GridColumnCollection();

        internal GridTableView(RadGrid owner)
        {
            this.owner = owner;
            NoMasterRecordsText = "No records to display.";
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridColumnCollection Columns
        {
            get { return columns; }
        }

        public string NoMasterRecordsText { get; set; }

        /// <summary>
        /// Grouping by a single named field exists only in this stub; RadGrid groups through
        /// MasterTableView.GroupByExpressions, which can hold several fields and nested levels.
        /// </summary>
        public string GroupByField { get; set; }

        public string GroupByHeaderText { get; set; }

        public string GroupByFormatString { get; set; }

        /// <summary>
        /// The rows of the given types, in display order.
        /// </summary>
        public GridItem[] GetItems(params GridItemType[] itemTypes)
        {
            return owner.Controls.OfType<GridItem>().Where(item => itemTypes.Contains(item.ItemType)).ToArray();
        }
    }

    /// <summary>
    /// Texts for groups split across pages; kept for the callers, not rendered.
    /// </summary>
    public class GridGroupingSettings
    {
        public string GroupContinuedFormatString { get; set; }

        public string GroupContinuesFormatString { get; set; }

        public string GroupSplitDisplayFormat { get; set; }
    }

    /// <summary>
    /// The pager's texts: PagerTextFormat (see RadGrid.RenderPager) and the page-size label.
    /// </summary>
    public class GridPagerStyle
    {
        public string PageSizeLabelText { get; set; }

        public string PagerTextFormat { get; set; }
    }
}
