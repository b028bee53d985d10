namespace CalreRio.Portals.Data.DataTypes
{
    /// <summary>
    /// A row of the readings history: the reading communicated and the one billed on that date.
    /// </summary>
    public class ReadingsBean
    {
        /// <summary>dd/MM/yyyy.</summary>
        public string ReadDate { get; set; }
        public string EnergyType { get; set; }
        public string Source { get; set; }
        public decimal? ReadComunicated { get; set; }
        public decimal? Read { get; set; }
    }
}
