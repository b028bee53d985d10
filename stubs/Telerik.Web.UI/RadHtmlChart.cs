// Stand-in for Telerik UI for ASP.NET AJAX (Telerik.Web.UI): RadHtmlChart with its title, plot area, series (ColumnSeries, DonutSeries), series items and axis items.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI.HtmlChart;

namespace Telerik.Web.UI
{
    /// <summary>
    /// A chart rendered as a plain table: its title as the caption, a header row of the X axis
    /// labels, and one row per series (its name, then its item values). DataBind with a
    /// DataSource fills each series that names DataFieldY (and NameField) from the rows.
    /// </summary>
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class RadHtmlChart : WebControl
    {
        private readonly ChartTitle chartTitle = new ChartTitle();
        private readonly PlotArea plotArea = new PlotArea();

        [Browsable(false)]
        public object DataSource { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ChartTitle ChartTitle
        {
            get { return chartTitle; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public PlotArea PlotArea
        {
            get { return plotArea; }
        }

        /// <summary>
        /// Only series that name DataFieldY are refilled, and their earlier items are cleared
        /// first. This stub does not take the X axis labels from the rows, whereas Telerik's chart
        /// can also bind them from the data source.
        /// </summary>
        protected override void OnDataBinding(EventArgs e)
        {
            base.OnDataBinding(e);
            if (DataSource == null)
            {
                return;
            }

            List<object> rows = DataSourceHelper.GetRows(DataSource);
            foreach (SeriesBase series in plotArea.Series)
            {
                if (string.IsNullOrEmpty(series.DataFieldY))
                {
                    continue;
                }

                series.Items.Clear();
                foreach (object row in rows)
                {
                    SeriesItem item = new SeriesItem(ToDecimal(DataBinder.Eval(row, series.DataFieldY)));
                    if (!string.IsNullOrEmpty(series.NameField))
                    {
                        item.Name = Convert.ToString(DataBinder.Eval(row, series.NameField), CultureInfo.CurrentCulture);
                    }

                    series.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Telerik's RadHtmlChart draws the chart in the browser from script as SVG. This stub
        /// instead writes a server-side table: the title as caption, a header row of the X axis
        /// labels after an empty corner cell, then one row per series with its name and each item
        /// as "Name: value" or just the value. Colours appear only as a solid left border on the
        /// row or cell.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            if (string.IsNullOrEmpty(CssClass))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "RadHtmlChart");
            }

            AddAttributesToRender(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            if (!string.IsNullOrEmpty(chartTitle.Text))
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Caption);
                writer.WriteEncodedText(chartTitle.Text);
                writer.RenderEndTag();
            }

            if (plotArea.XAxis.Items.Count > 0)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Thead);
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                writer.RenderEndTag();
                foreach (AxisItem axisItem in plotArea.XAxis.Items)
                {
                    writer.RenderBeginTag(HtmlTextWriterTag.Th);
                    writer.WriteEncodedText(axisItem.LabelText ?? string.Empty);
                    writer.RenderEndTag();
                }

                writer.RenderEndTag();
                writer.RenderEndTag();
            }

            writer.RenderBeginTag(HtmlTextWriterTag.Tbody);
            foreach (SeriesBase series in plotArea.Series)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                AddColorStyle(writer, series.Appearance.FillStyle.BackgroundColor);
                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                writer.WriteEncodedText(series.Name ?? string.Empty);
                writer.RenderEndTag();
                foreach (SeriesItem item in series.Items)
                {
                    AddColorStyle(writer, item.BackgroundColor);
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    string value = item.YValue.HasValue ? item.YValue.Value.ToString(CultureInfo.CurrentCulture) : string.Empty;
                    writer.WriteEncodedText(string.IsNullOrEmpty(item.Name) ? value : item.Name + ": " + value);
                    writer.RenderEndTag();
                }

                writer.RenderEndTag();
            }

            writer.RenderEndTag();
            writer.RenderEndTag();
            writer.RenderEndTag();
        }

        private static void AddColorStyle(HtmlTextWriter writer, Color color)
        {
            if (!color.IsEmpty)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.BorderColor, ColorTranslator.ToHtml(color));
                writer.AddStyleAttribute("border-left-style", "solid");
            }
        }

        private static decimal? ToDecimal(object value)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }

            return Convert.ToDecimal(value, CultureInfo.CurrentCulture);
        }
    }

    public class ChartTitle
    {
        public string Text { get; set; }
    }

    /// <summary>
    /// The chart's series and its X axis.
    /// </summary>
    [ParseChildren(true)]
    public class PlotArea
    {
        private readonly SeriesCollection series = new SeriesCollection();
        private readonly ChartAxis xAxis = new ChartAxis();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public SeriesCollection Series
        {
            get { return series; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ChartAxis XAxis
        {
            get { return xAxis; }
        }
    }

    /// <summary>
    /// A series: its name, its items, the fields it binds from (DataFieldY for the value,
    /// NameField for the item name) and its appearance.
    /// </summary>
    [ParseChildren(true)]
    public abstract class SeriesBase
    {
        private readonly SeriesItemCollection items = new SeriesItemCollection();
        private readonly SeriesAppearance appearance = new SeriesAppearance();
        private readonly LabelsAppearance labelsAppearance = new LabelsAppearance();
        private readonly TooltipsAppearance tooltipsAppearance = new TooltipsAppearance();

        public string Name { get; set; }

        public string DataFieldY { get; set; }

        public string NameField { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public SeriesItemCollection Items
        {
            get { return items; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public SeriesAppearance Appearance
        {
            get { return appearance; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public LabelsAppearance LabelsAppearance
        {
            get { return labelsAppearance; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public TooltipsAppearance TooltipsAppearance
        {
            get { return tooltipsAppearance; }
        }
    }

    public class ColumnSeries : SeriesBase
    {
        public bool Stacked { get; set; }
    }

    public class DonutSeries : SeriesBase
    {
        public int StartAngle { get; set; }
    }

    /// <summary>
    /// One value of a series (YValue), with an optional name, colour and explode flag.
    /// </summary>
    public class SeriesItem
    {
        public SeriesItem()
        {
        }

        public SeriesItem(decimal? yValue)
        {
            YValue = yValue;
        }

        public decimal? YValue { get; set; }

        public string Name { get; set; }

        public bool Exploded { get; set; }

        [TypeConverter(typeof(WebColorConverter))]
        public Color BackgroundColor { get; set; }
    }

    public class SeriesItemCollection : Collection<SeriesItem>
    {
        public void Add(decimal? yValue)
        {
            Add(new SeriesItem(yValue));
        }
    }

    public class SeriesCollection : Collection<SeriesBase>
    {
    }

    /// <summary>
    /// A label of the X axis.
    /// </summary>
    public class AxisItem
    {
        public AxisItem()
        {
        }

        public AxisItem(string labelText)
        {
            LabelText = labelText;
        }

        public string LabelText { get; set; }
    }

    public class AxisItemCollection : Collection<AxisItem>
    {
    }
}
