namespace CalreRio.Portals.Data.DataTypes
{
    /// <summary>
    /// A reading that the client communicated.
    /// </summary>
    public class ComunReadingsBean
    {
        /// <summary>dd/MM/yyyy.</summary>
        public string ReadDate { get; set; }
        public string EnergyType { get; set; }
        public decimal Value { get; set; }
        public string Method { get; set; }
    }
}
