// Stand-in for Telerik UI for ASP.NET AJAX (Telerik.Web.UI): the grid's columns (bound and template) and their collection.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    /// <summary>
    /// A grid column: its header text, its UniqueName (the key of GridDataItem's indexer) and
    /// the styles of its header and data cells.
    /// </summary>
    [ParseChildren(true)]
    public abstract class GridColumn
    {
        private readonly TableItemStyle headerStyle = new TableItemStyle();
        private readonly TableItemStyle itemStyle = new TableItemStyle();
        private string uniqueName;

        public string HeaderText { get; set; }

        public string UniqueName
        {
            get { return string.IsNullOrEmpty(uniqueName) ? DefaultUniqueName : uniqueName; }
            set { uniqueName = value; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public TableItemStyle HeaderStyle
        {
            get { return headerStyle; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public TableItemStyle ItemStyle
        {
            get { return itemStyle; }
        }

        protected virtual string DefaultUniqueName
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Fills the column's cell of a data row.
        /// </summary>
        protected internal abstract void InitializeCell(TableCell cell, GridDataItem item);

        internal static string FormatValue(object value, string format)
        {
            if (value == null || value is DBNull)
            {
                return string.Empty;
            }

            return string.IsNullOrEmpty(format)
                ? Convert.ToString(value, CultureInfo.CurrentCulture)
                : string.Format(CultureInfo.CurrentCulture, format, value);
        }

        internal static object Eval(GridDataItem item, string field)
        {
            return string.IsNullOrEmpty(field) ? null : DataBinder.Eval(item.DataItem, field);
        }
    }

    /// <summary>
    /// Shows a field of the data item (DataField), formatted by DataFormatString ("{0:dd/MM/yyyy}").
    /// </summary>
    public class GridBoundColumn : GridColumn
    {
        public string DataField { get; set; }

        public string DataFormatString { get; set; }

        protected override string DefaultUniqueName
        {
            get { return DataField ?? string.Empty; }
        }

        protected internal override void InitializeCell(TableCell cell, GridDataItem item)
        {
            cell.Text = HttpUtility.HtmlEncode(FormatValue(Eval(item, DataField), DataFormatString));
        }
    }

    /// <summary>
    /// Instantiates ItemTemplate in each row's cell; the template's Container is the
    /// GridDataItem, so Eval(...) and Container.DataItem work in it, and its buttons' commands
    /// raise the grid's ItemCommand.
    /// </summary>
    public class GridTemplateColumn : GridColumn
    {
        [Browsable(false)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateContainer(typeof(GridDataItem))]
        public ITemplate ItemTemplate { get; set; }

        protected internal override void InitializeCell(TableCell cell, GridDataItem item)
        {
            if (ItemTemplate != null)
            {
                ItemTemplate.InstantiateIn(cell);
            }
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
    }
}
