/*
 * One chart point: a month label in "MM/yyyy" and the value billed that month.
 */
namespace CalreRio.Portals.Data.DataTypes
{
    public class PlotBean
    {
        public string XValue { get; set; }
        public decimal YValue { get; set; }
    }
}
