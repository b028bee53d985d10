using System;

namespace CalreRio.Portals.Data.DataTypes
{
    /// <summary>
    /// A document, or the totals of open documents (only Value and TotalDocs set).
    /// </summary>
    public class InvoicesBean
    {
        public string DocumentNumber { get; set; }
        /// <summary>"Fatura" or "Nota de Crédito".</summary>
        public string DocumentType { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime EmissionDate { get; set; }
        public DateTime DueDate { get; set; }
        public decimal Value { get; set; }
        public decimal PendingValue { get; set; }
        public string State { get; set; }
        public string TotalDocs { get; set; }
    }
}
