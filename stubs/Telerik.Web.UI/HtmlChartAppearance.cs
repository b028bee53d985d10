// Stand-in for Telerik UI for ASP.NET AJAX (Telerik.Web.UI): namespace Telerik.Web.UI.HtmlChart, the chart's axis and appearance settings.
using System.ComponentModel;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI.HtmlChart
{
    /// <summary>
    /// The X axis: its labels (Items), their appearance and the minor tick size.
    /// </summary>
    [ParseChildren(true)]
    public class ChartAxis
    {
        private readonly AxisItemCollection items = new AxisItemCollection();
        private readonly LabelsAppearance labelsAppearance = new LabelsAppearance();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public AxisItemCollection Items
        {
            get { return items; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public LabelsAppearance LabelsAppearance
        {
            get { return labelsAppearance; }
        }

        public int MinorTickSize { get; set; }
    }

    [ParseChildren(true)]
    public class SeriesAppearance
    {
        private readonly FillStyle fillStyle = new FillStyle();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public FillStyle FillStyle
        {
            get { return fillStyle; }
        }
    }

    public class FillStyle
    {
        [TypeConverter(typeof(WebColorConverter))]
        public Color BackgroundColor { get; set; }
    }

    [ParseChildren(true)]
    public class LabelsAppearance
    {
        private readonly TextStyle textStyle = new TextStyle();

        public LabelsAppearance()
        {
            Visible = true;
        }

        [DefaultValue(true)]
        public bool Visible { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public TextStyle TextStyle
        {
            get { return textStyle; }
        }
    }

    public class TooltipsAppearance
    {
        [TypeConverter(typeof(WebColorConverter))]
        public Color Color { get; set; }

        public string ClientTemplate { get; set; }
    }

    public class TextStyle
    {
        public Unit FontSize { get; set; }
    }
}
