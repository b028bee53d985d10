// Stand-in for Telerik UI for ASP.NET AJAX (Telerik.Web.UI): RadDatePicker and its DateInput settings.
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    /// <summary>
    /// A date field: renders an optional &lt;label&gt; (DateInput.Label) and an
    /// &lt;input type="date"&gt;; on postback the posted value (yyyy-MM-dd, or dd/MM/yyyy) is read
    /// back into SelectedDate, and an empty value clears it.
    /// </summary>
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class RadDatePicker : WebControl, IPostBackDataHandler
    {
        private static readonly string[] PostedFormats = { "yyyy-MM-dd", "dd/MM/yyyy", "d/M/yyyy" };

        private readonly DateInput dateInput = new DateInput();

        [DefaultValue(null)]
        public DateTime? SelectedDate
        {
            get { return (DateTime?)ViewState["SelectedDate"]; }
            set { ViewState["SelectedDate"] = value; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DateInput DateInput
        {
            get { return dateInput; }
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            DateTime? posted = ParseDate(postCollection[postDataKey]);
            if (posted == SelectedDate)
            {
                return false;
            }

            SelectedDate = posted;
            return true;
        }

        public void RaisePostDataChangedEvent()
        {
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (!string.IsNullOrEmpty(dateInput.Label))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.For, ClientID);
                writer.RenderBeginTag(HtmlTextWriterTag.Label);
                writer.WriteEncodedText(dateInput.Label);
                writer.RenderEndTag();
            }

            writer.AddAttribute(HtmlTextWriterAttribute.Type, "date");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            if (SelectedDate.HasValue)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Value, SelectedDate.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            }

            AddAttributesToRender(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
        }

        private static DateTime? ParseDate(string text)
        {
            DateTime date;
            if (text != null && DateTime.TryParseExact(text.Trim(), PostedFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return date;
            }

            return null;
        }
    }

    /// <summary>
    /// The date picker's text-input settings: the label shown before the field.
    /// </summary>
    public class DateInput
    {
        public string Label { get; set; }
    }
}
