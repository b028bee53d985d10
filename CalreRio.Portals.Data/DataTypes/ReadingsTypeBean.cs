namespace CalreRio.Portals.Data.DataTypes
{
    /// <summary>
    /// A register of the contract's meter, a row of the send-readings form.
    /// </summary>
    public class ReadingsTypeBean
    {
        public string ReadCode { get; set; }
        public string Description { get; set; }
    }
}
