namespace CalreRio.Portals.Data.DataTypes
{
    /// <summary>
    /// The consumption of one register between two billed readings.
    /// </summary>
    public class ConsumptionBean
    {
        /// <summary>"dd/MM/yyyy - dd/MM/yyyy".</summary>
        public string Period { get; set; }
        public string EnergyType { get; set; }
        public decimal RealConsumption { get; set; }
        public decimal EstimatedConsumption { get; set; }
    }
}
