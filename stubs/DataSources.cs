// Part of the stand-ins for DevExpress and GoldPrinter: the rows of a data source that the grid,
// the chart series and the table printer take, a DataTable or a DataView.
using System.Data;

namespace Stubs
{
    internal static class DataSources
    {
        /// <summary>A DataTable's default view, the DataView itself, or null for anything else.</summary>
        internal static DataView ViewOf(object source)
        {
            return source is DataTable ? ((DataTable)source).DefaultView : source as DataView;
        }
    }
}
