using System;

namespace CalreRio.Portals.Data.DataTypes
{
    public class CurrentAccountBean
    {
        public DateTime PostingDate { get; set; }
        public DateTime ValueDate { get; set; }
        /// <summary>The contract or multi-contract the movement belongs to.</summary>
        public string ContractClient { get; set; }
        public string Description { get; set; }
        public decimal Value { get; set; }
        /// <summary>The balance after this movement.</summary>
        public decimal ControlBalance { get; set; }
    }
}
