/*
 * Holds one instalment as GetInvoicesInfo maps it, with its amounts rounded to cents and State
 * ("Pago", "Vencido" or "Em aberto") derived from the pending value and the due date.
 */
using System;

namespace CalreRio.Portals.Data.DataTypes
{
    /// <summary>
    /// An instalment of a payment agreement.
    /// </summary>
    public class PaymentAgreementBean
    {
        public string DocumentNumber { get; set; }
        public string AgreementNumber { get; set; }
        public DateTime EmissionDate { get; set; }
        public DateTime DueDate { get; set; }
        public decimal Value { get; set; }
        public decimal PendingValue { get; set; }
        public string State { get; set; }
    }
}
