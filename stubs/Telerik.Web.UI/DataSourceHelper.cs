// Stand-in for Telerik UI for ASP.NET AJAX (Telerik.Web.UI): turns a DataSource object into its rows.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Telerik.Web.UI
{
    internal static class DataSourceHelper
    {
        /// <summary>
        /// The rows of an IEnumerable or IListSource (DataTable, DataSet); none for null.
        /// </summary>
        public static List<object> GetRows(object dataSource)
        {
            List<object> rows = new List<object>();
            IListSource listSource = dataSource as IListSource;
            IEnumerable enumerable = listSource != null ? listSource.GetList() : dataSource as IEnumerable;
            if (enumerable != null && !(enumerable is string))
            {
                foreach (object row in enumerable)
                {
                    rows.Add(row);
                }
            }

            return rows;
        }
    }
}
